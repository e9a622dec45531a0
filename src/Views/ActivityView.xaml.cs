/*
 * WPF Page code-behind; all content comes from the XAML that InitializeComponent loads.
 */
using System.Windows.Controls;

namespace ZalbeVio.Views
{
    public partial class ActivityView : Page
    {
        public ActivityView()
        {
            InitializeComponent();
        }
    }
}
