using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using MelroVel.Common.DataHolder;
using System;
using System.Linq;

namespace MelroVel.Common.Views.Editors
{
    /// <summary>
    /// Drop-down checklist for choosing which of a group's available stores are selected.
    /// </summary>
    public class StoreListTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // context.Instance must be a Group and value a List<Store> or null, or these casts
            // throw.
            IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            // ListBox used to visualize the stores to choose.
            var checkedListBox = new CheckedListBox
                                 {
                                     CheckOnClick = true, 
                                     DisplayMember = "Name"
                                 };

            // Get the list of available stores and current selected stores.
            var group = (Group)context.Instance;
            var stores = (List<Store>)value;

            if (stores == null)
            {
                stores = new List<Store>();
            }

            foreach (Store store in group.AvailableStores)
            {
                // Add the store to the list.
                int index = checkedListBox.Items.Add(store);

                 // Check if the store has been selected before.
                if (stores.Contains(store))
                {
                    // Stores already in the list start out checked, using Store's own equality.
                    checkedListBox.SetItemChecked(index, true);
                }
            }

            // Show the UI to select stores.
            editorService.DropDownControl(checkedListBox);

            // If nothing has been done, return the orginal value.
            if (checkedListBox.SelectedItem == null)
            {
                // With no item selected, the checks are ignored and a copy of the original list is
                // returned unchanged.
                return stores.ToList();
            }

            // Update the list of selected stores.
            stores.Clear();
            // The list passed in is changed in place, and a new copy is returned so the grid sees
            // a changed value.
            stores.AddRange(checkedListBox.CheckedItems.Cast<Store>());

            // Return a copy
            return stores.ToList();
        }
    }
}
