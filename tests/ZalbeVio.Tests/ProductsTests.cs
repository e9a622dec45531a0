/*
 * Tests for the product screen of an order: pending amounts for the order's own product and its
 * material lines, selection that opens the logistic screen, and logistic saves that lower those
 * amounts. Open builds a ProductsViewModel for an activity holding the given order and waits for
 * its lines. The last test saves through two logistic screens and then reopens the products on the
 * same Screens. Its EngineService keeps the saved entries, so the new pending values show up.
 */
using ZalbeVio.Models;
using ZalbeVio.ViewModels;
using System.Linq;
using Xunit;

namespace ZalbeVio.Tests
{
    public class ProductsTests
    {
        private readonly Screens screens = new Screens();

        /// <summary>
        /// Open waits only on ProductsLine, because ProductOrder can stay null when the order has
        /// nothing pending.
        /// </summary>
        private ProductsViewModel Open(Order order)
        {
            var vm = new ProductsViewModel(this.screens.Connection, this.screens.Navigation, this.screens.Messages);
            vm.Initialize(Screens.Parameters("activity", new Activity { Order = order }));
            Wait.For(() => vm.ProductsLine != null);
            return vm;
        }

        [Fact]
        public void Products_ShowPendingOfLogisticProducts_AndOpenLogistic()
        {
            var vm = this.Open(Screens.Order1);

            //Pendiente = cantidad - fabricada - logística ya registrada
            Assert.Equal(3m, vm.ProductOrder.QuantityPending);
            // Each line is shown as code:pending, and MP2 is expected before MP1.
            Assert.Equal(new[] { "MP2:11", "MP1:4" }, vm.ProductsLine.Select(p => p.Code + ":" + p.QuantityPending));

            vm.SelectedCommand.Execute(vm.ProductsLine[1]);
            Assert.Equal(typeof(LogisticViewModel), this.screens.Navigation.Last.Item1);
            Assert.Equal(1, this.screens.LastParameter<Product>("product").ProductionLineId);

            // A null parameter selects the order's own product instead. It is identified by
            // ProductionId, which equals order Id 1, and by code PT1.
            vm.SelectedCommand.Execute(null);
            var product = this.screens.LastParameter<Product>("product");
            Assert.Equal(1, product.ProductionId);
            Assert.Equal("PT1", product.Code);
        }

        [Fact]
        public void Products_NothingPending_CannotBeSelected()
        {
            // Order 2 has nothing pending. ProductOrder is null, and both null and its single
            // zero-pending line are refused by the command.
            var vm = this.Open(new Order { Id = 2, ProductCode = "PT2" });

            Assert.Null(vm.ProductOrder);
            Assert.False(vm.SelectedCommand.CanExecute(null));
            Assert.Equal(0m, vm.ProductsLine.Single().QuantityPending);
            Assert.False(vm.SelectedCommand.CanExecute(vm.ProductsLine.Single()));
        }

        [Fact]
        public void Logistic_SavesAgainstOrderOrLine_AndProductsShowLessPending()
        {
            var logistic = new LogisticViewModel(this.screens.Connection, this.screens.Navigation, this.screens.Messages);
            logistic.Initialize(Screens.Parameters("product", new Product { Code = "PT1", ProductionId = 1, QuantityPending = 3 }));
            logistic.SerialNumber = "SN-0002";
            // A serial-number entry with no line id goes against the order's product. It is
            // expected to take pending from 3 to 2, as checked further down.
            logistic.SaveCommand.Execute(null);

            logistic = new LogisticViewModel(this.screens.Connection, this.screens.Navigation, this.screens.Messages);
            logistic.Initialize(Screens.Parameters("product", new Product { Code = "MP2", ProductionId = 1, ProductionLineId = 2, QuantityPending = 11 }));
            logistic.Quantity = 0;
            // A quantity of zero keeps saving disabled.
            Assert.False(logistic.SaveCommand.CanExecute(null));
            logistic.Quantity = 2.5m;
            logistic.Lot = "L-23";
            logistic.SaveCommand.Execute(null);

            // Each successful save steps back once, so two saves give two Backs and no messages.
            Assert.Equal(2, this.screens.Navigation.Backs);
            Assert.Empty(this.screens.Messages.Messages);
            var vm = this.Open(Screens.Order1);
            Assert.Equal(2m, vm.ProductOrder.QuantityPending);
            Assert.Equal(8.5m, vm.ProductsLine.Single(p => p.Code == "MP2").QuantityPending);
        }
    }
}
