/*
 * Employee with a code and a name; its text form is the name alone.
 */
namespace ZalbeVio.Models {
    class Employee {

        public string Code { get; set; }
        public string Name { get; set; }

        public override string ToString() {
            return Name;
        }
    }
}
