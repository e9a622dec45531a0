/*
 * Setup page for the server connection. The user enters a URL, account and password, loads the
 * companies that login can reach, picks one and connects. On success the connection is saved to
 * the user settings that App.OnStartup reads at the next start, with the password encrypted for
 * the current Windows user, and the home page opens. Initialize prefills the fields from the
 * service's last connection.
 */
using Aliquo.Core.Access;
using ZalbeVio.Helpers;
using ZalbeVio.Models;
using ZalbeVio.Properties;
using ZalbeVio.Services;
using ZalbeVio.ViewModels.Base;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace ZalbeVio.ViewModels
{
    internal class SetupViewModel : ViewModelBase
    {
        private IConnectionService connectionService;
        private INavigationService navigationService;
        private IMessagesService messagesService;

        private ObservableCollection<LoginCompany> companies;
        private LoginCompany selectedCompany;
        private DelegateCommand loadCompaniesCommand;
        private DelegateCommand connectCommand;

        /// <summary>
        /// These plain properties raise no change themselves; Initialize raises URL and UserAccount
        /// by hand.
        /// </summary>
        public string URL { get; set; }
        public string UserAccount { get; set; }
        public string Password { get; set; }

        public ObservableCollection<LoginCompany> Companies
        {
            get { return this.companies; }
            set
            {
                this.companies = value;
                this.RaisePropertyChanged("Companies");
            }
        }

        public LoginCompany SelectedCompany
        {
            get { return this.selectedCompany; }
            set
            {
                this.selectedCompany = value;
                this.RaisePropertyChanged("SelectedCompany");
                // Refreshing can-execute keeps Connect enabled only while a company is chosen.
                this.connectCommand.RaiseCanExecuteChanged();
            }
        }

        public System.Windows.Input.ICommand LoadCompaniesCommand
        {
            get { return this.loadCompaniesCommand; }
        }

        public System.Windows.Input.ICommand ConnectCommand
        {
            get { return this.connectCommand; }
        }

        public SetupViewModel(IConnectionService connectionService, INavigationService navigationService, IMessagesService messagesService)
        {
            this.Title = Resources.Setup;

            this.connectionService = connectionService;
            this.navigationService = navigationService;
            this.messagesService = messagesService;

            this.loadCompaniesCommand = new DelegateCommand(this.LoadCompaniesExecuteAsync);
            // The company list is loaded with no can-execute condition, so it can be retried at
            // any time.
            this.connectCommand = new DelegateCommand(this.ConnectExecuteAsync, () => this.SelectedCompany != null);
        }

        public override void Initialize(NameValueCollection parameters)
        {
            //Datos de la última conexión
            var data = this.connectionService.DataConnection;
            // With no previous connection the fields stay empty.
            if (data != null)
            {
                this.URL = data.URL;
                this.UserAccount = data.UserAccount;
                this.Password = data.Password;
                this.RaisePropertyChanged("URL");
                this.RaisePropertyChanged("UserAccount");
            }
        }

        private DataConnection GetDataConnection()
        {
            // Company and group are left unset here, because listing companies needs only the
            // credentials; ConnectExecuteAsync adds them.
            return new DataConnection() { URL = this.URL, UserAccount = this.UserAccount, Password = this.Password };
        }

        internal async void LoadCompaniesExecuteAsync()
        {
            this.IsBusy = true;

            try
            {
                var companies = await this.connectionService.GetCompaniesAsync(this.GetDataConnection());
                // A null result becomes an empty collection, so the count check below works.
                this.Companies = new ObservableCollection<LoginCompany>(companies ?? Enumerable.Empty<LoginCompany>());
                // With no companies a message is shown. Otherwise the first one is preselected,
                // which enables Connect.
                if (this.Companies.Count == 0)
                    this.messagesService.Show(this.Title, Resources.Setup_NoCompanies, true);
                else
                    this.SelectedCompany = this.Companies[0];
            }
            catch (Exception ex)
            {
                this.messagesService.Show(this.Title, ex, false);
            }

            this.IsBusy = false;
        }

        internal async void ConnectExecuteAsync()
        {
            this.IsBusy = true;

            var data = this.GetDataConnection();
            // The Connect condition guarantees a selected company here.
            data.CompanyID = this.SelectedCompany.CompanyId;
            data.GroupID = this.SelectedCompany.GroupId;
            // On failure nothing is saved, so the settings keep the previous connection.
            if (await this.connectionService.ConnectAsync(data))
            {
                //Se guarda la conexión para el próximo inicio
                Settings.Default.URL = data.URL;
                Settings.Default.UserAccount = data.UserAccount;
                // Stored as base64 of data encrypted for the current Windows user;
                // UnprotectPassword reverses it at startup, and a null password is saved as an
                // encrypted empty string.
                Settings.Default.Password = AppHelper.ProtectPassword(data.Password);
                Settings.Default.CompanyID = data.CompanyID;
                Settings.Default.GroupID = data.GroupID;
                // Without Save the new values would last only for this run.
                Settings.Default.Save();

                // No navigation parameters are passed to the home page.
                this.navigationService.Navigate<HomeViewModel>(null);
            }
            else
                this.messagesService.Show(this.Title, Resources.Setup_ConnectError, true);

            // Cleared after both the success and the failure paths.
            this.IsBusy = false;
        }
    }
}
