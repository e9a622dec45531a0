/*
 * Lets the user choose an issued production order for the activity being built. Initialize reads
 * the activity from the navigation parameter and loads, in the background, every order whose
 * status is "Emitida", together with its finished product name. Number and SelectedOrder keep each
 * other in step: typing a number selects the order with that number, and choosing an order
 * rewrites the number. Suggestions for the typed number come from the server. The select command
 * stores the order in the activity and hands the activity to the phases page.
 */
using Aliquo.Core;
using ZalbeVio.Helpers;
using ZalbeVio.Models;
using ZalbeVio.Properties;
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
    internal class OrdersViewModel : ViewModelBase
    {
        private IConnectionService connectionService;
        private INavigationService navigationService;
        private IMessagesService messagesService;

        /// <summary>
        /// Activity carried from page to page; this page fills only its Order.
        /// </summary>
        private Activity activity;
        private ObservableCollection<Order> orders;
        private Order selectedOrder;
        private string number;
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

        public ObservableCollection<Order> Orders
        {
            get { return this.orders; }
            set
            {
                this.orders = value;
                this.RaisePropertyChanged("Orders");
            }
        }

        public Order SelectedOrder
        {
            get { return this.selectedOrder; }
            set
            {
                this.selectedOrder = value;
                this.RaisePropertyChanged("SelectedOrder");
                // The backing field is written directly, so choosing an order updates the typed
                // text without running the Number setter's lookup again. For example, picking
                // order 1045 while "10" is typed sets the text to "1045"; clearing the selection
                // leaves the text as it is.
                if (value != null && this.number != value.Number.ToString())
                {
                    this.number = value.Number.ToString();
                    this.RaisePropertyChanged("Number");
                }
                // Refreshing can-execute keeps the select command enabled only while an order is
                // selected.
                this.selectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Número escrito: selecciona la orden con ese número
        /// </summary>
        public string Number
        {
            get { return this.number; }
            set
            {
                this.number = value;
                this.RaisePropertyChanged("Number");
                // Matching is on exact text. With orders 104 and 1045, typing "104" selects 104.
                // Text with no match, or typing before the orders have loaded, sets the selection
                // to null.
                this.SelectedOrder = this.Orders?.FirstOrDefault(order => order.Number.ToString() == value);
            }
        }

        /// <summary>
        /// Async provider built around GetSuggestionAsync, for the suggestion text box bound to
        /// Number.
        /// </summary>
        public ISuggestionProviderAsync SuggestionProvider { get; private set; }

        public System.Windows.Input.ICommand SelectCommand
        {
            get { return this.selectCommand; }
        }

        //Solo las órdenes emitidas
        private static string Filter
        {
            // The list load and the suggestion query share this filter, so both look at the same
            // issued orders.
            get { return "Orden.Situacion=" + Aliquo.Core.Convert.ToSQLString(Production.ToStatus(ProductionStatus.Emitida)); }
        }

        public OrdersViewModel(IConnectionService connectionService, INavigationService navigationService, IMessagesService messagesService)
        {
            this.Title = Resources.Orders;

            this.connectionService = connectionService;
            this.navigationService = navigationService;
            this.messagesService = messagesService;

            this.selectCommand = new DelegateCommand(this.SelectExecute, this.SelectCanExecute);
            this.SuggestionProvider = new SuggestionProviderAsync(this.GetSuggestionAsync);

            // Stays true until LoadOrdersAsync finishes, whether the load succeeds or fails.
            this.IsBusy = true;
        }

        public override void Initialize(NameValueCollection parameters)
        {
            // The parameter holds the activity as JSON from the previous page. A missing or blank
            // value gives a new empty Activity, so later steps never meet a null activity.
            String activityParameter = parameters.Get("activity");
            if (!String.IsNullOrWhiteSpace(activityParameter))
                this.Activity = SerializationHelper.DeserializeObject<Activity>(activityParameter);
            if (this.Activity == null)
                this.Activity = new Activity();

            //Cargamos las órdenes
            System.Threading.Tasks.Task.Run(async () => { await this.LoadOrdersAsync(); });
        }

        private async Task LoadOrdersAsync()
        {
            try
            {
                // The inner join with Articulos supplies the product name and leaves out any order
                // whose product code has no article row. Results are sorted by series and then by
                // number.
                var ds = await this.connectionService.GetEngine().GetDataSetAsync("OrdenesFabricacion AS Orden INNER JOIN Articulos ON Articulos.Codigo = Orden.CodProductoTerminado",
                    "Orden.Id, Orden.Serie, Orden.Numero, Orden.CodProductoTerminado, Articulos.Nombre, Orden.Referencia", Filter, "Orden.Serie, Orden.Numero", null, 0, false);

                // The list is built apart and assigned once, so the view sees a single Orders
                // change. When there are no rows it is empty rather than null.
                var orders = new ObservableCollection<Order>();
                if (Aliquo.Core.Data.ExistRows(ds))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                        orders.Add(new Order()
                        {
                            Id = Aliquo.Core.Convert.ValueToInt64(dr["Id"]),
                            SerialCode = Aliquo.Core.Convert.ValueToString(dr["Serie"]),
                            Number = (int)Aliquo.Core.Convert.ValueToInt64(dr["Numero"]),
                            ProductCode = Aliquo.Core.Convert.ValueToString(dr["CodProductoTerminado"]),
                            ProductName = Aliquo.Core.Convert.ValueToString(dr["Nombre"]),
                            Reference = Aliquo.Core.Convert.ValueToString(dr["Referencia"])
                        });
                }
                this.Orders = orders;
            }
            catch (Exception ex)
            {
                // On failure Orders keeps its previous value, null on first load, so typing a
                // number selects nothing.
                this.messagesService.Show(this.Title, ex, true);
            }

            // Placed after the try/catch so the busy flag clears on both paths.
            this.IsBusy = false;
        }

        /// <summary>
        /// Pide al servidor el primer número de orden emitida que empieza por el texto
        /// </summary>
        private async Task<string> GetSuggestionAsync(string filter)
        {
            // Empty text returns no suggestion without querying the server.
            if (string.IsNullOrEmpty(filter))
                return null;
            // The number is cast to text for a prefix LIKE, and the filter is sorted by number.
            // For "10" with orders 10, 100 and 1045 it returns "10". That equals the typed text,
            // so SuggestionTextBox does not complete it.
            var ds = await this.connectionService.GetEngine().GetDataSetAsync("OrdenesFabricacion AS Orden", "Orden.Numero",
                Filter + " AND CAST(Orden.Numero AS varchar(20)) LIKE " + Aliquo.Core.Convert.ToSQLString(filter + "%"), "Orden.Numero", null, 1, false);
            if (Aliquo.Core.Data.ExistRows(ds))
                return Aliquo.Core.Convert.ValueToString(ds.Tables[0].Rows[0]["Numero"]);
            return null;
        }

        internal void SelectExecute()
        {
            // SelectCanExecute only allows this with an order selected.
            this.Activity.Order = this.SelectedOrder;

            var parameters = new NameValueCollection();
            // The "activity" parameter is what PhasesViewModel.Initialize deserializes.
            parameters.Add("activity", SerializationHelper.SerializeObject(this.Activity));

            this.navigationService.Navigate<PhasesViewModel>(parameters);
        }

        internal bool SelectCanExecute()
        {
            return this.SelectedOrder != null;
        }
    }
}
