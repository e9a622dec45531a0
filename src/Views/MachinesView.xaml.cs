/*
 * Code-behind of a WPF Page whose content is defined in XAML.
 */
using System.Windows.Controls;

namespace ZalbeVio.Views
{
    public partial class MachinesView : Page
    {
        public MachinesView()
        {
            InitializeComponent();
        }
    }
}
