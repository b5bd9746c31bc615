/*
 * Lists one MOTIVO_CANCELAMENTO code with its text and owns a LOJA_VENDA collection, which the
 * constructor starts empty.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    using System.Collections.Generic;
    
    public class LOJA_MOTIVOS_CANCELAMENTOS
    {
        public LOJA_MOTIVOS_CANCELAMENTOS()
        {
            this.LOJA_VENDA = new HashSet<LOJA_VENDA>();
        }
    
        /// <summary>
        /// MOTIVO_CANCELAMENTO is a short, the same type as
        /// LOJA_CAIXA_LANCAMENTOS.MOTIVO_CANCELAMENTO.
        /// </summary>
        public short MOTIVO_CANCELAMENTO { get; set; }
        public string DESC_MOTIVO { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<int> LX_STATUS_REGISTRO { get; set; }
    
        public virtual ICollection<LOJA_VENDA> LOJA_VENDA { get; set; }
    }
}
