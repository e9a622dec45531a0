/*
 * Product tied to a production and a production line, with the quantity still pending; its text
 * form is its name.
 */
namespace ZalbeVio.Models {
    class Product {

        public string Code { get; set; }
        public string Name { get; set; }
        public long ProductionId { get; set; }
        public long ProductionLineId { get; set; }
        public decimal QuantityPending { get; set; }

        public override string ToString() {
            return Name;
        }

    }
}
