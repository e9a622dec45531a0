/*
 * Records a logistic entry (quantity, serial number, lot and reference) against the product passed
 * in the navigation parameters. Initialize deserializes that product and resets the quantity to 1.
 * Save sends a single entry to the server, either for a production line or for the order, and then
 * goes back. The Save command is enabled only while a product is present and the quantity is
 * positive.
 */
using Aliquo.Core.Models;
using ZalbeVio.Helpers;
using ZalbeVio.Models;
using ZalbeVio.Properties;
using ZalbeVio.Services;
using ZalbeVio.ViewModels.Base;
using System;
using System.Collections.Specialized;

namespace ZalbeVio.ViewModels
{
    internal class LogisticViewModel : ViewModelBase
    {
        private IConnectionService connectionService;
        private INavigationService navigationService;
        private IMessagesService messagesService;

        private Product product;
        private decimal quantity;
        private DelegateCommand saveCommand;

        public Product Product
        {
            get { return this.product; }
            set
            {
                this.product = value;
                this.RaisePropertyChanged("Product");
            }
        }

        public decimal Quantity
        {
            get { return this.quantity; }
            set
            {
                this.quantity = value;
                this.RaisePropertyChanged("Quantity");
                // Whether the save command is enabled depends on the quantity, so it is refreshed
                // here. saveCommand must exist before Quantity is first set, and the constructor
                // ensures this.
                this.saveCommand.RaiseCanExecuteChanged();
            }
        }

        public string SerialNumber { get; set; }
        public string Lot { get; set; }
        public string Reference { get; set; }

        public System.Windows.Input.ICommand SaveCommand
        {
            get { return this.saveCommand; }
        }

        public LogisticViewModel(IConnectionService connectionService, INavigationService navigationService, IMessagesService messagesService)
        {
            this.Title = Resources.Logistic;

            this.connectionService = connectionService;
            this.navigationService = navigationService;
            this.messagesService = messagesService;

            this.saveCommand = new DelegateCommand(this.SaveExecuteAsync, this.SaveCanExecute);
        }

        public override void Initialize(NameValueCollection parameters)
        {
            String productParameter = parameters.Get("product");
            // A missing or blank product parameter leaves Product unchanged.
            if (!String.IsNullOrWhiteSpace(productParameter))
                this.Product = SerializationHelper.DeserializeObject<Product>(productParameter);
            this.Quantity = 1;
        }

        internal async void SaveExecuteAsync()
        {
            // Because the method is async void, callers cannot await it, so IsBusy marks the save
            // as in progress and every error is caught here.
            this.IsBusy = true;

            try
            {
                var engine = this.connectionService.GetEngine();
                var logistic = new DocumentLineLogistic[] { new DocumentLineLogistic() { Quantity = this.Quantity, SerialNumber = this.SerialNumber, Lot = this.Lot, Reference = this.Reference } };

                //Una línea de la orden o el producto de la orden
                if (this.Product.ProductionLineId > 0)
                    await engine.AddProductionLogisticInLineAsync(this.Product.ProductionLineId, logistic);
                else
                    await engine.AddProductionLogisticInOrderAsync(this.Product.ProductionId, logistic);

                //Volvemos a los productos, que se recargan
                this.navigationService.GoBack();
            }
            catch (Exception ex)
            {
                // The failure is shown to the user, and the page stays open because GoBack is not
                // reached, so the entry can be retried.
                this.messagesService.Show(this.Title, ex, false);
            }

            // Reached after both success and failure.
            this.IsBusy = false;
        }

        internal bool SaveCanExecute()
        {
            // For example, a quantity of 0 or -1 disables saving, as does a missing product.
            return this.Product != null && this.Quantity > 0;
        }
    }
}
