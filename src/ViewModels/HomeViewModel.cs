/*
 * Start page that shows the current company and user and offers four commands. Two of them start a
 * new activity, of operative or machine type, and open the matching resource list with it; the
 * other two open Setup and About without parameters.
 */
using Aliquo.Core;
using ZalbeVio.Helpers;
using ZalbeVio.Models;
using ZalbeVio.Properties;
using ZalbeVio.Services;
using ZalbeVio.ViewModels.Base;
using System.Collections.Specialized;

namespace ZalbeVio.ViewModels
{
    internal class HomeViewModel : ViewModelBase
    {
        private IConnectionService connectionService;
        private INavigationService navigationService;

        public string CompanyName
        {
            // Read from the live connection on each get, and null when there is none; this class
            // raises no change notification for it.
            get { return this.connectionService.DataConnection?.CompanyName; }
        }

        public string UserName
        {
            get { return this.connectionService.DataConnection?.UserName; }
        }

        public System.Windows.Input.ICommand EmployeeCommand { get; private set; }
        public System.Windows.Input.ICommand MachineCommand { get; private set; }
        public System.Windows.Input.ICommand SetupCommand { get; private set; }
        public System.Windows.Input.ICommand AboutCommand { get; private set; }

        public HomeViewModel(IConnectionService connectionService, INavigationService navigationService)
        {
            this.Title = Resources.Home;

            this.connectionService = connectionService;
            this.navigationService = navigationService;

            // NewActivity runs inside the lambda, so each click serializes a fresh Activity.
            this.EmployeeCommand = new DelegateCommand(() => this.navigationService.Navigate<EmployeesViewModel>(NewActivity(ProductionActivityType.Operativo)));
            this.MachineCommand = new DelegateCommand(() => this.navigationService.Navigate<MachinesViewModel>(NewActivity(ProductionActivityType.Maquina)));
            this.SetupCommand = new DelegateCommand(() => this.navigationService.Navigate<SetupViewModel>(null));
            this.AboutCommand = new DelegateCommand(() => this.navigationService.Navigate<AboutViewModel>(null));
        }

        /// <summary>
        /// The activity travels as JSON under the key activity, with only its Type set.
        /// </summary>
        private static NameValueCollection NewActivity(ProductionActivityType type)
        {
            var parameters = new NameValueCollection();
            parameters.Add("activity", SerializationHelper.SerializeObject(new Activity() { Type = type }));
            return parameters;
        }
    }
}
