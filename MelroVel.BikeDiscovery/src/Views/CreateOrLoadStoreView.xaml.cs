/*
 * Code-behind for the create-or-load-store control; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace MelroVel.BikeDiscovery.Views
{
    public partial class CreateOrLoadStoreView : UserControl
    {
        public CreateOrLoadStoreView()
        {
            this.InitializeComponent();
        }
    }
}
