// Sustituto de Aliquo.Core (librería del fabricante que ningún registro sirve): tipos de acceso
// que usan ZalbeVio y el servidor sustituto, con los miembros que su código llama.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;

namespace Aliquo.Core.Access
{
    public enum TerminalType { CDP }

    public enum PasswordSecurityType { }

    [DataContract]
    public class LoginPlugIn { }

    [DataContract]
    public class LoginUser
    {
        [DataMember] public string Account { get; set; }
        [DataMember] public string Password { get; set; }
        [DataMember] public string TerminalVersion { get; set; }
        [DataMember] public TerminalType TerminalType { get; set; }
    }

    [DataContract]
    public class LoginCompany
    {
        [DataMember] public short CompanyId { get; set; }
        [DataMember] public string CompanyName { get; set; }
        [DataMember] public short GroupId { get; set; }
        [DataMember] public string GroupName { get; set; }
        [DataMember] public short UserId { get; set; }
    }

    [DataContract]
    public class LoginUserResponse
    {
        [DataMember] public List<LoginCompany> Companies { get; set; }
        [DataMember] public bool UpdateTerminalVersion { get; set; }
    }

    [DataContract]
    public class LoginTerminal
    {
        [DataMember] public string MachineName { get; set; }
        [DataMember] public string TerminalVersion { get; set; }
        [DataMember] public TerminalType TerminalType { get; set; }
    }

    [DataContract]
    public class LoginConnection
    {
        [DataMember] public LoginTerminal InfoTerminal { get; set; }
    }

    [DataContract]
    public class LoginConnectionResponse
    {
        [DataMember] public string ErrorStr { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public string TokenConnection { get; set; }
    }

    [DataContract]
    public class LifeSignalResponse
    {
        [DataMember] public bool UpdateTerminalVersion { get; set; }
    }

    /// <summary>
    /// Cabecera que el terminal añade a cada llamada al servidor
    /// </summary>
    [DataContract]
    public class CustomHeader
    {
        public const string HeaderName = "CustomHeader";
        public const string HeaderNamespace = "http://engine.ixtano.net";

        [DataMember] public short CompanyID { get; set; }
        [DataMember] public short GroupID { get; set; }
        [DataMember] public short UserID { get; set; }
        [DataMember] public string UserAccount { get; set; }
        [DataMember] public string UserName { get; set; }
        [DataMember] public TimeSpan MachineTimeZone { get; set; }
        [DataMember] public string MachineCultureName { get; set; }
        [DataMember] public string Token { get; set; }
    }

    public static class Tools
    {
        /// <summary>
        /// Resumen SHA-256 de la contraseña en hexadecimal
        /// </summary>
        public static string HashPassword(string password)
        {
            using (var sha = SHA256.Create())
            {
                var builder = new StringBuilder();
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? string.Empty)))
                    builder.Append(b.ToString("x2"));
                return builder.ToString();
            }
        }
    }
}
