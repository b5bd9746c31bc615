/*
 * Id and Descricao pair; here Id is public, unlike the internal Ids in the client classes.
 */
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes.Integracao.Usuario
{
    public sealed class GrupoEcon
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
    }
}
