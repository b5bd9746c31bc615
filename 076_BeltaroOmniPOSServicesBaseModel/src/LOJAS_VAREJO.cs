/*
 * Holds one LOJAS_VAREJO row with its SEQUENCIA_ fields, status and ID_LOJA. It owns four child
 * collections, LOJA_PEDIDO, LOJA_VENDA, LOJA_TERMINAIS and LOJA_IMPRESSORAS_FISCAIS, which the
 * constructor starts as empty HashSets. The single FILIAIS reference is not initialized, so it
 * stays null until it is set or loaded.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    using System.Collections.Generic;
    
    public class LOJAS_VAREJO
    {
        public LOJAS_VAREJO()
        {
            this.LOJA_PEDIDO = new HashSet<LOJA_PEDIDO>();
            this.LOJA_VENDA = new HashSet<LOJA_VENDA>();
            this.LOJA_TERMINAIS = new HashSet<LOJA_TERMINAIS>();
            this.LOJA_IMPRESSORAS_FISCAIS = new HashSet<LOJA_IMPRESSORAS_FISCAIS>();
        }
    
        public string CODIGO_FILIAL { get; set; }
        public string FILIAL { get; set; }
        /// <summary>
        /// Most sequences are strings, while SEQUENCIA_PEDIDO is a nullable int. Advancing a string
        /// sequence therefore needs the caller to parse and format it.
        /// </summary>
        public string SEQUENCIA_TICKET { get; set; }
        public string SEQUENCIA_RESERVA { get; set; }
        public string SEQUENCIA_SAIDAS { get; set; }
        public string SEQUENCIA_ENTRADAS { get; set; }
        public string SEQUENCIA_CLIENTES { get; set; }
        public string SENHA_TECNICA { get; set; }
        public Nullable<int> SEQUENCIA_PEDIDO { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public string SEQUENCIA_FATURA { get; set; }
        public string SEQUENCIA_RECIBO { get; set; }
        public string SEQUENCIA_PRE_VENDA { get; set; }
        public string SEQUENCIA_DAV { get; set; }
        /// <summary>
        /// LX_STATUS_LOJA is not nullable, so it is 0 when unset.
        /// </summary>
        public int LX_STATUS_LOJA { get; set; }
        public Nullable<int> PERG_FUNCIONARIO { get; set; }
        public string SEQUENCIA_VALE { get; set; }
        public Nullable<int> ID_LOJA { get; set; }
    
        public virtual ICollection<LOJA_PEDIDO> LOJA_PEDIDO { get; set; }
        public virtual ICollection<LOJA_VENDA> LOJA_VENDA { get; set; }
        /// <summary>
        /// This single reference is null on a new instance, unlike the collections.
        /// </summary>
        public virtual FILIAIS FILIAIS { get; set; }
        public virtual ICollection<LOJA_TERMINAIS> LOJA_TERMINAIS { get; set; }
        public virtual ICollection<LOJA_IMPRESSORAS_FISCAIS> LOJA_IMPRESSORAS_FISCAIS { get; set; }
    }
}
