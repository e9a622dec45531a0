// Sustituto de Aliquo.Core (librería del fabricante que ningún registro sirve): tipos que solo
// aparecen en las firmas y tipos conocidos de iEngine.
using System.Runtime.Serialization;

namespace Aliquo.Core.Configuration
{
    [DataContract] public class ListingSettingsInternal { }
    [DataContract] public class ListingDetailInternal { }
    [DataContract] public class ListingExpressionInternal { }
    [DataContract] public class ListingGroupInternal { }
    [DataContract] public class ListingOrderInternal { }
    [DataContract] public class PageSettings { }
    [DataContract] public class ReportSettings { }
    public enum ReportAlignmentType { }
    public enum ReportSummaryType { }
    public enum ReportGroupFooterType { }
    public enum ReportGroupType { }
    public enum ReportGroupHeaderType { }
    public enum ReportOrderType { }
    public enum PaperOrientationType { }
    public enum PaperSizeType { }
    public enum ReportType { }
}
