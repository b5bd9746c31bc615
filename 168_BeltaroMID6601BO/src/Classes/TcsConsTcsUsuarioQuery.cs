using System.Data.Objects;
using Beltaro.TCS0101.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;

    /// <summary>
    /// The MID6601 database's stored query LX_TCS.TCS_CONS_TCS_USUARIO (the TCS users, TCS_USUARIO of 155's
    /// model), which TcsUsuarioRules calls on the MID6601 context as a function import that no model holds:
    /// run as the stored query it is, its two values passed as parameters. It lives in the database (SQL
    /// Server), not in the SQLite stand-in.
    /// </summary>
    public static class TcsConsTcsUsuarioQuery
    {
        public static ObjectResult<TCS_USUARIO> TCS_CONS_TCS_USUARIO(this MID6601 context, string idUsuario, string statusUsuario)
        {
            return context.ExecuteStoreQuery<TCS_USUARIO>("EXEC LX_TCS.TCS_CONS_TCS_USUARIO {0}, {1}", idUsuario, statusUsuario);
        }
    }
}
