/*
 * Shared logic for choosing a resource for an activity; subclasses supply the table, the line
 * type, and how to build, key and store an item. Items are loaded by code and name, and Code and
 * SelectedItem mirror each other with case-insensitive code matching. Suggestions are searched in
 * the loaded list. Selecting takes one of three paths. With a phase already in the activity, it
 * looks up the phase's line of this type and returns to the activity page. Otherwise, pending
 * activities for the resource send it to the activity page to finish them, and without any it goes
 * on to choose an order.
 */
using Aliquo.Core;
using ZalbeVio.Helpers;
using ZalbeVio.Models;
using ZalbeVio.Providers;
using ZalbeVio.Services;
using ZalbeVio.ViewModels.Base;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;

namespace ZalbeVio.ViewModels
{
    /// <summary>
    /// Base de la selección de un recurso (empleado o máquina) para la actividad
    /// </summary>
    internal abstract class ResourcesViewModel<T> : ViewModelBase where T : class
    {
        /// <summary>
        /// The services are protected so subclasses can reach them.
        /// </summary>
        protected IConnectionService connectionService;
        protected INavigationService navigationService;
        protected IMessagesService messagesService;

        private Activity activity;
        private ObservableCollection<T> items;
        private T selectedItem;
        private string code;
        private DelegateCommand selectCommand;

        public Activity Activity
        {
            get { return this.activity; }
            set
            {
                this.activity = value;
                this.RaisePropertyChanged("Activity");
            }
        }

        public ObservableCollection<T> Items
        {
            get { return this.items; }
            set
            {
                this.items = value;
                this.RaisePropertyChanged("Items");
            }
        }

        public T SelectedItem
        {
            get { return this.selectedItem; }
            set
            {
                this.selectedItem = value;
                this.RaisePropertyChanged("SelectedItem");
                // The comparison ignores case, so selecting "M01" while "m01" is typed leaves the
                // typed text untouched.
                if (value != null && !string.Equals(this.code, this.GetCode(value), StringComparison.OrdinalIgnoreCase))
                {
                    this.code = this.GetCode(value);
                    this.RaisePropertyChanged("Code");
                }
                this.selectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Código escrito: selecciona el recurso con ese código
        /// </summary>
        public string Code
        {
            get { return this.code; }
            set
            {
                this.code = value;
                this.RaisePropertyChanged("Code");
                // Matching ignores case, so "emp1" selects code "EMP1". No match, or items not yet
                // loaded, gives a null selection, and the typed text stays because the setter
                // skips nulls.
                this.SelectedItem = this.Items?.FirstOrDefault(item => string.Equals(this.GetCode(item), value, StringComparison.OrdinalIgnoreCase));
            }
        }

        public ISuggestionProvider SuggestionProvider { get; private set; }

        public System.Windows.Input.ICommand SelectCommand
        {
            get { return this.selectCommand; }
        }

        /// <summary>
        /// The table must have Codigo and Nombre columns; LoadItemsAsync reads both.
        /// </summary>
        protected abstract string Table { get; }
        /// <summary>
        /// The line type searched for in the activity's phase when one is already set.
        /// </summary>
        protected abstract ProductionLineType LineType { get; }
        protected abstract T Create(string code, string name);
        protected abstract string GetCode(T item);
        /// <summary>
        /// Stores the chosen item in the activity before any branch serializes it.
        /// </summary>
        protected abstract void SetResource(Activity activity, T item);
        /// <summary>
        /// Called only on the path where the activity already has a phase.
        /// </summary>
        protected abstract void SetLineId(Phase phase, long lineId);

        protected ResourcesViewModel(IConnectionService connectionService, INavigationService navigationService, IMessagesService messagesService)
        {
            this.connectionService = connectionService;
            this.navigationService = navigationService;
            this.messagesService = messagesService;

            this.selectCommand = new DelegateCommand(this.SelectExecuteAsync, this.SelectCanExecute);
            // Searches the loaded items in their name order and returns the first code that starts
            // with the typed text, ignoring case. For codes "E10" (name Ana) and "E1" (name Luis),
            // typing "E" suggests "E10". An empty filter or an unloaded list gives null.
            this.SuggestionProvider = new SuggestionProvider(filter => string.IsNullOrEmpty(filter) ? null :
                this.Items?.Select(this.GetCode).FirstOrDefault(itemCode => itemCode.StartsWith(filter, StringComparison.OrdinalIgnoreCase)));

            // Stays true until LoadItemsAsync finishes, whether the load succeeds or fails.
            this.IsBusy = true;
        }

        public override void Initialize(NameValueCollection parameters)
        {
            String activityParameter = parameters.Get("activity");
            if (!String.IsNullOrWhiteSpace(activityParameter))
                this.Activity = SerializationHelper.DeserializeObject<Activity>(activityParameter);
            if (this.Activity == null)
                this.Activity = new Activity();

            //Cargamos la lista
            System.Threading.Tasks.Task.Run(async () => { await this.LoadItemsAsync(); });
        }

        private async Task LoadItemsAsync()
        {
            try
            {
                // No filter is applied, so every row of the table is listed, sorted by name.
                var ds = await this.connectionService.GetEngine().GetDataSetAsync(this.Table, "Codigo, Nombre", null, "Nombre", null, 0, false);
                var items = new ObservableCollection<T>();
                if (Aliquo.Core.Data.ExistRows(ds))
                    foreach (DataRow dr in ds.Tables[0].Rows)
                        items.Add(this.Create(Aliquo.Core.Convert.ValueToString(dr["Codigo"]), Aliquo.Core.Convert.ValueToString(dr["Nombre"])));
                // Assigned once; it is empty rather than null when the table has no rows.
                this.Items = items;
            }
            catch (Exception ex)
            {
                this.messagesService.Show(this.Title, ex, true);
            }

            // Placed after the try/catch so the busy flag clears on both paths.
            this.IsBusy = false;
        }

        internal async void SelectExecuteAsync()
        {
            this.IsBusy = true;

            try
            {
                var engine = this.connectionService.GetEngine();
                // The resource is set before branching so that every path serializes it inside the
                // activity.
                this.SetResource(this.Activity, this.SelectedItem);

                var parameters = new NameValueCollection();
                if (this.Activity.Phase != null)
                {
                    //Viene de la actividad: se busca su línea en la fase y se vuelve
                    this.SetLineId(this.Activity.Phase, await EngineHelper.GetFirstProductionLineIdAsync(engine, this.LineType, this.Activity.Phase.ProductionLineId));
                    parameters.Add("activity", SerializationHelper.SerializeObject(this.Activity));
                    this.navigationService.Navigate<ActivityViewModel>(parameters);
                }
                else
                {
                    //Si tiene actividades en curso se van a terminar
                    var pending = await engine.GetProductionActivitiesPendingAsync(this.Activity.Type, this.GetCode(this.SelectedItem));
                    if (pending != null && pending.Length > 0)
                    {
                        // The activity page receives the pending list inside the activity.
                        this.Activity.ActivitiesPending = pending.ToList();
                        parameters.Add("activity", SerializationHelper.SerializeObject(this.Activity));
                        this.navigationService.Navigate<ActivityViewModel>(parameters);
                    }
                    else
                    {
                        parameters.Add("activity", SerializationHelper.SerializeObject(this.Activity));
                        this.navigationService.Navigate<OrdersViewModel>(parameters);
                    }
                }
            }
            catch (Exception ex)
            {
                // On error the page stays where it is with the resource already set in the
                // activity.
                this.messagesService.Show(this.Title, ex, false);
            }

            this.IsBusy = false;
        }

        internal bool SelectCanExecute()
        {
            // Gates the select command so SelectExecuteAsync always has an item to store and key.
            return this.SelectedItem != null;
        }
    }
}
