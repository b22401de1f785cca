using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System;
using MelroVel.Common.DataHolder;
using System.Linq;

namespace MelroVel.Common.Views.Editors
{
    /// <summary>
    /// Drop-down checklist for choosing which of a store's available brands are selected.
    /// </summary>
    public class BrandListTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // context.Instance must be a Store and value a sequence of brands or null, or these
            // casts throw. The brands are copied: Store.Providers hands out AvailableBrands itself
            // or a filtered sequence, neither of which may be changed in place.
            IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            var checkedListBox = new CheckedListBox
                                 {
                                     CheckOnClick = true, 
                                     DisplayMember = "Name"
                                 };

            // Get the list of available brands and current selected brands.
            var store = (Store)context.Instance;
            var brands = value == null ? null : ((IEnumerable<Brand>)value).ToList();

            if (brands == null)
            {
                brands = new List<Brand>();
            }

            
            foreach (Brand brand in store.AvailableBrands)
            {
                int index = checkedListBox.Items.Add(brand);

                // Check if the brand has been selected before.
                if (brands.Contains(brand))
                {
                    // Brands already in the list start out checked; Contains decides this with
                    // Brand's own equality.
                    checkedListBox.SetItemChecked(index, true);
                }
            }

            // Show the UI to select brands.
            editorService.DropDownControl(checkedListBox);

            // If nothing has been done, return the orginal value.
            if (checkedListBox.SelectedItem == null)
            {
                // With no item selected, the checks are ignored and a copy of the original list is
                // returned unchanged.
                return brands.ToList();
            }

            // Update the list of selected brands.
            brands.Clear();
            // Only the copy made above is changed, and a new copy of it is returned so the grid
            // sees a changed value.
            brands.AddRange(checkedListBox.CheckedItems.Cast<Brand>());

            // Return a copy
            return brands.ToList();
        }
    }
}
