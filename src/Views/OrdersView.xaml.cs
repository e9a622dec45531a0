/*
 * WPF Page code-behind; all its content comes from the XAML.
 */
using System.Windows.Controls;

namespace ZalbeVio.Views
{
    public partial class OrdersView : Page
    {
        public OrdersView()
        {
            InitializeComponent();
        }
    }
}
