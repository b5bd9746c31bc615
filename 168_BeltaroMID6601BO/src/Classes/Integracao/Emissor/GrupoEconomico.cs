/*
 * Plain record of an economic group and its currency settings; the group id and the legal-entity
 * id are nullable, so either may be absent.
 */
using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    public sealed class GrupoEconomico
    {
        public Nullable<int> IdGrpEcon { get; set; }
        public int CodigoIndicadorMoeda { get; set; }
        public Nullable<int> IdentificadorPessoaJurica { get; set; }
        public string Descricao { get; set; }
        public bool MoedaForte { get; set; }
        /// <summary>
        /// A Byte, so the factor is limited to whole values 0 to 255.
        /// </summary>
        public Byte FatorCambio { get; set; }
    }
}
