/*
 * Production order record whose text form combines its serial code, number and product name.
 */
namespace ZalbeVio.Models {
    class Order {

        public long Id { get; set; }
        public string SerialCode { get; set; }
        public int Number { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string Reference { get; set; }

        public override string ToString() {
            // SerialCode "A", Number 12 and ProductName "Bolt" give "[A - 12] Bolt".
            return $"[{SerialCode} - {Number}] {ProductName}";
        }
    }
}
