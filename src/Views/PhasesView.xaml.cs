/*
 * Code-behind of a WPF Page built by InitializeComponent from XAML.
 */
using System.Windows.Controls;

namespace ZalbeVio.Views
{
    public partial class PhasesView : Page
    {
        public PhasesView()
        {
            InitializeComponent();
        }
    }
}
