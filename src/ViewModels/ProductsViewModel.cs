/*
 * Lists the products of the activity's production order that require a serial number, lot or
 * reference, each with its pending quantity, so one can be picked for logistics. The finished
 * product becomes ProductOrder and the qualifying component lines fill ProductsLine. Both come
 * from engine queries run in the background after Initialize. Selecting a product, or the finished
 * product when the parameter is null, navigates to LogisticViewModel with the product serialized
 * under "product".
 */
using Aliquo.Core;
using ZalbeVio.Helpers;
using ZalbeVio.Models;
using ZalbeVio.Properties;
using ZalbeVio.Server;
using ZalbeVio.Services;
using ZalbeVio.ViewModels.Base;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Data;
using System.Threading.Tasks;

namespace ZalbeVio.ViewModels
{
    internal class ProductsViewModel : ViewModelBase
    {
        private IConnectionService connectionService;
        private INavigationService navigationService;
        private IMessagesService messagesService;

        private Activity activity;
        private Product productOrder;
        private ObservableCollection<Product> productsLine;
        private DelegateCommand<Product> selectedCommand;

        public Activity Activity
        {
            get { return this.activity; }
            set
            {
                this.activity = value;
                this.RaisePropertyChanged("Activity");
            }
        }

        public Product ProductOrder
        {
            get { return this.productOrder; }
            set
            {
                this.productOrder = value;
                this.RaisePropertyChanged("ProductOrder");

                // SelectedCanExecute falls back to ProductOrder when its parameter is null, so the
                // command's state depends on this property.
                this.selectedCommand.RaiseCanExecuteChanged();
            }
        }

        public ObservableCollection<Product> ProductsLine
        {
            get { return this.productsLine; }
            set
            {
                this.productsLine = value;
                RaisePropertyChanged("ProductsLine");
            }
        }

        public System.Windows.Input.ICommand SelectedCommand
        {
            get { return this.selectedCommand; }
        }

        public ProductsViewModel(IConnectionService connectionService, INavigationService navigationService, IMessagesService messagesService)
        {
            this.Title = Resources.ProductsLogistic;

            this.connectionService = connectionService;
            this.navigationService = navigationService;
            this.messagesService = messagesService;

            this.selectedCommand = new DelegateCommand<Product>(this.SelectedExecute, this.SelectedCanExecute);

            // Cleared at the end of LoadProductsOrderAsync, after success or failure.
            this.IsBusy = true;
        }


        public override void Initialize(NameValueCollection parameters)
        {
            String activityParameter = parameters.Get("activity");
            if (!String.IsNullOrWhiteSpace(activityParameter))
                this.Activity = SerializationHelper.DeserializeObject<Activity>(activityParameter);
            if (this.Activity == null)
                this.Activity = new Activity();

            //Cargamos todo
            System.Threading.Tasks.Task.Run(async () => { await this.LoadProductsOrderAsync(); });
        }

        private async Task LoadProductsOrderAsync()
        {
            try
            {
                var engine = this.connectionService.GetEngine();

                // Pending equals the order quantity minus the quantity manufactured minus the
                // order-level logistics lines in base units. For example, 100 ordered, 30 made and
                // 2 units × 10 base units gives 100 − 30 − 20 = 50. Nulls count as 0.
                String columns = "Articulos.Codigo, Articulos.Nombre, (Orden.Cantidad - isnull(Orden.CantidadFabricada, 0) - isnull((SELECT sum(Cantidad*RelacionUdBasica) FROM Lineas_Logistica WHERE IdOrdenFab=Orden.Id AND IdOrdenFabLinea is null), 0)) AS Pendiente";
                // A product qualifies only when at least one of its three tracking flags is not
                // 'N'.
                String filter = "Orden.Id={0} AND (Articulos.RequiereNumSerie<>'N' OR Articulos.RequiereLote<>'N' OR Articulos.RequiereReferencia<>'N')";
                var dsOrder = await engine.GetDataSetAsync("OrdenesFabricacion AS Orden INNER JOIN Articulos ON Articulos.Codigo = Orden.CodProductoTerminado", columns, String.Format(filter, this.Activity.Order.Id), null, null, 0, false);
                // ProductOrder is set only if the finished product qualifies. Its code, name and
                // id come from Activity.Order, and only the pending quantity comes from the query.
                if (Aliquo.Core.Data.ExistRows(dsOrder))
                    this.ProductOrder = new Product()
                    {
                        Code = this.Activity.Order.ProductCode,
                        Name = this.Activity.Order.ProductName,
                        ProductionId = this.Activity.Order.Id,
                        QuantityPending = Aliquo.Core.Convert.ValueToDecimal(dsOrder.Tables[0].Rows[0]["Pendiente"])
                    };

                // The per-line version subtracts only logistics lines linked to that component
                // line through IdOrdenFabLinea.
                columns = "Lineas.Id, Articulos.Codigo, Articulos.Nombre, (Lineas.CantidadLinea - isnull(Lineas.CantidadFabricaciones, 0) - isnull((SELECT sum(Cantidad*RelacionUdBasica) FROM Lineas_Logistica WHERE IdOrdenFabLinea=Lineas.Id), 0)) AS Pendiente";
                // Component lines are listed only when the order is in Emitida status or
                // SalidasEnApertura is 0, and they are sorted by name.
                filter = "Orden.Id={0} AND (Orden.Situacion={1} OR Orden.SalidasEnApertura=0) AND (Articulos.RequiereNumSerie<>'N' OR Articulos.RequiereLote<>'N' OR Articulos.RequiereReferencia<>'N')";
                var dsLines = await engine.GetDataSetAsync("OrdenesFabricacion AS Orden INNER JOIN OrdenesFabricacion_Lineas AS Lineas ON Lineas.IdOrdenFab=Orden.Id INNER JOIN Articulos ON Articulos.Codigo = Lineas.CodMateriaPrima", columns, 
                    String.Format(filter, Aliquo.Core.Convert.ToSQLNumber(this.Activity.Order.Id), Aliquo.Core.Convert.ToSQLString(Production.ToStatus(ProductionStatus.Emitida))), "Nombre", null, 0, false);

                // Built even when no rows match, so ProductsLine becomes an empty collection
                // rather than staying null after a successful load.
                var products = new ObservableCollection<Product>();
                if (Aliquo.Core.Data.ExistRows(dsLines))
                {
                    foreach (DataRow dr in dsLines.Tables[0].Rows)
                        products.Add(new Product()
                        {
                            Code = Aliquo.Core.Convert.ValueToString(dr["Codigo"]),
                            Name = Aliquo.Core.Convert.ValueToString(dr["Nombre"]),
                            ProductionLineId = Aliquo.Core.Convert.ValueToInt64(dr["Id"]),
                            QuantityPending = Aliquo.Core.Convert.ValueToDecimal(dr["Pendiente"])
                        });
                }
                this.ProductsLine = products;
            }
            catch (Exception ex)
            {
                this.messagesService.Show(this.Title, ex, true);
            }

            this.IsBusy = false;
        }

        internal void SelectedExecute(Product product)
        {
            // A null argument stands for the finished product, which itself stays null when that
            // product did not qualify.
            if (product == null)
                product = this.ProductOrder;

            var parameters = new NameValueCollection();
            parameters.Add("product", SerializationHelper.SerializeObject(product));

            this.navigationService.Navigate<LogisticViewModel>(parameters);
        }

        internal bool SelectedCanExecute(Product product)
        {
            if (product == null)
                product = this.ProductOrder;

            // Any nonzero pending quantity enables selection, negative values included. A null
            // product or a pending quantity of exactly zero disables it.
            return product != null && product.QuantityPending != 0;
        }
    }
}
