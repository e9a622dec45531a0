/*
 * WPF Page code-behind that only loads its XAML through InitializeComponent.
 */
using System.Windows.Controls;

namespace ZalbeVio.Views
{
    public partial class ExceptionView : Page
    {
        public ExceptionView()
        {
            InitializeComponent();
        }
    }
}
