/*
 * Code-behind of a WPF Page; its content is defined in XAML.
 */
using System.Windows.Controls;

namespace ZalbeVio.Views
{
    public partial class EmployeesView : Page
    {
        public EmployeesView()
        {
            InitializeComponent();
        }
    }
}
