/*
 * WPF Page code-behind; InitializeComponent builds the page from XAML.
 */
using System.Windows.Controls;

namespace ZalbeVio.Views
{
    public partial class LogisticView : Page
    {
        public LogisticView()
        {
            InitializeComponent();
        }
    }
}
