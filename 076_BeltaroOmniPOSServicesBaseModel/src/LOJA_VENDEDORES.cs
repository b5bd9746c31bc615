/*
 * Holds one row of data for a VENDEDOR code and CODIGO_FILIAL as settable properties, with no
 * validation or logic. The LOJA_VENDA_VENDEDORES rows that point to it are kept in a set that the
 * constructor starts empty.
 */
using System;
using System.Collections.Generic;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class LOJA_VENDEDORES
    {
        public LOJA_VENDEDORES()
        {
            // The set is non-null and empty at construction, but the public setter still lets a
            // caller replace it, including with null.
            this.LOJA_VENDA_VENDEDORES = new HashSet<LOJA_VENDA_VENDEDORES>();
        }
        public string VENDEDOR { get; set; }
        public string CODIGO_FILIAL { get; set; }
        public string VENDEDOR_APELIDO { get; set; }
        public string NOME_VENDEDOR { get; set; }
        public bool OPERA_CAIXA { get; set; }
        public Nullable<decimal> COMISSAO { get; set; }
        public string RG { get; set; }
        public string ENDERECO { get; set; }
        public string COMPLEMENTO { get; set; }
        public string CIDADE { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public string TELEFONE { get; set; }
        public string CPF { get; set; }
        public string GERENTE { get; set; }
        public string SENHA { get; set; }
        /// <summary>
        /// Both dates are nullable and nothing ties one to the other. A comparison such as
        /// DATA_DESATIVACAO &lt; DateTime.Now returns false, rather than throwing, when the value
        /// is null.
        /// </summary>
        public Nullable<System.DateTime> DATA_ATIVACAO { get; set; }
        public Nullable<System.DateTime> DATA_DESATIVACAO { get; set; }
        public string DESC_CARGO { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public bool ACESSO_GERENCIAL { get; set; }
        public string CHECKSUM { get; set; }
        public Nullable<decimal> COMISSAO_CLIENTE_AUSENTE { get; set; }
        public Nullable<int> ID_PERFIL { get; set; }
        public int LX_STATUS_VENDEDOR { get; set; }
        public string EMAIL { get; set; }
        /// <summary>
        /// This is int? here but short in LOJA_VENDA_VENDEDORES and LOJA_VENDA_PRODUTO. A value
        /// above 32767 set here cannot be carried into those rows without overflow.
        /// </summary>
        public Nullable<int> ID_VENDEDOR { get; set; }
        public string DIVISAO { get; set; }
        public string VENDEDOR_FRANQUIA { get; set; }
        public Nullable<decimal> COMISSAO_META2 { get; set; }
        public Nullable<decimal> COMISSAO_META3 { get; set; }
        public Nullable<decimal> COMISSAO_META4 { get; set; }

        public virtual ICollection<LOJA_VENDA_VENDEDORES> LOJA_VENDA_VENDEDORES { get; set; }
    }
}
