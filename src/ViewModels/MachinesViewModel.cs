/*
 * Machine version of the resource picker. It lists the "Maquinas" table as Machine items keyed by
 * their code and stores the chosen one in the activity's Machine. It records the machine line
 * found for the phase in MachineLineId.
 */
using Aliquo.Core;
using ZalbeVio.Models;
using ZalbeVio.Properties;
using ZalbeVio.Services;

namespace ZalbeVio.ViewModels
{
    internal class MachinesViewModel : ResourcesViewModel<Machine>
    {
        /// <summary>
        /// The base class reads Codigo and Nombre from this table, sorted by name.
        /// </summary>
        protected override string Table { get { return "Maquinas"; } }
        /// <summary>
        /// Machine lines are the line type looked up in the phase when the activity already has
        /// one.
        /// </summary>
        protected override ProductionLineType LineType { get { return ProductionLineType.Maquina; } }

        public MachinesViewModel(IConnectionService connectionService, INavigationService navigationService, IMessagesService messagesService)
            : base(connectionService, navigationService, messagesService)
        {
            this.Title = Resources.Machines;
        }

        protected override Machine Create(string code, string name)
        {
            return new Machine() { Code = code, Name = name };
        }

        protected override string GetCode(Machine item)
        {
            return item.Code;
        }

        protected override void SetResource(Activity activity, Machine item)
        {
            activity.Machine = item;
        }

        /// <summary>
        /// The base calls this only when the activity has a phase, and lineId is -1 when that phase
        /// has no machine line.
        /// </summary>
        protected override void SetLineId(Phase phase, long lineId)
        {
            phase.MachineLineId = lineId;
        }
    }
}
