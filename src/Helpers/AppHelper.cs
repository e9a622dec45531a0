using Aliquo.Core.Access;
using System;
using System.Diagnostics;
using System.Reflection;

namespace ZalbeVio.Helpers
{
    internal static class AppHelper
    {
        public static string GetLongVersionString()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Datos de este terminal que se envían al servidor
        /// </summary>
        public static LoginTerminal GetInfoTerminal()
        {
            return new LoginTerminal
            {
                MachineName = Environment.MachineName,
                TerminalVersion = GetLongVersionString(),
                TerminalType = TerminalType.CDP
            };
        }

        /// <summary>
        /// Abre la descarga del terminal en el servidor y cierra el programa
        /// </summary>
        public static void UpdateCDP(string url)
        {
            Process.Start(string.Format("{0}cdp/", Aliquo.Core.Formats.URI(url)));
            System.Windows.Application.Current.Dispatcher.Invoke(() => System.Windows.Application.Current.Shutdown());
        }
    }
}
