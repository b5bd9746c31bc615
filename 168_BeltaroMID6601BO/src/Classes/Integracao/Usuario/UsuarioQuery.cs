using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Usuario
{
    /// <summary>
    /// Filter of the users read: version to read from, a user (by name or id), all user types or only the
    /// allowed profiles, and a record cap.
    /// </summary>
    public sealed class UsuarioQuery
    {
        public string ResultSetVersion { get; set; }
        public string NomeUsuario { get; set; }
        public string UidUsuario { get; set; }
        public Nullable<bool> AllUserTypes { get; set; }
        public Nullable<int> QtdMaxRegistros { get; set; }
    }
}
