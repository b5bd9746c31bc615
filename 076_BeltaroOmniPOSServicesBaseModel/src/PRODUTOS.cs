/*
 * Holds one product row as plain settable properties and keeps two child sets, PRODUTO_CORES and
 * PRODUTOS_BARRA, both started empty by the constructor. Each PRODUTOS_BARRA row points back
 * through its PRODUTOS reference and also repeats the PRODUTO code as a string. The object link
 * and the string can therefore disagree unless whoever builds them sets both. The class has no
 * methods, validation or computed values, and every price, cost and flag holds exactly what was
 * assigned.
 */
using System;
using System.Collections.Generic;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class PRODUTOS
    {
        public PRODUTOS()
        {
            // Empty HashSets let callers Add children without null checks. PRODUTOS_BARRA does not
            // override Equals, so that set compares by reference: the same object added twice is
            // kept once, while two separate objects with identical fields are both kept.
            this.PRODUTO_CORES = new HashSet<PRODUTO_CORES>();
            this.PRODUTOS_BARRA = new HashSet<PRODUTOS_BARRA>();
        }
        public string CODIGO_PRECO { get; set; }
        /// <summary>
        /// Adding a PRODUTOS_BARRA to the set does not fill in its PRODUTOS reference or its
        /// PRODUTO string; each of those is a separate assignment.
        /// </summary>
        public string PRODUTO { get; set; }
        public string MATERIAL { get; set; }
        public string PERIODO_PCP { get; set; }
        public string TABELA_OPERACOES { get; set; }
        public Nullable<decimal> FATOR_OPERACOES { get; set; }
        public string CLASSIF_FISCAL { get; set; }
        public string TIPO_PRODUTO { get; set; }
        public string TABELA_MEDIDAS { get; set; }
        public string DESC_PRODUTO { get; set; }
        public string GRUPO_PRODUTO { get; set; }
        public string SUBGRUPO_PRODUTO { get; set; }
        public string COLECAO { get; set; }
        public string GRADE { get; set; }
        public string DESC_PROD_NF { get; set; }
        public string LINHA { get; set; }
        public string GRIFFE { get; set; }
        public string CARTELA { get; set; }
        public string UNIDADE { get; set; }
        public Nullable<decimal> PESO { get; set; }
        /// <summary>
        /// Non-nullable bools such as REVENDA and INATIVO read false when never set, so an unset
        /// flag cannot be told apart from an explicit false. The Nullable&lt;bool&gt;
        /// PERMITE_ENTREGA_FUTURA below can be null.
        /// </summary>
        public bool REVENDA { get; set; }
        public string REFER_FABRICANTE { get; set; }
        public string MODELAGEM { get; set; }
        public bool SORTIMENTO_COR { get; set; }
        public string FABRICANTE { get; set; }
        public bool SORTIMENTO_TAMANHO { get; set; }
        public string OBS { get; set; }
        public bool VARIA_PRECO_COR { get; set; }
        public bool VARIA_PRECO_TAM { get; set; }
        public string PONTEIRO_PRECO_TAM { get; set; }
        public bool VARIA_CUSTO_COR { get; set; }
        public bool PERTENCE_A_CONJUNTO { get; set; }
        public string TRIBUT_ICMS { get; set; }
        public string TRIBUT_ORIGEM { get; set; }
        public bool VARIA_CUSTO_TAM { get; set; }
        /// <summary>
        /// The numbered CUSTO_REPOSICAO, PRECO_REPOSICAO and PRECO_A_VISTA_REPOSICAO properties
        /// have no array or indexer behind them. Code that picks one by number must map the number
        /// itself, for example 3 to CUSTO_REPOSICAO3.
        /// </summary>
        public Nullable<decimal> CUSTO_REPOSICAO1 { get; set; }
        public Nullable<decimal> CUSTO_REPOSICAO2 { get; set; }
        public Nullable<decimal> CUSTO_REPOSICAO3 { get; set; }
        public Nullable<decimal> CUSTO_REPOSICAO4 { get; set; }
        public Nullable<System.DateTime> DATA_REPOSICAO { get; set; }
        public string ESTILISTA { get; set; }
        public string MODELISTA { get; set; }
        public Nullable<int> TAMANHO_BASE { get; set; }
        public Nullable<int> GIRO_ENTREGA { get; set; }
        public bool INATIVO { get; set; }
        public bool ENVIA_LOJA_VAREJO { get; set; }
        public bool ENVIA_LOJA_ATACADO { get; set; }
        public bool ENVIA_REPRESENTANTE { get; set; }
        public bool ENVIA_VAREJO_INTERNET { get; set; }
        public bool ENVIA_ATACADO_INTERNET { get; set; }
        public string MODELO { get; set; }
        public string REDE_LOJAS { get; set; }
        public Nullable<decimal> FABRICANTE_ICMS_ABATER { get; set; }
        public Nullable<int> FABRICANTE_PRAZO_PGTO { get; set; }
        public Nullable<decimal> TAXA_JUROS_DEFLACIONAR { get; set; }
        public Nullable<decimal> TAXAS_IMPOSTOS_APLICAR { get; set; }
        public Nullable<decimal> PRECO_REPOSICAO_1 { get; set; }
        public Nullable<decimal> PRECO_REPOSICAO_2 { get; set; }
        public Nullable<decimal> PRECO_REPOSICAO_3 { get; set; }
        public Nullable<decimal> PRECO_REPOSICAO_4 { get; set; }
        public Nullable<decimal> PRECO_A_VISTA_REPOSICAO_1 { get; set; }
        public Nullable<decimal> PRECO_A_VISTA_REPOSICAO_2 { get; set; }
        public Nullable<decimal> PRECO_A_VISTA_REPOSICAO_3 { get; set; }
        public Nullable<decimal> PRECO_A_VISTA_REPOSICAO_4 { get; set; }
        public Nullable<decimal> FABRICANTE_FRETE { get; set; }
        public Nullable<short> DROP_DE_TAMANHOS { get; set; }
        public Nullable<System.DateTime> DATA_CADASTRAMENTO { get; set; }
        public string STATUS_PRODUTO { get; set; }
        public Nullable<int> TIPO_STATUS_PRODUTO { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public string COD_CATEGORIA { get; set; }
        public string COD_SUBCATEGORIA { get; set; }
        public Nullable<short> SEXO_TIPO { get; set; }
        /// <summary>
        /// A byte holds 0 to 255, so assigning an int such as 300 needs a cast, and in an unchecked
        /// context it wraps to 44.
        /// </summary>
        public Nullable<byte> INDICADOR_CFOP { get; set; }
        public Nullable<int> ID_EXCECAO_GRUPO { get; set; }
        public string CONTA_CONTABIL { get; set; }
        public string CONTA_CONTABIL_COMPRA { get; set; }
        public string CONTA_CONTABIL_VENDA { get; set; }
        public string CONTA_CONTABIL_DEV_COMPRA { get; set; }
        public string CONTA_CONTABIL_DEV_VENDA { get; set; }
        public Nullable<bool> PERMITE_ENTREGA_FUTURA { get; set; }
        /// <summary>
        /// With == this array matches only the same instance. Two arrays with identical bytes need
        /// an element-wise comparison such as SequenceEqual.
        /// </summary>
        public byte[] LX_HASH { get; set; }
        public bool POSSUI_GTIN { get; set; }
        public Nullable<int> ID_ARTIGO { get; set; }
        public Nullable<byte> MONTAGEM_KIT { get; set; }
        public Nullable<int> LX_STATUS_REGISTRO { get; set; }

        public virtual ICollection<PRODUTO_CORES> PRODUTO_CORES { get; set; }
        public virtual ICollection<PRODUTOS_BARRA> PRODUTOS_BARRA { get; set; }
    }
}
