namespace ZalbeVio.Models {
    /// <summary>
    /// Holds the server URL, the credentials, the user, company and group IDs with their names, and
    /// the server token.
    /// </summary>
    public class DataConnection {

        /// <summary>
        /// Url al servidor
        /// </summary>
        public string URL { get; set; }
        /// <summary>
        /// Cuenta de usuario
        /// </summary>
        public string UserAccount { get; set; }
        /// <summary>
        /// Id del usuario
        /// </summary>
        public short UserId { get; set; }
        /// <summary>
        /// Nombre de usuario conectado (en función de la versión de licencia)
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// Password para acceso
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Id de la empresa conectada
        /// </summary>
        public short CompanyID { get; set; }
        /// <summary>
        /// Nombre de la empresa
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// Id del grupo de usuarios
        /// </summary>
        public short GroupID { get; set; }
        /// <summary>
        /// Nombre del grupo
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// Token usado para el servidor
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Returns only the hashed form of Password, never the plain text.
        /// </summary>
        internal string GetHashPassword() {
            // Null and empty both hash as an empty string, so HashPassword never receives null.
            if (string.IsNullOrEmpty(Password))
                return Aliquo.Core.Access.Tools.HashPassword(string.Empty);
            return Aliquo.Core.Access.Tools.HashPassword(Password);
        }
    }
}
