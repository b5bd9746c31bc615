/*
 * Data record centered on the OPERACAO_VENDA string, which LOJA_VENDA, LOJA_PEDIDO and
 * LOJA_OPERACOES_PGTOS also carry with the same name and type. It mixes required bool flags,
 * optional decimal limits and dates, and two collections of objects that refer back to it.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    using System.Collections.Generic;
    
    public partial class LOJA_OPERACOES_VENDA
    {
        public LOJA_OPERACOES_VENDA()
        {
            // Both collections start empty rather than null, so callers can add related objects
            // right after construction; a HashSet keeps a given instance only once.
            this.LOJA_VENDA = new HashSet<LOJA_VENDA>();
            this.LJ_FIDELIDADE_OPERACAO_VENDA = new HashSet<LJ_FIDELIDADE_OPERACAO_VENDA>();
        }
    
        public string OPERACAO_VENDA { get; set; }
        public string DESC_OPERACAO_VENDA { get; set; }
        /// <summary>
        /// Non-nullable bools like this one start as false on a new object, so an unset flag cannot
        /// be told apart from one set to false.
        /// </summary>
        public bool CADASTRA_CLIENTE { get; set; }
        public Nullable<decimal> DESCONTO_OPERACAO { get; set; }
        public Nullable<decimal> LIMITE_DESCONTO { get; set; }
        public bool USA_TABELA_PADRAO { get; set; }
        public string CODIGO_TAB_PRECO { get; set; }
        public bool ALTERA_TABELA { get; set; }
        public bool ALTERA_PRECO { get; set; }
        public bool ALTERA_DESCONTO { get; set; }
        public Nullable<decimal> PORCENTAGEM_ABATER_COMISSAO { get; set; }
        public bool PGTOS_EM_ABERTO { get; set; }
        public bool OPERACAO_INATIVA { get; set; }
        public Nullable<decimal> DESCONTO_POR_ITEM { get; set; }
        public Nullable<System.DateTime> DATA_ATIVACAO { get; set; }
        public Nullable<System.DateTime> DATA_DESATIVACAO { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<decimal> LIMITE_DESCONTO_GERENTE { get; set; }
        public bool ALTERA_DESCONTO_PGTO { get; set; }
        public bool ALTERA_PRECO_BRUTO { get; set; }
        /// <summary>
        /// Unlike the plain bool flags above, these two have three states; test them with == true
        /// or GetValueOrDefault(), since null is neither true nor false.
        /// </summary>
        public Nullable<bool> DESCONTO_ITEM_VENDA { get; set; }
        public Nullable<bool> DESCONTO_ITEM_TROCA { get; set; }
        public Nullable<decimal> LIMITE_DESCONTO_ITEM { get; set; }
        public Nullable<decimal> LIMITE_DESCONTO_ITEM_GERENTE { get; set; }
        public Nullable<int> ID_OPERACAO_VENDA { get; set; }
        public Nullable<int> LX_STATUS_REGISTRO { get; set; }
    
        public virtual ICollection<LOJA_VENDA> LOJA_VENDA { get; set; }
        public virtual ICollection<LJ_FIDELIDADE_OPERACAO_VENDA> LJ_FIDELIDADE_OPERACAO_VENDA { get; set; }
    }
}
