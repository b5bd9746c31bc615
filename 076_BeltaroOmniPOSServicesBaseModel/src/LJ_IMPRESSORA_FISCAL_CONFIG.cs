/*
 * Records one configuration entry for a LOJA_IMPRESSORAS_FISCAIS row. It carries the same
 * CODIGO_FILIAL and ID_IMPRESSORA pair that the printer has, along with the user counters, version
 * details and a reference back to the printer.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    
    public class LJ_IMPRESSORA_FISCAL_CONFIG
    {
        public string CODIGO_FILIAL { get; set; }
        public short ID_IMPRESSORA { get; set; }
        public short ID_CONFIGURACAO { get; set; }
        public short NUMERO_USUARIO { get; set; }
        public Nullable<System.DateTime> DATA_HORA_USUARIO { get; set; }
        public short CRO_USUARIO { get; set; }
        public string VERSAO_SB { get; set; }
        public Nullable<System.DateTime> DATA_HORA_SB { get; set; }
        public string VERSAO_BIBLIOTECA { get; set; }
        /// <summary>
        /// DATA_FISCAL is not nullable, unlike the timestamps around it, so if it is never set it
        /// holds DateTime.MinValue.
        /// </summary>
        public System.DateTime DATA_FISCAL { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        /// <summary>
        /// GT_USUARIO is a nullable decimal, so null means no value was recorded, which is not the
        /// same as 0.
        /// </summary>
        public Nullable<decimal> GT_USUARIO { get; set; }
    
        public virtual LOJA_IMPRESSORAS_FISCAIS LOJA_IMPRESSORAS_FISCAIS { get; set; }
    }
}
