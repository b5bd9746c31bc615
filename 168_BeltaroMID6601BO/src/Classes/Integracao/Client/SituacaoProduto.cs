/*
 * Status record for one Produto: an Ativo flag stored as a byte, a DataInicio to DataFim range and
 * a TempoProcessoIncompleto count.
 */
using Beltaro.MID6601.EDM;
using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Client
{
    public sealed class SituacaoProduto
    {
        internal int Id { get; set; }

        public int Produto { get; set; }
        public byte Ativo { get; set; }
        /// <summary>
        /// These dates are not nullable, so a date that is never set stays DateTime.MinValue.
        /// </summary>
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public int TempoProcessoIncompleto { get; set; }      

        public int LxSituacaoProduto { get; set; }
    }
}
