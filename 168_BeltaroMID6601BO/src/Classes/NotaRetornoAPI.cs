/*
 * Mirrors Dados_Consulta_Notas field by field, adds the Boolean Contingencia, and declares Nota as
 * a non-nullable Int64, so an unset number reads 0 rather than null.
 */
using System;

namespace Beltaro.MID6601.BO.Classes
{
    public class NotaRetornoAPI
    {
        public DateTime DataNota { get; set; }
        public Int64 Nota { get; set; }
        public string Serie { get; set; }
        public string StatusMID { get; set; }
        public string Motivo { get; set; }
        /// <summary>
        /// Defaults to false when it is not set.
        /// </summary>
        public Boolean Contingencia { get; set; }
        public string Chave { get; set; }
        public Int32 TipoProduto { get; set; }
        public String ProtocoloAutorizacao { get; set; }
        public DateTime? DataAutorizacao { get; set; }
        public String ProtocoloCancelamento { get; set; }
        public DateTime? DataCancelamento { get; set; }
        public String ProtocoloInutilizacao { get; set; }
        public DateTime? DataInutilizacao { get; set; }


    }
}
