/*
 * Starts the app by showing the main window, then tries the connection saved in the user settings.
 * It opens the home page if that connection succeeds and the setup page if it fails.
 */
using ZalbeVio.Helpers;
using ZalbeVio.Models;
using ZalbeVio.Properties;
using ZalbeVio.ViewModels;
using ZalbeVio.Views;
using System.Windows;

namespace ZalbeVio
{
    public partial class App : Application
    {
        protected override async void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            // The locator kept in the application resources under "Locator" supplies the
            // connection and navigation services used below.
            var locator = (ViewModelLocator)this.Resources["Locator"];
            // The window is shown before connecting, so it is on screen while the saved connection
            // is awaited.
            this.MainWindow = new MainView();
            this.MainWindow.Show();

            //Conexión guardada: si conecta se va al inicio, si no a la configuración
            var data = new DataConnection()
            {
                URL = Settings.Default.URL,
                UserAccount = Settings.Default.UserAccount,
                Password = AppHelper.UnprotectPassword(Settings.Default.Password),
                CompanyID = Settings.Default.CompanyID,
                GroupID = Settings.Default.GroupID
            };
            // When the stored password is missing or can't be decrypted, UnprotectPassword yields
            // null and that is what the connection attempt receives.
            if (await locator.ConnectionService.ConnectAsync(data))
                locator.NavigationService.Navigate<HomeViewModel>(null);
            else
                locator.NavigationService.Navigate<SetupViewModel>(null);
        }
    }
}
