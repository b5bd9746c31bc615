/*
 * Plain data record: a short identifier, a code and description string, two flags, and the
 * LOJA_VENDA objects that point back to it.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class LOJA_MOTIVO_DEVOLUCAO
    {
        public LOJA_MOTIVO_DEVOLUCAO()
        {
            this.LOJA_VENDA = new HashSet<LOJA_VENDA>();
        }
    
        /// <summary>
        /// Same name and type as LOJA_VENDA.ID_MOTIVO_DEVOLUCAO, which is nullable there, so a
        /// LOJA_VENDA may hold no value.
        /// </summary>
        public short ID_MOTIVO_DEVOLUCAO { get; set; }
        public string COD_MOTIVO_DEVOLUCAO { get; set; }
        public string DESC_MOTIVO_DEVOLUCAO { get; set; }
        public bool APROVACAO_GERENTE { get; set; }
        public bool INATIVO { get; set; }
        public Nullable<int> LX_STATUS_REGISTRO { get; set; }
    
        public virtual ICollection<LOJA_VENDA> LOJA_VENDA { get; set; }
    }
}
