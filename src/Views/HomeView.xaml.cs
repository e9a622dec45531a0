/*
 * Code-behind of a WPF Page built entirely from its XAML markup.
 */
using System.Windows.Controls;

namespace ZalbeVio.Views
{
    public partial class HomeView : Page
    {
        public HomeView()
        {
            InitializeComponent();
        }
    }
}
