using ZalbeVio.ViewModels;
using System.Windows;

namespace ZalbeVio.Views
{
    public partial class MainView : Window
    {
        public MainView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expects the window's DataContext to be the ViewModelLocator, whose shared navigation
        /// service performs the back navigation.
        /// </summary>
        private void Back_Click(object sender, RoutedEventArgs e)
        {
            ((ViewModelLocator)this.DataContext).NavigationService.GoBack();
        }
    }
}
