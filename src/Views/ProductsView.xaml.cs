/*
 * WPF Page code-behind that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace ZalbeVio.Views
{
    public partial class ProductsView : Page
    {
        public ProductsView()
        {
            InitializeComponent();
        }
    }
}
