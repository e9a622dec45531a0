// Sustituto de Aliquo.Core (librería del fabricante que ningún registro sirve): modelos de datos.
using System;
using System.Runtime.Serialization;

namespace Aliquo.Core.Models
{
    [DataContract]
    public class ProductionActivity
    {
        [DataMember] public long Id { get; set; }
        [DataMember] public ProductionActivityType Type { get; set; }
        [DataMember] public string Code { get; set; }
        [DataMember] public long ProductionLineId { get; set; }
        [DataMember] public string Observations { get; set; }
        [DataMember] public DateTime? DateStart { get; set; }
        [DataMember] public DateTime? DateEnd { get; set; }
    }

    [DataContract]
    public class DocumentLineLogistic
    {
        [DataMember] public decimal Quantity { get; set; }
        [DataMember] public string SerialNumber { get; set; }
        [DataMember] public string Lot { get; set; }
        [DataMember] public string Reference { get; set; }
    }

    [DataContract] public class Data { }
    [DataContract] public class DataField { }
    [DataContract] public class Document { }
    [DataContract] public class DocumentLine { }
    [DataContract] public class DocumentPayment { }
    [DataContract] public class EnvironmentParameters { }
    [DataContract] public class FileInfo { }
    [DataContract] public class StateRowLock { }
    [DataContract] public class TableFileProperties { }
}
