/*
 * Tests for the setup screen. Open fills in the server address, account and password on a fresh
 * SetupViewModel and runs LoadCompaniesCommand. The first test then connects, checks the saved
 * settings and the navigation home. The second checks that a wrong password shows one message,
 * loads no companies and navigates nowhere.
 */
using ZalbeVio.Helpers;
using ZalbeVio.Properties;
using ZalbeVio.ViewModels;
using Xunit;

namespace ZalbeVio.Tests
{
    public class SetupTests
    {
        private readonly Screens screens = new Screens();

        private SetupViewModel Open(string account, string password)
        {
            var vm = new SetupViewModel(this.screens.Connection, this.screens.Navigation, this.screens.Messages);
            // An empty collection is used because setup reads no parameters here.
            vm.Initialize(new System.Collections.Specialized.NameValueCollection());
            vm.URL = "127.0.0.1:8733";
            vm.UserAccount = account;
            vm.Password = password;
            vm.LoadCompaniesCommand.Execute(null);
            return vm;
        }

        [Fact]
        public void Setup_LoadsCompanies_ConnectsAndSaves()
        {
            var vm = this.Open("operario", "zalbe");
            Assert.Equal(2, vm.Companies.Count);
            Assert.True(vm.ConnectCommand.CanExecute(null));

            // The second company is chosen, and its GroupID 2 is expected in the saved settings.
            vm.SelectedCompany = vm.Companies[1];
            vm.ConnectCommand.Execute(null);

            Assert.Equal(typeof(HomeViewModel), this.screens.Navigation.Last.Item1);
            // TestConnectionService.ConnectAsync copies the user name from the login response into
            // the DataConnection.
            Assert.Equal("Pedro Operario", this.screens.Connection.DataConnection.UserName);
            // Settings.Default is shared by the process, so these checks read what this connect
            // has just stored.
            Assert.Equal(2, Settings.Default.GroupID);
            Assert.Equal("operario", Settings.Default.UserAccount);
            //La contraseña se guarda cifrada y el inicio la recupera
            Assert.NotEqual("zalbe", Settings.Default.Password);
            Assert.Equal("zalbe", AppHelper.UnprotectPassword(Settings.Default.Password));
        }

        [Fact]
        public void Setup_WrongPassword_ShowsAMessage()
        {
            var vm = this.Open("operario", "mala");

            Assert.Equal("Usuario o contraseña incorrectos", Assert.Single(this.screens.Messages.Messages));
            Assert.Null(vm.Companies);
            // Without loaded companies, connecting stays disabled.
            Assert.False(vm.ConnectCommand.CanExecute(null));
            Assert.Empty(this.screens.Navigation.Navigations);
        }
    }
}
