/*
 * Holds one LJ_DOCUMENTO_ECF row: its CODIGO_FILIAL, ID_DOCUMENTO_ECF and equipment, six nullable
 * counters, the issue time, a cancel flag and a hash, plus a collection of LOJA_VENDA_PARCELAS
 * rows that every new instance starts with.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    using System.Collections.Generic;
    
    public class LJ_DOCUMENTO_ECF
    {
        /// <summary>
        /// Starting the collection as an empty HashSet lets code add parcel rows to a fresh
        /// instance without a null check. The class has no Equals override, so adding the same
        /// instance twice keeps one entry.
        /// </summary>
        public LJ_DOCUMENTO_ECF()
        {
            this.LOJA_VENDA_PARCELAS = new HashSet<LOJA_VENDA_PARCELAS>();
        }
    
        public string CODIGO_FILIAL { get; set; }
        public int ID_DOCUMENTO_ECF { get; set; }
        public string ID_EQUIPAMENTO { get; set; }
        public string DENOMINACAO_DOCUMENTO { get; set; }
        /// <summary>
        /// The counters are nullable, so an unset counter is null rather than 0.
        /// </summary>
        public Nullable<int> COO { get; set; }
        public Nullable<int> CCF { get; set; }
        public Nullable<int> GNF { get; set; }
        public Nullable<int> CDC { get; set; }
        public Nullable<int> GRG { get; set; }
        public Nullable<int> CRZ { get; set; }
        /// <summary>
        /// This field is not nullable, so if it is never set it holds DateTime.MinValue.
        /// </summary>
        public System.DateTime DATA_HORA_EMISSAO { get; set; }
        public bool CANCELADO { get; set; }
        public byte[] LX_HASH { get; set; }
        public Nullable<byte> LX_STATUS_DOCUMENTO_ECF { get; set; }
    
        public virtual ICollection<LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELAS { get; set; }
    }
}
