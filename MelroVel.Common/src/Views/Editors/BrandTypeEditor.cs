using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using MelroVel.Common.DataHolder;

namespace MelroVel.Common.Views.Editors
{
    /// <summary>
    /// Type editor to get the list of suitable brands for a specific frame.
    /// </summary>
    public class BrandTypeEditor : UITypeEditor
    {
        /// <summary>
        /// Single choice from the brands suited to the frame being edited.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Service used to open the list.
            IWindowsFormsEditorService windowsFormsEditorService = (IWindowsFormsEditorService) provider.GetService(typeof(IWindowsFormsEditorService));

            // ListBox used to visualize the brand to choose.
            var listBox = new ListBox { DisplayMember = "Name", SelectionMode = SelectionMode.One };
            // Picking an item closes the drop-down at once, so one click commits the choice.
            listBox.SelectedIndexChanged += (sender, args) => windowsFormsEditorService.CloseDropDown();
                
            // context.Instance must be a Frame and value a Brand, or these casts throw.
            var frame = (Frame) context.Instance;
            var brand = (Brand) value;

            foreach (Brand aBrand in frame.AvailableBrands)
            {
                // Add the brand to the list.
                int index = listBox.Items.Add(aBrand);

                // Check if it's the current one for this frame.
                if (brand == aBrand)
                {
                    // Setting this before the drop-down opens fires SelectedIndexChanged too.
                    listBox.SelectedIndex = index;
                }
            }

            // Display the list to the user.
            windowsFormsEditorService.DropDownControl(listBox);
            
            // At this point, the user choose a brand.
            if (listBox.SelectedItem != null)
            {
                // Keeps the old value when nothing is selected, which also covers a frame with no
                // brands.
                value = listBox.SelectedItem;    
            }

            return value;
        }
    }
}
