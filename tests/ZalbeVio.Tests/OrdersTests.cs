/*
 * Tests for the order and phase screens. Each test builds a view model over the in-process test
 * services and initializes it with a serialized activity. It polls until the list loads, then
 * checks the list contents and the screen and activity passed to the recording navigation.
 */
using Aliquo.Core;
using ZalbeVio.Models;
using ZalbeVio.Properties;
using ZalbeVio.ViewModels;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace ZalbeVio.Tests
{
    public class OrdersTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets its own connection,
        /// navigation log and message list.
        /// </summary>
        private readonly Screens screens = new Screens();

        [Fact]
        public async Task Orders_ListOnlyEmittedOrders_AndGoToPhases()
        {
            var vm = new OrdersViewModel(this.screens.Connection, this.screens.Navigation, this.screens.Messages);
            vm.Initialize(Screens.Parameters("activity", new Activity { Type = ProductionActivityType.Operativo }));
            // Loading runs in the background, so this polls until Orders is set and fails after
            // ten seconds.
            Wait.For(() => vm.Orders != null);

            Assert.Equal(new[] { 101, 102 }, vm.Orders.Select(o => o.Number));
            // Orders 101 and 102 both start with "10", and the expected suggestion is the first
            // one, "101". No order starts with "20", so the provider gives null.
            Assert.Equal("101", await vm.SuggestionProvider.GetSuggestionAsync("10"));
            Assert.Null(await vm.SuggestionProvider.GetSuggestionAsync("20"));

            vm.Number = "102";
            // With a null parameter the selection uses the typed Number. Order number 102 is
            // expected to arrive as order Id 2.
            vm.SelectCommand.Execute(null);
            Assert.Equal(typeof(PhasesViewModel), this.screens.Navigation.Last.Item1);
            Assert.Equal(2, this.screens.LastParameter<Activity>("activity").Order.Id);
        }

        [Theory]
        [InlineData(ProductionActivityType.Operativo, new long[] { 4, 6 })]
        [InlineData(ProductionActivityType.Maquina, new long[] { 5 })]
        public void Phases_ListTheOrderLinesOfTheActivityKind(ProductionActivityType type, long[] lines)
        {
            var vm = new PhasesViewModel(this.screens.Connection, this.screens.Navigation, this.screens.Messages);
            vm.Initialize(Screens.Parameters("activity", new Activity { Type = type, Order = Screens.Order1 }));
            Wait.For(() => vm.Phases != null);

            Assert.Equal(lines, vm.Phases.Select(p => p.ProductionLineId));
            Assert.Equal("Mecanizado", vm.Phases[0].Name);
            Assert.Equal(lines, vm.Phases.Select(p => type == ProductionActivityType.Operativo ? p.EmployeeLineId : p.MachineLineId));
            // Only Operativo has a second phase, and that phase takes its name from the MainPhase
            // resource.
            if (lines.Length > 1)
                Assert.Equal(Resources.MainPhase, vm.Phases[1].Name);

            vm.SelectCommand.Execute(vm.Phases[0]);
            Assert.Equal(typeof(ActivityViewModel), this.screens.Navigation.Last.Item1);
            // The chosen phase's code travels on to the activity screen inside the serialized
            // activity.
            Assert.Equal("MEC", this.screens.LastParameter<Activity>("activity").Phase.Code);
        }
    }
}
