/*
 * Code-behind for the store control; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace MelroVel.BikeDiscovery.Views
{
    public partial class StoreView : UserControl
    {
        public StoreView()
        {
            this.InitializeComponent();
        }
    }
}
