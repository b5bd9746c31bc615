/*
 * Describes one payment form with its activation dates and value limits. It owns the
 * LOJA_VENDA_PGTO rows in a collection that the constructor starts empty.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    using System.Collections.Generic;
    
    public class LOJA_FORMAS_PGTO
    {
        public LOJA_FORMAS_PGTO()
        {
            this.LOJA_VENDA_PGTO = new HashSet<LOJA_VENDA_PGTO>();
        }
    
        public string COD_FORMA_PGTO { get; set; }
        public string FORMA_PGTO { get; set; }
        public Nullable<System.DateTime> DATA_CRIACAO { get; set; }
        public bool PERMITE_ALTERAR { get; set; }
        /// <summary>
        /// Both dates are nullable, and a lifted comparison with null returns false. For example,
        /// DateTime.Now &gt;= ATIVAR_EM is false when ATIVAR_EM is null.
        /// </summary>
        public Nullable<System.DateTime> ATIVAR_EM { get; set; }
        public Nullable<System.DateTime> DESATIVAR_EM { get; set; }
        /// <summary>
        /// With VALOR_MINIMO at 50, a value of 30 makes 30 &lt; VALOR_MINIMO true. With
        /// VALOR_MINIMO null, the same test is false.
        /// </summary>
        public Nullable<decimal> VALOR_MINIMO { get; set; }
        public Nullable<decimal> VALOR_MAXIMO { get; set; }
        public Nullable<System.DateTime> VENC_RELATIVO { get; set; }
        public int DESCONTO_POR_ITEM { get; set; }
        public Nullable<short> PARCELAS_CARTAO_INICIAL { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<int> LX_STATUS_REGISTRO { get; set; }
    
        public virtual ICollection<LOJA_VENDA_PGTO> LOJA_VENDA_PGTO { get; set; }
    }
}
