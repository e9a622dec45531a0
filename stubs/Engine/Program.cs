// Sustituto (stand-in) del servidor del motor Aliquo: publica EngineService en <url>engine.svc.
using System;
using System.ServiceModel;
using System.Threading;

namespace Engine
{
    public static class Program
    {
        public static ServiceHost CreateHost(EngineService service, string url)
        {
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue };
            var host = new ServiceHost(service, new Uri(Aliquo.Core.Formats.URI(url)));
            host.AddServiceEndpoint(typeof(IEngineService), binding, "engine.svc");
            return host;
        }

        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8733/";
            using (var service = new EngineService())
            using (var host = CreateHost(service, url))
            {
                host.Open();
                Console.WriteLine("Servidor sustituto del motor Aliquo en {0}engine.svc (Ctrl+C para terminar)", Aliquo.Core.Formats.URI(url));
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
