using Aliquo.Core.Access;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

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
            // The "cdp/" path is appended directly to what Formats.URI returns, and the download
            // opens with the default handler.
            Process.Start(string.Format("{0}cdp/", Aliquo.Core.Formats.URI(url)));
            // Shutdown goes through the dispatcher so this method can be called from a thread
            // other than the UI thread.
            System.Windows.Application.Current.Dispatcher.Invoke(() => System.Windows.Application.Current.Shutdown());
        }

        /// <summary>
        /// Cifra la contraseña para el usuario de Windows antes de guardarla en la configuración
        /// </summary>
        public static string ProtectPassword(string password)
        {
            // A null password is stored as an encrypted empty string. Because of the CurrentUser
            // scope, only the same Windows user can decrypt the result.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password ?? string.Empty), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// Descifra la contraseña guardada; si no hay o no se puede descifrar, sin contraseña
        /// </summary>
        public static string UnprotectPassword(string password)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(password ?? string.Empty), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                return null;
            }
        }
    }
}
