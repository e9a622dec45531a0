/*
 * Code-behind that keeps the password box and the SetupViewModel password in step, copying in on
 * load and out on every change.
 */
using ZalbeVio.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace ZalbeVio.Views
{
    public partial class SetupView : Page
    {
        public SetupView()
        {
            InitializeComponent();
            this.Loaded += this.SetupView_Loaded;
        }

        //La contraseña no se puede enlazar: se pasa al view model desde aquí
        private void SetupView_Loaded(object sender, RoutedEventArgs e)
        {
            // A null password is shown as an empty box.
            this.PasswordBox.Password = ((SetupViewModel)this.DataContext).Password ?? string.Empty;
        }

        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((SetupViewModel)this.DataContext).Password = this.PasswordBox.Password;
        }
    }
}
