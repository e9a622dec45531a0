/*
 * Drives the screen for starting or ending one production activity, which arrives serialized under
 * the "activity" navigation key and is re-serialized under that key when navigating to the
 * employee, machine or products screens. Started is derived from whether ActivitiesPending is set,
 * and it switches between the start and end commands and hides both selectors. Once loaded, a
 * background check looks for a production line of the opposite kind in the phase and enables the
 * employee or machine selector. Start sends one line per chosen employee or machine to the engine,
 * End sends the pending activities with the current observations, and both then navigate home.
 */
using Aliquo.Core;
using Aliquo.Core.Models;
using ZalbeVio.Helpers;
using ZalbeVio.Models;
using ZalbeVio.Properties;
using ZalbeVio.Server;
using ZalbeVio.Services;
using ZalbeVio.ViewModels.Base;
using Newtonsoft.Json;
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZalbeVio.ViewModels
{
    internal class ActivityViewModel : ViewModelBase
    {
        private IConnectionService connectionService;
        private INavigationService navigationService;
        private IMessagesService messagesService;

        private Activity activity;
        private bool allowSelectEmployee;
        private bool allowSelectMachine;
        private DelegateCommand selectEmployeeCommand;
        private DelegateCommand selectMachineCommand;
        private DelegateCommand logisticCommand;
        private DelegateCommand startCommand;
        private DelegateCommand endCommand;

        public Activity Activity
        {
            get { return this.activity; }
            set
            {
                this.activity = value;
                // The three properties raised below are computed from Activity, so bindings must
                // be told they changed whenever it is replaced.
                this.RaisePropertyChanged("Activity");
                this.RaisePropertyChanged("HideSelectEmployee");
                this.RaisePropertyChanged("HideSelectMachine");
                this.RaisePropertyChanged("Started");
            }
        }

        /// <summary>
        /// The employee selector is visible only for a Maquina activity that has not started, and
        /// it is hidden in every other case, including a null Activity.
        /// </summary>
        public bool HideSelectEmployee
        {
            get
            {
                if (!this.Started && this.Activity != null && this.Activity.Type == ProductionActivityType.Maquina)
                    return false;
                else
                    return true;
            }
        }

        public bool HideSelectMachine
        {
            get
            {
                // Mirrors HideSelectEmployee, so an Operativo activity that has not started shows
                // the machine selector instead.
                if (!this.Started && this.Activity != null && this.Activity.Type == ProductionActivityType.Operativo)
                    return false;
                else
                    return true;
            }
        }

        public bool Started
        {
            get
            {
                // An ActivitiesPending that is set but empty still counts as started.
                if (this.Activity != null && this.Activity.ActivitiesPending != null)
                    return true;
                else
                    return false;
            }
        }

        public System.Windows.Input.ICommand SelectEmployeeCommand
        {
            get { return this.selectEmployeeCommand; }
        }

        public System.Windows.Input.ICommand SelectMachineCommand
        {
            get { return this.selectMachineCommand; }
        }

        public System.Windows.Input.ICommand LogisticCommand
        {
            get { return this.logisticCommand; }
        }

        public System.Windows.Input.ICommand StartCommand
        {
            get { return this.startCommand; }
        }

        public System.Windows.Input.ICommand EndCommand
        {
            get { return this.endCommand; }
        }

        public ActivityViewModel(IConnectionService connectionService, INavigationService navigationService, IMessagesService messagesService)
        {
            this.Title = Resources.Activity;

            this.connectionService = connectionService;
            this.navigationService = navigationService;
            this.messagesService = messagesService;

            this.selectEmployeeCommand = new DelegateCommand(this.SelectEmployeeExecute, this.SelectEmployeeCanExecute);
            this.selectMachineCommand = new DelegateCommand(this.SelectMachineExecute, this.SelectMachineCanExecute);
            this.logisticCommand = new DelegateCommand(this.LogisticExecute);
            this.startCommand = new DelegateCommand(this.StartExecuteAsync, this.StartCanExecute);
            this.endCommand = new DelegateCommand(this.EndExecuteAsync, this.EndCanExecute);

            // The view stays busy until Initialize finishes, which clears the flag.
            this.IsBusy = true;
        }

        public override void Initialize(NameValueCollection parameters)
        {
            String activityParameter = parameters.Get("activity");
            if (!String.IsNullOrWhiteSpace(activityParameter))
                this.Activity = SerializationHelper.DeserializeObject<Activity>(activityParameter);
            // A missing or unreadable parameter falls back to an empty Activity, so the later
            // checks never see null.
            if (this.Activity == null)
                this.Activity = new Activity();

            //Cargamos el select
            System.Threading.Tasks.Task.Run(async () =>
            {
                // Runs on a pool thread, and Initialize does not wait for it. Errors are therefore
                // caught here and shown, because nothing else observes the task.
                try
                {
                    await this.CheckSelectCommand();
                }
                catch (Exception ex)
                {
                    this.messagesService.Show(this.Title, ex, false);
                }
            });

            // Busy is cleared and the start and end commands are refreshed before the background
            // check finishes, because Started may have changed after deserialization.
            this.IsBusy = false;

            //RaiseCanExecuteChanged
            this.startCommand.RaiseCanExecuteChanged();
            this.endCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// For example, an Operativo activity asks the engine for the first Maquina line under
        /// Phase.ProductionLineId, and a positive id enables machine selection. Once started, or
        /// without a phase, neither selector is enabled.
        /// </summary>
        private async Task CheckSelectCommand()
        {
            if (!this.Started && this.Activity != null && this.Activity.Phase != null)
            {
                ProductionLineType typeLine = this.Activity.Type == ProductionActivityType.Operativo ? ProductionLineType.Maquina : ProductionLineType.Empleado;

                Int64 firstLine = await EngineHelper.GetFirstProductionLineIdAsync(this.connectionService.GetEngine(), typeLine, this.Activity.Phase.ProductionLineId);
                // An id of zero or less means the phase has no such line, and the selector stays
                // disabled.
                if (firstLine > 0)
                    if (typeLine == ProductionLineType.Empleado)
                    {
                        this.allowSelectEmployee = true;
                        // The flag is read by SelectEmployeeCanExecute, so the command must
                        // re-query it.
                        this.selectEmployeeCommand.RaiseCanExecuteChanged();
                    }
                    else
                    {
                        this.allowSelectMachine = true;
                        this.selectMachineCommand.RaiseCanExecuteChanged();
                    }
            }
        }

        internal void SelectEmployeeExecute()
        {
            var parameters = new NameValueCollection();

            // This is the same key that Initialize reads, which lets the target screen rebuild the
            // activity with its current state.
            parameters.Add("activity", SerializationHelper.SerializeObject(this.Activity));

            this.navigationService.Navigate<EmployeesViewModel>(parameters);
        }

        internal bool SelectEmployeeCanExecute()
        {
            return this.allowSelectEmployee;
        }

        internal void SelectMachineExecute()
        {
            var parameters = new NameValueCollection();

            parameters.Add("activity", SerializationHelper.SerializeObject(this.Activity));

            this.navigationService.Navigate<MachinesViewModel>(parameters);
        }

        internal bool SelectMachineCanExecute()
        {
            return this.allowSelectMachine;
        }

        internal void LogisticExecute()
        {
            var parameters = new NameValueCollection();

            parameters.Add("activity", SerializationHelper.SerializeObject(this.Activity));

            // ProductsViewModel reads the activity from this key in its own Initialize.
            this.navigationService.Navigate<ProductsViewModel>(parameters);
        }

        /// <summary>
        /// With both an employee and a machine chosen, one call sends two lines: an Operativo line
        /// on Phase.EmployeeLineId and a Maquina line on Phase.MachineLineId, both carrying the
        /// same observations. Either line needs Phase to be set.
        /// </summary>
        internal async void StartExecuteAsync()
        {
            this.IsBusy = true;

            try
            {
                var lines = new List<ProductionActivity>();

                if (this.Activity.Employee != null)
                    lines.Add(new ProductionActivity() { Type = ProductionActivityType.Operativo, Code = this.Activity.Employee.Code,
                        ProductionLineId = this.Activity.Phase.EmployeeLineId, Observations = this.Activity.Observations });

                if (this.Activity.Machine != null)
                    lines.Add(new ProductionActivity() { Type = ProductionActivityType.Maquina, Code = this.Activity.Machine.Code,
                        ProductionLineId = this.Activity.Phase.MachineLineId, Observations = this.Activity.Observations });


                // With neither an employee nor a machine chosen, nothing is sent and the screen
                // stays open.
                if (lines.Count > 0)
                {
                    await this.connectionService.GetEngine().StartProductionActivitiesAsync(lines.ToArray());

                    //Navegamos a home
                    this.navigationService.Navigate<HomeViewModel>(null);
                }
            }
            catch (Exception ex)
            {
                this.messagesService.Show(this.Title, ex, false);
            }

            // Reached after success or a shown error, so the busy state never sticks.
            this.IsBusy = false;
        }

        /// <summary>
        /// Start is enabled only before the activity has started, and End only after, so at most
        /// one of them is active.
        /// </summary>
        internal bool StartCanExecute()
        {
            return !this.Started;
        }

        internal async void EndExecuteAsync()
        {
            this.IsBusy = true;

            try
            {
                var engine = this.connectionService.GetEngine();
                
                // The observations typed on this screen overwrite the observations on every
                // pending activity before they are sent.
                foreach (var activity in this.Activity.ActivitiesPending)
                    activity.Observations = this.Activity.Observations;

                await engine.EndProductionActivitiesAsync(this.Activity.ActivitiesPending.ToArray());

                this.navigationService.Navigate<HomeViewModel>(null);
            }
            catch (Exception ex)
            {
                this.messagesService.Show(this.Title, ex, false);
            }

            this.IsBusy = false;
        }

        internal bool EndCanExecute()
        {
            // This guard ensures ActivitiesPending is non-null when EndExecuteAsync iterates it.
            return this.Started;
        }
    }
}
