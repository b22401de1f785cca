/*
 * Code-behind for the recommended products control; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace MelroVel.BikeDiscovery.Views.Results
{
    public partial class RecommendedProductsView : UserControl
    {
        public RecommendedProductsView()
        {
            this.InitializeComponent();
        }
    }
}
