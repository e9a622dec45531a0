/*
 * Tests for the employee and machine screens and for loading without a connection. Employees are
 * reached from home: the parameters that HomeViewModel records are fed into a new
 * EmployeesViewModel, just as real navigation would do. Picking an employee leads to orders, or
 * straight to the activity when that employee has pending work. Picking a machine returns to the
 * activity with the machine's line set. The last test uses a real ConnectionService with nothing
 * saved and expects each of four screens to report an error and stop being busy.
 */
using Aliquo.Core;
using ZalbeVio.Models;
using ZalbeVio.Services;
using ZalbeVio.ViewModels;
using ZalbeVio.ViewModels.Base;
using Xunit;

namespace ZalbeVio.Tests
{
    public class ResourcesTests
    {
        private readonly Screens screens = new Screens();

        private EmployeesViewModel OpenEmployeesFromHome()
        {
            var home = new HomeViewModel(this.screens.Connection, this.screens.Navigation);
            home.EmployeeCommand.Execute(null);
            Assert.Equal(typeof(EmployeesViewModel), this.screens.Navigation.Last.Item1);

            var vm = new EmployeesViewModel(this.screens.Connection, this.screens.Navigation, this.screens.Messages);
            // The employee screen starts with exactly the parameters that home handed to
            // navigation.
            vm.Initialize(this.screens.Navigation.Last.Item2);
            Wait.For(() => vm.Items != null);
            return vm;
        }

        [Fact]
        public void EmployeesFromHome_GoToOrders_OrToActivityWhenPending()
        {
            var vm = this.OpenEmployeesFromHome();
            Assert.Equal(3, vm.Items.Count);
            // Matching ignores case: "e0" suggests "E01" in its stored casing.
            Assert.Equal("E01", vm.SuggestionProvider.GetSuggestion("e0"));

            // Lowercase "e01" still selects employee E01.
            vm.Code = "e01";
            Assert.Equal("Ana Ruiz", vm.SelectedItem.Name);
            vm.SelectCommand.Execute(null);
            Assert.Equal(typeof(OrdersViewModel), this.screens.Navigation.Last.Item1);
            var activity = this.screens.LastParameter<Activity>("activity");
            // The activity sent to orders is typed Operativo and carries the chosen employee.
            Assert.Equal(ProductionActivityType.Operativo, activity.Type);
            Assert.Equal("E01", activity.Employee.Code);

            // The screen is reopened from home. E03 has one pending activity, so selecting it
            // skips orders and goes to the activity screen.
            vm = this.OpenEmployeesFromHome();
            vm.Code = "E03";
            vm.SelectCommand.Execute(null);
            Assert.Equal(typeof(ActivityViewModel), this.screens.Navigation.Last.Item1);
            Assert.Single(this.screens.LastParameter<Activity>("activity").ActivitiesPending);
        }

        [Fact]
        public void MachinesFromActivity_GoBackWithTheMachineAndItsLine()
        {
            var vm = new MachinesViewModel(this.screens.Connection, this.screens.Navigation, this.screens.Messages);
            vm.Initialize(Screens.Parameters("activity", new Activity { Type = ProductionActivityType.Operativo, Employee = new Employee { Code = "E01" },
                Order = Screens.Order1, Phase = new Phase { ProductionLineId = 4, EmployeeLineId = 4 } }));
            Wait.For(() => vm.Items != null);
            // With no code typed, selecting is disabled.
            Assert.False(vm.SelectCommand.CanExecute(null));

            vm.Code = "M02";
            vm.SelectCommand.Execute(null);

            Assert.Equal(typeof(ActivityViewModel), this.screens.Navigation.Last.Item1);
            var activity = this.screens.LastParameter<Activity>("activity");
            Assert.Equal("M02", activity.Machine.Code);
            Assert.Equal("E01", activity.Employee.Code);
            // The phase came in with EmployeeLineId 4 and no machine line. After picking M02 it is
            // expected to carry MachineLineId 5, while the employee is kept.
            Assert.Equal(5, activity.Phase.MachineLineId);
        }

        [Fact]
        public void LoadWithoutConnection_ShowsTheErrorAndEndsBusy()
        {
            //Sin conexión guardada GetEngine no da cliente: la carga de cada pantalla falla
            var connection = new ConnectionService();
            var parameters = Screens.Parameters("activity", new Activity { Order = Screens.Order1 });
            // All four screens get the same parameters, and each one's load fails on its own.
            foreach (ViewModelBase vm in new ViewModelBase[] {
                new EmployeesViewModel(connection, this.screens.Navigation, this.screens.Messages),
                new OrdersViewModel(connection, this.screens.Navigation, this.screens.Messages),
                new PhasesViewModel(connection, this.screens.Navigation, this.screens.Messages),
                new ProductsViewModel(connection, this.screens.Navigation, this.screens.Messages) })
            {
                vm.Initialize(parameters);
                // Waiting for IsBusy to drop proves that a failed load still ends the busy state.
                Wait.For(() => !vm.IsBusy);
            }
            // One message per screen, so four in total.
            Assert.Equal(4, this.screens.Messages.Messages.Count);
        }
    }
}
