// Sustituto de Aliquo.Core (librería del fabricante que ningún registro sirve): tipos y utilidades
// generales con los miembros que llaman ZalbeVio y el servidor sustituto.
using System;
using System.Data;
using System.Globalization;

namespace Aliquo.Core
{
    public enum ProductionActivityType { Operativo, Maquina }

    public enum ProductionLineType { Material, Empleado, Maquina }

    public enum ProductionStatus { Pendiente, Emitida, Finalizada }

    public enum ProductionActivityStatus { }
    public enum TimeUnit { }
    public enum DocumentLineType { }
    public enum DocumentStatus { }
    public enum DocumentType { }
    public enum FilesFolderType { }

    public static class Production
    {
        /// <summary>
        /// Código de la situación que se guarda en OrdenesFabricacion.Situacion
        /// </summary>
        public static string ToStatus(ProductionStatus status)
        {
            switch (status)
            {
                case ProductionStatus.Emitida: return "E";
                case ProductionStatus.Finalizada: return "F";
                default: return "P";
            }
        }
    }

    public static class Convert
    {
        public static string ValueToString(object value)
        {
            return value == null || value is DBNull ? string.Empty : System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static decimal ValueToDecimal(object value)
        {
            decimal result;
            if (value is string)
                return decimal.TryParse((string)value, NumberStyles.Number, CultureInfo.CurrentCulture, out result) ? result : 0;
            return value == null || value is DBNull ? 0 : System.Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        public static long ValueToInt64(object value)
        {
            long result;
            if (value is string)
                return long.TryParse((string)value, out result) ? result : 0;
            return value == null || value is DBNull ? 0 : System.Convert.ToInt64(value, CultureInfo.InvariantCulture);
        }

        public static string ToSQLNumber(object value)
        {
            return ValueToDecimal(value).ToString(CultureInfo.InvariantCulture);
        }

        public static string ToSQLString(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }
    }

    public static class Data
    {
        public static bool ExistRows(DataSet data)
        {
            return data != null && data.Tables.Count > 0 && data.Tables[0].Rows.Count > 0;
        }
    }

    public static class Formats
    {
        /// <summary>
        /// Dirección con esquema (http:// si no lo tiene) y terminada en /
        /// </summary>
        public static string URI(string url)
        {
            url = (url ?? string.Empty).Trim();
            if (!url.Contains("://"))
                url = "http://" + url;
            return url.EndsWith("/") ? url : url + "/";
        }
    }
}
