/*
 * WPF Window code-behind: InitializeComponent builds it from XAML, and Accept_Click closes it.
 */
using System.Windows;

namespace ZalbeVio.Views
{
    public partial class MessageView : Window
    {
        public MessageView()
        {
            InitializeComponent();
        }

        private void Accept_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
