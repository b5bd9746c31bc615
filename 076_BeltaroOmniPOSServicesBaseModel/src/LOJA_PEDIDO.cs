/*
 * Data record for a LOJA_PEDIDO, with identifying values, quantities and amounts, fiscal and
 * delivery fields, and references to LOJA_PEDIDO_TIPO, CLIENTES_VAREJO and LOJAS_VAREJO plus four
 * child collections. Each child class (LOJA_PEDIDO_PGTO, LOJA_PEDIDO_PRODUTO,
 * LOJA_PEDIDO_VENDEDOR, LOJA_PEDIDO_VENDA) repeats the CODIGO_FILIAL_ORIGEM and PEDIDO pair and
 * holds a LOJA_PEDIDO reference back. A child can therefore be matched to its parent either by
 * those two values or by the object.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class LOJA_PEDIDO
    {
        public LOJA_PEDIDO()
        {
            // The four child collections start empty, so code can add children right after
            // construction without a null check.
            this.LOJA_PEDIDO_PGTO = new HashSet<LOJA_PEDIDO_PGTO>();
            this.LOJA_PEDIDO_PRODUTO = new HashSet<LOJA_PEDIDO_PRODUTO>();
            this.LOJA_PEDIDO_VENDEDOR = new HashSet<LOJA_PEDIDO_VENDEDOR>();
            this.LOJA_PEDIDO_VENDA = new HashSet<LOJA_PEDIDO_VENDA>();
        }
    
        public string CODIGO_FILIAL_ORIGEM { get; set; }
        public int PEDIDO { get; set; }
        public string CODIGO_FILIAL_RETIRADA { get; set; }
        public Nullable<System.DateTime> DATA { get; set; }
        /// <summary>
        /// Non-nullable short, so it reads 0 until set. It shares its name and type with
        /// LOJA_PEDIDO_TIPO.TIPO_PEDIDO, but assigning the LOJA_PEDIDO_TIPO reference below does
        /// not change it in this class.
        /// </summary>
        public short TIPO_PEDIDO { get; set; }
        public string VENDEDOR { get; set; }
        public string CODIGO_CLIENTE { get; set; }
        public Nullable<int> QTDE_TOTAL { get; set; }
        /// <summary>
        /// Nullable decimals combine with lifted operators: a VALOR_TOTAL of 100 minus a null
        /// DESCONTO gives null, not 100. Use GetValueOrDefault() where an unset value should count
        /// as zero.
        /// </summary>
        public Nullable<decimal> VALOR_TOTAL { get; set; }
        public Nullable<decimal> DESCONTO { get; set; }
        public string OPERACAO_VENDA { get; set; }
        public string COD_FORMA_PGTO { get; set; }
        public string CODIGO_TAB_PRECO { get; set; }
        public bool CANCELADO { get; set; }
        public bool ENTREGUE { get; set; }
        public string OBS { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<System.DateTime> PREVISAO_RETORNO { get; set; }
        public Nullable<bool> DIGITACAO_ENCERRADA { get; set; }
        public Nullable<byte> LX_TIPO_PRE_VENDA { get; set; }
        public string SEQUENCIAL_PRE_VENDA { get; set; }
        public Nullable<int> COO_DAV { get; set; }
        public string CPF_CGC_ECF { get; set; }
        /// <summary>
        /// Three-state flag; null, false and true are distinct values, so an if test needs == true
        /// or GetValueOrDefault().
        /// </summary>
        public Nullable<bool> PF_PJ_ECF { get; set; }
        public Nullable<bool> NAO_GRAVA_CPF_ECF { get; set; }
        public Nullable<decimal> FRETE { get; set; }
        public string NOME_ENTREGA { get; set; }
        public string MENSAGEM_CARTAO { get; set; }
        public string TRANSPORTADORA { get; set; }
        public string TRACKING { get; set; }
        public Nullable<bool> B2C_LOJA { get; set; }
        public Nullable<short> MOTIVO_CANCELAMENTO { get; set; }
        public Nullable<bool> CONFERIDO { get; set; }
        public Nullable<int> VOLUME { get; set; }
        public Nullable<decimal> PESO { get; set; }
        public string FORMA_ENVIO { get; set; }
        public string ID_EQUIPAMENTO_DAV { get; set; }
        public Nullable<int> CCF_VENDA { get; set; }
        public Nullable<System.Guid> UID_ATENDIMENTO { get; set; }
        public string IDENTIFICACAO_CLIENTE { get; set; }
        /// <summary>
        /// Arrays are reference types: the getter hands out the same array, so writing into it
        /// changes this object's value without going through the setter.
        /// </summary>
        public byte[] LX_HASH { get; set; }
        public Nullable<int> COO_VENDA { get; set; }
        public Nullable<int> ID_ACAO_CAMPANHA { get; set; }
        public Nullable<byte> LX_STATUS_PEDIDO { get; set; }
        public Nullable<bool> DAV_IMPRESSO { get; set; }
        public string CODIGO_SITE { get; set; }
    
        public virtual LOJA_PEDIDO_TIPO LOJA_PEDIDO_TIPO { get; set; }
        public virtual ICollection<LOJA_PEDIDO_PGTO> LOJA_PEDIDO_PGTO { get; set; }
        public virtual ICollection<LOJA_PEDIDO_PRODUTO> LOJA_PEDIDO_PRODUTO { get; set; }
        public virtual ICollection<LOJA_PEDIDO_VENDEDOR> LOJA_PEDIDO_VENDEDOR { get; set; }
        public virtual CLIENTES_VAREJO CLIENTES_VAREJO { get; set; }
        public virtual LOJAS_VAREJO LOJAS_VAREJO { get; set; }
        public virtual ICollection<LOJA_PEDIDO_VENDA> LOJA_PEDIDO_VENDA { get; set; }
    }
}
