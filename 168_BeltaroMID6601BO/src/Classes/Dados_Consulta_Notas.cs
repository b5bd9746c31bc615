/*
 * Carries one row of note-query data as settable properties, with no logic; DataNota and
 * TipoProduto always hold a value, while Nota and the three protocol dates stay null when unset.
 */
using System;

namespace Beltaro.MID6601.BO.Classes
{
    public class Dados_Consulta_Notas
    {
        public DateTime DataNota { get; set; }

        /// <summary>
        /// Nullable, unlike NotaRetornoAPI.Nota, so a missing number stays null rather than 0.
        /// </summary>
        public Int64? Nota { get; set; }

        public string Serie { get; set; }

        public string StatusMID { get; set; }

        public string Motivo { get; set; }

        public string Chave { get; set; }

        public Int32 TipoProduto { get; set; }

        public string ProtocoloAutorizacao { get; set; }

        public string ProtocoloCancelamento { get; set; }

        public string ProtocoloInutilizacao { get; set; }

        public DateTime? DataAutorizacao { get; set; }

        public DateTime? DataCancelamento { get; set; }

        public DateTime? DataInutilizacao { get; set; }

    }
}
