/*
 * Tests ActivityViewModel against the engine reached through Screens. Each test opens the view
 * model with an Activity parameter and runs its commands. It then checks the outcome through the
 * service's pending activities, raw table rows or recorded navigations. Starting and ending
 * activities must return to the home screen, and resource selection depends on the lines of the
 * phase.
 */
using Aliquo.Core;
using ZalbeVio.Helpers;
using ZalbeVio.Models;
using ZalbeVio.ViewModels;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace ZalbeVio.Tests
{
    public class ActivityTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own Screens and its
        /// navigation counts cover only that test.
        /// </summary>
        private readonly Screens screens = new Screens();

        /// <summary>
        /// Passes the activity under the key "activity", the parameter the view model's Initialize
        /// reads.
        /// </summary>
        private ActivityViewModel Open(Activity activity)
        {
            var vm = new ActivityViewModel(this.screens.Connection, this.screens.Navigation, this.screens.Messages);
            vm.Initialize(Screens.Parameters("activity", activity));
            return vm;
        }

        [Fact]
        public void StartActivity_WithAndWithoutMachine_OpensThemAndGoesHome()
        {
            var vm = this.Open(new Activity { Type = ProductionActivityType.Operativo, Employee = new Employee { Code = "E01" }, Order = Screens.Order1,
                Phase = new Phase { ProductionLineId = 4, EmployeeLineId = 4 }, Observations = "Inicio" });
            Assert.True(vm.StartCommand.CanExecute(null));
            vm.StartCommand.Execute(null);
            Assert.Equal(typeof(HomeViewModel), this.screens.Navigation.Last.Item1);

            vm = this.Open(new Activity { Type = ProductionActivityType.Operativo, Employee = new Employee { Code = "E02" }, Machine = new Machine { Code = "M01" },
                Order = Screens.Order1, Phase = new Phase { ProductionLineId = 4, EmployeeLineId = 4, MachineLineId = 5 } });
            vm.StartCommand.Execute(null);

            var service = this.screens.Connection.Service;
            // Single also asserts that each code has exactly one pending activity, so a start with
            // a machine must open one employee activity and one Maquina activity.
            var employee = service.GetProductionActivitiesPending(ProductionActivityType.Operativo, "E01").Single();
            Assert.Equal(4, employee.ProductionLineId);
            Assert.Equal("Inicio", employee.Observations);
            Assert.Equal(4, service.GetProductionActivitiesPending(ProductionActivityType.Operativo, "E02").Single().ProductionLineId);
            Assert.Equal(5, service.GetProductionActivitiesPending(ProductionActivityType.Maquina, "M01").Single().ProductionLineId);
            // There were two starts, so there must be two returns home.
            Assert.Equal(2, this.screens.Navigation.Navigations.Count(n => n.Item1 == typeof(HomeViewModel)));
        }

        [Fact]
        public void EndPendingActivities_ClosesThemWithObservations()
        {
            var service = this.screens.Connection.Service;
            // Pending activities for E03 come from the engine's starting data and are read before
            // the view model opens.
            var vm = this.Open(new Activity { Type = ProductionActivityType.Operativo, Employee = new Employee { Code = "E03" },
                ActivitiesPending = service.GetProductionActivitiesPending(ProductionActivityType.Operativo, "E03").ToList(), Observations = "Pieza terminada" });
            Assert.False(vm.StartCommand.CanExecute(null));
            Assert.True(vm.HideSelectEmployee && vm.HideSelectMachine);

            vm.EndCommand.Execute(null);

            Assert.Empty(service.GetProductionActivitiesPending(ProductionActivityType.Operativo, "E03"));
            // The test expects the pending E03 activity to be row Id 1.
            var row = service.GetDataSet("ActividadesProduccion", "Observaciones, FechaFin", "Id=1", null, null, 0, false).Tables[0].Rows[0];
            Assert.Equal("Pieza terminada", row["Observaciones"]);
            Assert.NotEqual(System.DBNull.Value, row["FechaFin"]);
            Assert.Equal(typeof(HomeViewModel), this.screens.Navigation.Last.Item1);
        }

        [Fact]
        public async Task SelectResource_OnlyWhenThePhaseHasALineOfThatKind()
        {
            var engine = this.screens.Connection.GetEngine();
            Assert.Equal(5, await EngineHelper.GetFirstProductionLineIdAsync(engine, ProductionLineType.Maquina, 4));
            Assert.Equal(4, await EngineHelper.GetFirstProductionLineIdAsync(engine, ProductionLineType.Empleado, 5));
            Assert.Equal(-1, await EngineHelper.GetFirstProductionLineIdAsync(engine, ProductionLineType.Maquina, 6));

            var vm = this.Open(new Activity { Type = ProductionActivityType.Maquina, Machine = new Machine { Code = "M01" }, Order = Screens.Order1,
                Phase = new Phase { ProductionLineId = 5, MachineLineId = 5 } });
            // The line lookup is asynchronous, so the test waits until the command becomes
            // available instead of asserting at once.
            Wait.For(() => vm.SelectEmployeeCommand.CanExecute(null));
            Assert.False(vm.SelectMachineCommand.CanExecute(null));
            Assert.False(vm.HideSelectEmployee);
            Assert.True(vm.HideSelectMachine);
        }
    }
}
