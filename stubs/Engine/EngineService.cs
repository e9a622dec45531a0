// Sustituto (stand-in) del servidor del motor Aliquo: hace el trabajo real sobre una base de datos
// SQLite en memoria cargada desde seed.sql. Se puede crear dentro del proceso (sin WCF) para las pruebas.
using Aliquo.Core;
using Aliquo.Core.Access;
using Aliquo.Core.Exceptions;
using Aliquo.Core.Models;
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;

namespace Engine
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, Namespace = Namespace)]
    public class EngineService : IEngineService, IDisposable
    {
        public const string Namespace = "http://engine.ixtano.net";
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        private readonly SqliteConnection connection;

        /// <summary>
        /// Cabecera usada cuando el servicio se llama dentro del proceso, sin WCF
        /// </summary>
        public CustomHeader Header { get; set; }

        public EngineService()
        {
            this.connection = new SqliteConnection("Data Source=:memory:");
            this.connection.Open();
            using (var stream = typeof(EngineService).Assembly.GetManifestResourceStream("Engine.seed.sql"))
            using (var reader = new StreamReader(stream))
                this.Execute(reader.ReadToEnd());
        }

        #region Acceso

        public LifeSignalResponse LifeSignalAccount(LoginTerminal machineData)
        {
            return new LifeSignalResponse { UpdateTerminalVersion = this.MustUpdate(machineData?.TerminalVersion) };
        }

        public LoginUserResponse LoginAccount(LoginUser accessData)
        {
            var user = this.Query("SELECT Id, Password FROM Usuarios WHERE Cuenta=@p0", accessData?.Account);
            if (user.Rows.Count == 0 || !string.Equals(System.Convert.ToString(user.Rows[0]["Password"]), accessData.Password, StringComparison.OrdinalIgnoreCase))
                throw Fault("Usuario o contraseña incorrectos");

            var companies = this.Query("SELECT Empresas.Id, Empresas.Nombre, Grupos.Id AS IdGrupo, Grupos.Nombre AS Grupo FROM UsuariosEmpresas " +
                "INNER JOIN Empresas ON Empresas.Id=UsuariosEmpresas.IdEmpresa AND Empresas.IdGrupo=UsuariosEmpresas.IdGrupo " +
                "INNER JOIN Grupos ON Grupos.Id=UsuariosEmpresas.IdGrupo WHERE UsuariosEmpresas.IdUsuario=@p0 ORDER BY Grupos.Id, Empresas.Id", user.Rows[0]["Id"]);
            return new LoginUserResponse
            {
                Companies = companies.Rows.Cast<DataRow>().Select(row => new LoginCompany
                {
                    CompanyId = System.Convert.ToInt16(row["Id"]),
                    CompanyName = System.Convert.ToString(row["Nombre"]),
                    GroupId = System.Convert.ToInt16(row["IdGrupo"]),
                    GroupName = System.Convert.ToString(row["Grupo"]),
                    UserId = System.Convert.ToInt16(user.Rows[0]["Id"])
                }).ToList(),
                UpdateTerminalVersion = this.MustUpdate(accessData.TerminalVersion)
            };
        }

        public LoginConnectionResponse LoginCompany(LoginConnection userAccess)
        {
            var header = this.GetHeader();
            if (header == null)
                return new LoginConnectionResponse { ErrorStr = "Falta la cabecera de la conexión" };

            var user = this.Query("SELECT Usuarios.Nombre FROM Usuarios INNER JOIN UsuariosEmpresas ON UsuariosEmpresas.IdUsuario=Usuarios.Id " +
                "WHERE Usuarios.Cuenta=@p0 AND UsuariosEmpresas.IdEmpresa=@p1 AND UsuariosEmpresas.IdGrupo=@p2", header.UserAccount, header.CompanyID, header.GroupID);
            if (user.Rows.Count == 0)
                return new LoginConnectionResponse { ErrorStr = "El usuario no tiene acceso a la empresa" };
            return new LoginConnectionResponse { UserName = System.Convert.ToString(user.Rows[0]["Nombre"]), TokenConnection = Guid.NewGuid().ToString("N") };
        }

        private CustomHeader GetHeader()
        {
            if (OperationContext.Current == null)
                return this.Header;
            var headers = OperationContext.Current.IncomingMessageHeaders;
            int index = headers.FindHeader(CustomHeader.HeaderName, CustomHeader.HeaderNamespace);
            return index < 0 ? null : headers.GetHeader<CustomHeader>(index);
        }

        private bool MustUpdate(string terminalVersion)
        {
            Version terminal, server;
            Version.TryParse(System.Convert.ToString(this.Query("SELECT VersionTerminal FROM Configuracion").Rows[0][0]), out server);
            return !Version.TryParse(terminalVersion ?? string.Empty, out terminal) || terminal < server;
        }

        #endregion Acceso

        #region Datos

        public DataSet GetDataSet(string tables, string fields, string condition, string order, string group, int maxRecords, bool generateSchema)
        {
            var sql = new StringBuilder("SELECT ").Append(fields).Append(" FROM ").Append(tables);
            if (!string.IsNullOrWhiteSpace(condition))
                sql.Append(" WHERE ").Append(condition);
            if (!string.IsNullOrWhiteSpace(group))
                sql.Append(" GROUP BY ").Append(group);
            if (!string.IsNullOrWhiteSpace(order))
                sql.Append(" ORDER BY ").Append(order);
            if (maxRecords > 0)
                sql.Append(" LIMIT ").Append(maxRecords);

            var data = new DataSet();
            data.Tables.Add(this.Query(sql.ToString()));
            return data;
        }

        #endregion Datos

        #region Producción

        public ProductionActivity[] GetProductionActivitiesPending(ProductionActivityType type, string code)
        {
            var rows = this.Query("SELECT Id, Tipo, Codigo, IdOrdenFabLinea, FechaInicio, Observaciones FROM ActividadesProduccion " +
                "WHERE Tipo=@p0 AND Codigo=@p1 AND FechaFin IS NULL ORDER BY Id", (int)type, code);
            return rows.Rows.Cast<DataRow>().Select(row => new ProductionActivity
            {
                Id = System.Convert.ToInt64(row["Id"]),
                Type = (ProductionActivityType)System.Convert.ToInt32(row["Tipo"]),
                Code = System.Convert.ToString(row["Codigo"]),
                ProductionLineId = System.Convert.ToInt64(row["IdOrdenFabLinea"]),
                DateStart = DateTime.ParseExact(System.Convert.ToString(row["FechaInicio"]), DateFormat, CultureInfo.InvariantCulture),
                Observations = row["Observaciones"] as string
            }).ToArray();
        }

        public ProductionActivity[] StartProductionActivities(ProductionActivity[] activities)
        {
            foreach (var activity in activities)
            {
                activity.DateStart = DateTime.Now;
                activity.Id = System.Convert.ToInt64(this.Query("INSERT INTO ActividadesProduccion (Tipo, Codigo, IdOrdenFabLinea, FechaInicio, Observaciones) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4); SELECT last_insert_rowid()", (int)activity.Type, activity.Code, activity.ProductionLineId,
                    activity.DateStart.Value.ToString(DateFormat, CultureInfo.InvariantCulture), activity.Observations).Rows[0][0]);
            }
            return activities;
        }

        public ProductionActivity[] EndProductionActivities(ProductionActivity[] activities)
        {
            foreach (var activity in activities)
            {
                activity.DateEnd = DateTime.Now;
                this.Execute("UPDATE ActividadesProduccion SET FechaFin=@p0, Observaciones=@p1 WHERE Id=@p2 AND FechaFin IS NULL",
                    activity.DateEnd.Value.ToString(DateFormat, CultureInfo.InvariantCulture), activity.Observations, activity.Id);
            }
            return activities;
        }

        public void AddProductionLogisticInOrder(long idOrder, DocumentLineLogistic[] logistic)
        {
            foreach (var line in logistic)
                this.Execute("INSERT INTO Lineas_Logistica (IdOrdenFab, IdOrdenFabLinea, Cantidad, RelacionUdBasica, NumSerie, Lote, Referencia) " +
                    "SELECT Id, NULL, @p1, 1, @p2, @p3, @p4 FROM OrdenesFabricacion WHERE Id=@p0", idOrder, line.Quantity, line.SerialNumber, line.Lot, line.Reference);
        }

        public void AddProductionLogisticInLine(long idLine, DocumentLineLogistic[] logistic)
        {
            foreach (var line in logistic)
                this.Execute("INSERT INTO Lineas_Logistica (IdOrdenFab, IdOrdenFabLinea, Cantidad, RelacionUdBasica, NumSerie, Lote, Referencia) " +
                    "SELECT IdOrdenFab, Id, @p1, 1, @p2, @p3, @p4 FROM OrdenesFabricacion_Lineas WHERE Id=@p0", idLine, line.Quantity, line.SerialNumber, line.Lot, line.Reference);
        }

        #endregion Producción

        #region SQLite

        private static FaultException<HandledFault> Fault(string message)
        {
            return new FaultException<HandledFault>(new HandledFault { Message = message }, new FaultReason(message));
        }

        private SqliteCommand Command(string sql, object[] values)
        {
            // En SQLite isnull es palabra reservada: se usa ifnull
            var command = new SqliteCommand(Regex.Replace(sql, @"\bisnull\s*\(", "ifnull(", RegexOptions.IgnoreCase), this.connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return command;
        }

        private void Execute(string sql, params object[] values)
        {
            lock (this.connection)
                using (var command = this.Command(sql, values))
                    command.ExecuteNonQuery();
        }

        private DataTable Query(string sql, params object[] values)
        {
            var table = new DataTable("Table");
            lock (this.connection)
                using (var command = this.Command(sql, values))
                using (var reader = command.ExecuteReader())
                    table.Load(reader);
            return table;
        }

        public void Dispose()
        {
            this.connection.Dispose();
        }

        #endregion SQLite
    }
}
