/*
 * Lists the phases of the order chosen for the activity and lets the user pick one. The order's
 * lines are read from OrdenesFabricacion_Lineas: employee lines when the activity is Operativo and
 * machine lines otherwise. Each line becomes a Phase carrying its line id. Picking a phase stores
 * it in the activity and opens the activity page with the activity serialized.
 */
using Aliquo.Core;
using ZalbeVio.Helpers;
using ZalbeVio.Models;
using ZalbeVio.Properties;
using ZalbeVio.Services;
using ZalbeVio.ViewModels.Base;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Data;
using System.Threading.Tasks;

namespace ZalbeVio.ViewModels
{
    internal class PhasesViewModel : ViewModelBase
    {
        private IConnectionService connectionService;
        private INavigationService navigationService;
        private IMessagesService messagesService;

        private Activity activity;
        private ObservableCollection<Phase> phases;
        private DelegateCommand<Phase> selectCommand;

        public Activity Activity
        {
            get { return this.activity; }
            set
            {
                this.activity = value;
                this.RaisePropertyChanged("Activity");
            }
        }

        public ObservableCollection<Phase> Phases
        {
            get { return this.phases; }
            set
            {
                this.phases = value;
                this.RaisePropertyChanged("Phases");
            }
        }

        public System.Windows.Input.ICommand SelectCommand
        {
            get { return this.selectCommand; }
        }

        public PhasesViewModel(IConnectionService connectionService, INavigationService navigationService, IMessagesService messagesService)
        {
            this.Title = Resources.Phases;

            this.connectionService = connectionService;
            this.navigationService = navigationService;
            this.messagesService = messagesService;

            // The command receives the phase as its parameter, so this page keeps no selected-item
            // state. Any non-null phase can be chosen.
            this.selectCommand = new DelegateCommand<Phase>(this.SelectExecute, phase => phase != null);

            this.IsBusy = true;
        }

        /// <summary>
        /// Loading depends on Activity.Order, which OrdersViewModel.SelectExecute sets before
        /// navigating here.
        /// </summary>
        public override void Initialize(NameValueCollection parameters)
        {
            String activityParameter = parameters.Get("activity");
            if (!String.IsNullOrWhiteSpace(activityParameter))
                this.Activity = SerializationHelper.DeserializeObject<Activity>(activityParameter);
            if (this.Activity == null)
                this.Activity = new Activity();

            //Cargamos las fases
            System.Threading.Tasks.Task.Run(async () => { await this.LoadPhasesAsync(); });
        }

        private async Task LoadPhasesAsync()
        {
            try
            {
                //Líneas de la orden del tipo de la actividad
                bool employee = this.Activity.Type == ProductionActivityType.Operativo;
                // An Operativo activity uses employee lines, and every other activity type uses
                // machine lines.
                ProductionLineType typeLine = employee ? ProductionLineType.Empleado : ProductionLineType.Maquina;

                // The LEFT JOIN keeps lines whose phase code has no Fases row, which then come
                // without a phase name. Rows are sorted by line id.
                var ds = await this.connectionService.GetEngine().GetDataSetAsync("OrdenesFabricacion_Lineas AS Lineas LEFT JOIN Fases ON Fases.Codigo = Lineas.CodFase",
                    "Lineas.Id, Lineas.CodFase, Fases.Nombre", String.Format("Lineas.IdOrdenFab={0} AND Lineas.Tipo={1}", Aliquo.Core.Convert.ToSQLNumber(this.Activity.Order.Id), (int)typeLine),
                    "Lineas.Id", null, 0, false);

                var phases = new ObservableCollection<Phase>();
                if (Aliquo.Core.Data.ExistRows(ds))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        long lineId = Aliquo.Core.Convert.ValueToInt64(dr["Id"]);
                        phases.Add(new Phase()
                        {
                            Code = Aliquo.Core.Convert.ValueToString(dr["CodFase"]),
                            Name = Aliquo.Core.Convert.ValueToString(dr["Nombre"]),
                            ProductionLineId = lineId,
                            EmployeeLineId = employee ? lineId : 0,
                            MachineLineId = employee ? 0 : lineId
                        });
                    }
                }
                // Assigned once so the view sees a single change; it is empty when the order has
                // no lines of this type.
                this.Phases = phases;
            }
            catch (Exception ex)
            {
                // On failure Phases keeps its previous value and the list shows nothing new.
                this.messagesService.Show(this.Title, ex, true);
            }

            // Placed after the try/catch so the busy flag clears on both paths.
            this.IsBusy = false;
        }

        internal void SelectExecute(Phase phase)
        {
            // Once Activity.Phase is set, a later resource choice takes ResourcesViewModel's path
            // that returns to the activity page.
            this.Activity.Phase = phase;

            var parameters = new NameValueCollection();
            parameters.Add("activity", SerializationHelper.SerializeObject(this.Activity));

            this.navigationService.Navigate<ActivityViewModel>(parameters);
        }
    }
}
