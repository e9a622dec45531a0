/*
 * Production phase with a code, a name and the ids of its production, employee and machine lines.
 */
namespace ZalbeVio.Models {
    class Phase {

        private string name;

        public string Code { get; set; }
        public string Name {
            // A null or empty name reads as the MainPhase resource text, which ToString then also
            // returns.
            get { return string.IsNullOrEmpty(name) ? ZalbeVio.Properties.Resources.MainPhase : name; }
            set { name = value; }
        }

        public long ProductionLineId { get; set; }
        public long EmployeeLineId { get; set; }
        public long MachineLineId { get; set; }

        public override string ToString() {
            return Name;
        }
    }
}
