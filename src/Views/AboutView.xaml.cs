/*
 * WPF Page code-behind; InitializeComponent loads the page from its XAML.
 */
using System.Windows.Controls;

namespace ZalbeVio.Views
{
    public partial class AboutView : Page
    {
        public AboutView()
        {
            InitializeComponent();
        }
    }
}
