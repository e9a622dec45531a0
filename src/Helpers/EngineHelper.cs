using Aliquo.Core;
using ZalbeVio.Server;
using System;
using System.Threading.Tasks;

namespace ZalbeVio.Helpers
{
    internal static class EngineHelper
    {
        /// <summary>
        /// Id de la primera línea del tipo indicado en la misma orden y fase que la línea dada, o -1
        /// </summary>
        public static async Task<Int64> GetFirstProductionLineIdAsync(iEngine engine, ProductionLineType type, Int64 productionLineId)
        {
            var ds = await engine.GetDataSetAsync("OrdenesFabricacion_Lineas AS Lineas INNER JOIN OrdenesFabricacion_Lineas AS Linea ON Linea.IdOrdenFab=Lineas.IdOrdenFab AND isnull(Linea.CodFase, '')=isnull(Lineas.CodFase, '')",
                "Lineas.Id", String.Format("Linea.Id={0} AND Lineas.Tipo={1}", Aliquo.Core.Convert.ToSQLNumber(productionLineId), (int)type), "Lineas.Id", null, 1, false);
            if (Aliquo.Core.Data.ExistRows(ds))
                return Aliquo.Core.Convert.ValueToInt64(ds.Tables[0].Rows[0]["Id"]);
            return -1;
        }
    }
}
