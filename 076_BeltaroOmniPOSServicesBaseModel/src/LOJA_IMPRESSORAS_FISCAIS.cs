/*
 * Describes one printer belonging to a LOJAS_VAREJO, carrying CODIGO_FILIAL and ID_IMPRESSORA. It
 * owns its LJ_IMPRESSORA_FISCAL_CONFIG rows in a collection that the constructor starts empty,
 * while the LOJAS_VAREJO reference stays null until it is set or loaded.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    using System.Collections.Generic;
    
    public class LOJA_IMPRESSORAS_FISCAIS
    {
        public LOJA_IMPRESSORAS_FISCAIS()
        {
            this.LJ_IMPRESSORA_FISCAL_CONFIG = new HashSet<LJ_IMPRESSORA_FISCAL_CONFIG>();
        }
    
        public string CODIGO_FILIAL { get; set; }
        public short ID_IMPRESSORA { get; set; }
        public string NUMERO_DE_SERIE { get; set; }
        public string IMPRESSORA { get; set; }
        public string TERMINAL { get; set; }
        public string MODELO { get; set; }
        public string FIRMWARE { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        /// <summary>
        /// VENDA_BRUTA_ATUAL is stored as a string, so any arithmetic on it needs parsing first.
        /// </summary>
        public string VENDA_BRUTA_ATUAL { get; set; }
        public Nullable<byte> LX_STATUS_IMPRESSORA { get; set; }
    
        public virtual ICollection<LJ_IMPRESSORA_FISCAL_CONFIG> LJ_IMPRESSORA_FISCAL_CONFIG { get; set; }
        public virtual LOJAS_VAREJO LOJAS_VAREJO { get; set; }
    }
}
