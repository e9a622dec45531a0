using Aliquo.Core.Access;
using Engine;
using ZalbeVio.Helpers;
using ZalbeVio.Models;
using ZalbeVio.Services;
using ZalbeVio.Server;
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Threading.Tasks;
using Xunit;

namespace ZalbeVio.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// Port 0 makes the system pick a free port. Stopping the listener releases it so the
        /// ServiceHost can bind it.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Mono busca el contrato "Server.iEngine" de App.config con GetTypes de cada ensamblado, que en ZalbeVio.exe
        /// falla por sus tipos de WPF: se le deja ya resuelto en su caché
        /// </summary>
        private static void ResolveContractOnMono()
        {
            // On runtimes without this private cache the lookup gives null and the method does
            // nothing.
            var util = typeof(ClientBase<>).Assembly.GetType("System.ServiceModel.Configuration.ConfigUtil");
            var cache = util?.GetField("cached_named_config_types", BindingFlags.NonPublic | BindingFlags.Static);
            if (cache == null)
                return;
            var namedType = util.Assembly.GetType("System.ServiceModel.Configuration.NamedConfigType");
            // The type has no public constructor, hence nonPublic true.
            var named = Activator.CreateInstance(namedType, true);
            namedType.GetProperty("Name").SetValue(named, "Server.iEngine");
            // The Category enum type is not public, so its value is parsed by name from the
            // property's own type.
            namedType.GetProperty("Category").SetValue(named, Enum.Parse(namedType.GetProperty("Category").PropertyType, "Contract"));
            namedType.GetProperty("Type").SetValue(named, typeof(iEngine));
            ((IList)cache.GetValue(null)).Add(named);
        }

        [Fact]
        public async Task GetEngine_SendsTheHeaderOverWcf()
        {
            ResolveContractOnMono();
            string url = "127.0.0.1:" + FreePort();
            // The using encloses the try/finally, so the host is closed before the service
            // disposes its SQLite connection.
            using (var service = new EngineService())
            {
                var host = Program.CreateHost(service, url);
                // Mono deja en el hilo que abre el ServiceHost una transacción ambiente que Close da por completa
                // y que haría fallar a SQLite en la siguiente prueba de ese hilo: se abre en un hilo propio
                await Task.Factory.StartNew(host.Open, TaskCreationOptions.LongRunning);
                try
                {
                    var connection = new ConnectionService();
                    var data = new DataConnection { URL = url, UserAccount = "operario", CompanyID = 1, GroupID = 2 };
                    var login = new LoginConnection { InfoTerminal = AppHelper.GetInfoTerminal() };

                    // LoginCompany in the service reads the account, company and group from the
                    // incoming message header and returns ErrorStr without it. A null ErrorStr
                    // therefore shows the header travelled over WCF.
                    var response = connection.GetEngine(data).LoginCompany(login);
                    Assert.Null(response.ErrorStr);
                    Assert.Equal("Pedro Operario", response.UserName);

                    // The test relies on GetEngine taking the current data on each call. Company 2
                    // must then be refused for this user.
                    data.CompanyID = 2;
                    Assert.NotNull(connection.GetEngine(data).LoginCompany(login).ErrorStr);

                    // The service asks for an update when the terminal version cannot be parsed or
                    // is older than its configured one. False means both hold good.
                    Assert.False(connection.GetEngine(data).LifeSignalAccount(AppHelper.GetInfoTerminal()).UpdateTerminalVersion);
                }
                finally
                {
                    // Closing in finally frees the port and the host even when an assertion fails.
                    host.Close();
                }
            }
        }
    }
}
