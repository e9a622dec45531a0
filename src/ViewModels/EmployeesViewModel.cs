/*
 * Specializes the generic resource list for employees: it names the Empleados table and the
 * Empleado line type, builds Employee items from a code and name, and stores a chosen employee and
 * its production line id on the activity and phase.
 */
using Aliquo.Core;
using ZalbeVio.Models;
using ZalbeVio.Properties;
using ZalbeVio.Services;

namespace ZalbeVio.ViewModels
{
    internal class EmployeesViewModel : ResourcesViewModel<Employee>
    {
        protected override string Table { get { return "Empleados"; } }
        protected override ProductionLineType LineType { get { return ProductionLineType.Empleado; } }

        public EmployeesViewModel(IConnectionService connectionService, INavigationService navigationService, IMessagesService messagesService)
            : base(connectionService, navigationService, messagesService)
        {
            this.Title = Resources.Employees;
        }

        protected override Employee Create(string code, string name)
        {
            return new Employee() { Code = code, Name = name };
        }

        protected override string GetCode(Employee item)
        {
            return item.Code;
        }

        /// <summary>
        /// Only the Employee member of the activity is filled, leaving any other member of it
        /// unchanged.
        /// </summary>
        protected override void SetResource(Activity activity, Employee item)
        {
            activity.Employee = item;
        }

        protected override void SetLineId(Phase phase, long lineId)
        {
            phase.EmployeeLineId = lineId;
        }
    }
}
