/*
 * Builds the read-only ArtigoStkPreco object from a stock-and-price row (entity0) and a second row
 * (entity1) that carries product grouping fields. The bu.ll method first checks whether the row's
 * promotion window contains dtAtual. Only then does it derive a discount. It then copies, trims
 * and defaults the source columns into a new instance. GetFlatEntities and ResetDetails give the
 * entity a flat shape with no details. The bw and bx classes only declare boolean array fields
 * named per property and hold no logic.
 */
namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    using Beltaro.POSConector.BM;
    using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.MobHelper;
	using System;
	using System.Collections.Generic;
	using System.Globalization;
    using System.Runtime.Serialization;
    using System.Data.Linq.Mapping;
    using System.Data.EntityClient;
    using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;

    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco")]
    [BeltaroPublicationView(PrimaryKeys = "ArtigoStkPreco.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.POSConector.BM.ConectorPOS")]
    [Serializable]
    [DataContract(Name = "ArtigoStkPreco", IsReference = false)]
    [FunctionalPoint(ClassDescription = " ", DisplayName = "", SizeGridConfigurations = null, ReplicationKey = "", CompositionHierarchy = new string[]{ "ArtigoStkPreco","ArtigoStkPreco.ArtigoItensKit"}, IsOlap = false, OlapCatalogName = "", CubeName = "", IsAggregationView = false, ForceAggregationPaging = false, HasLocalResultEntityAdapters = false, TemporaryKeyName = "", ReadOnly = false, SubQueryInfo = null, EdmEntityName = "POS_PRECO_ESTOQUE", EntityRelations = null, EdmParentEntityName = null, IsIQueryable = true)]
    public partial class ArtigoStkPreco : Entity
    {
        // Returns a new list on each call whose single element is this instance, so callers that
        // flatten a composition get just the root entity.
        public virtual List<object> GetFlatEntities()
        {
            var list = new List<object>();
            list.Add(this);
            
            return list; 
        }

        // The body is empty, so calling it leaves the instance unchanged.
        public virtual void ResetDetails()
        {}

        private sealed partial class bu
        {
            /// <summary>
            /// Maps one source row pair to a fresh ArtigoStkPreco. The discount is computed before
            /// the object is built, because DescontoTabPreco in the initializer depends on the
            /// promotion window check.
            /// </summary>
            internal ArtigoStkPreco ll(POS_PRECO_ESTOQUE_PROC entity0, f<string, string, string, string, string, string, string, string, string, PRODUTOS_TAMANHOS> entity1)
            {
                // Divisor for PROMOCAO_DESCONTO, which is treated as a percentage: a value of 15
                // means 15 percent of PRECO.
                int percentual = 100;
                // A promotion date equal to 1900-01-01 is treated the same as a missing date,
                // meaning no limit on that side of the window.
                var dataVazia = new DateTime(1900, 1, 1);

                // The start is accepted when it is empty, equals the 1900 sentinel, or is on or
                // before dtAtual. For example, a start of 2 March with dtAtual of 5 March passes,
                // and a start of 10 March fails.
                bool inicioValido = (!entity0.INICIO_PROMOCAO.IsNullOrEmpty() && dtAtual >= entity0.INICIO_PROMOCAO)
                    || entity0.INICIO_PROMOCAO.IsNullOrEmpty()
                    || entity0.INICIO_PROMOCAO == dataVazia;

                // Stays 0 when either the start or the end check fails, so a row outside its
                // promotion window gets no discount.
                decimal? desconto = 0;
                if (inicioValido)
                {
                    // Checked only after the start passed. The rule mirrors the start: an empty
                    // end, the sentinel, or an end on or after dtAtual is accepted, and a
                    // comparison that is equal counts as inside the window.
                    bool fimValido = (!entity0.FIM_PROMOCAO.IsNullOrEmpty() && dtAtual <= entity0.FIM_PROMOCAO)
                        || entity0.FIM_PROMOCAO.IsNullOrEmpty()
                        || entity0.FIM_PROMOCAO == dataVazia;

                    if (fimValido)
                    {
                        // The first branch wins when both prices are positive: PRECO 100 and
                        // PRECO_LIQUIDO 80 give 20.00, rounded to 2 places. Otherwise a positive
                        // percentage is used without rounding: PRECO 200 and PROMOCAO_DESCONTO 15
                        // give 200 * 15 / 100 = 30. If PRECO is null on that path, the nullable
                        // arithmetic makes desconto null rather than 0.
                        if (entity0.PRECO > 0 && entity0.PRECO_LIQUIDO > 0)
                            desconto = Math.Round(entity0.PRECO.GetValueOrDefault() - entity0.PRECO_LIQUIDO.GetValueOrDefault(), 2);
                        else if (entity0.PROMOCAO_DESCONTO > 0)
                            desconto = entity0.PRECO * entity0.PROMOCAO_DESCONTO / percentual;
                        else
                            desconto = 0;
                    }
                }

                // ComEstoque is true only for a stock value above zero. Nullable ids and sizes
                // fall back to 0, and VariaPreco falls back to false. DescArtigoVarianteValor01
                // joins the trimmed colour text and code, so "AZUL " and "01 " give "AZUL [01]".
                // DescVarianteResumido02 reads a property named from the size, "TAMANHO_3" for
                // TAMANHO 3, from entity1.b. The grouping strings from entity1 become "" when null
                // and are then trimmed.
                var artigo = new ArtigoStkPreco
                {
                    Aliquota = entity0.ALIQUOTA,
                    CodArtigo = entity0.PRODUTO,
                    CodigoBarra = entity0.CODIGO_BARRA,
                    CodigoTabPreco = "",
                    CodSku = entity0.PRODUTO,
                    ComEstoque = entity0.ESTOQUE.HasValue && entity0.ESTOQUE > 0,
                    ControlaSerial = false,
                    CorProduto = entity0.COR_PRODUTO.Trim(),
                    DescArtigo = entity0.DESC_PROD_NF,
                    DescArtigoVarianteValor01 = entity0.DESC_COR_PRODUTO.Trim() + " [" + entity0.COR_PRODUTO.Trim() + "]",
                    DescArtigoVarianteValor02 = entity0.TAMANHO.ToString(),
                    DescArtigoVarianteValor03 = "",
                    DescArtigoVarianteValor04 = "",
                    DescArtigoVarianteValor05 = "",
                    DescSku = entity0.DESC_PROD_NF,
                    DescVarianteResumido01 = entity0.COR_PRODUTO,
                    DescVarianteResumido02 = ObjectExtension.GetPropertyValue(entity1.b, "TAMANHO_" + entity0.TAMANHO.ToString()).ToString().Trim(),
                    DescVarianteResumido03 = "",
                    DescVarianteResumido04 = "",
                    DescVarianteResumido05 = "",
                    Filial = "",
                    IdArtigo = entity0.ID_ARTIGO ?? 0,
                    IdArtigoVarianteValor01 = 0,
                    IdArtigoVarianteValor02 = 0,
                    IdArtigoVarianteValor03 = 0,
                    IdArtigoVarianteValor04 = 0,
                    IdArtigoVarianteValor05 = 0,
                    IdSku = entity0.ID_SKU ?? 0,
                    IdSkuWeb = "",
                    IdTabPreco = 0,
                    IdSkuPreco = null,
                    LimiteDesconto = entity0.LIMITE_DESCONTO,
                    Loja = "",
                    Preco = entity0.PRECO_LIQUIDO,
                    PrecoOriginal = entity0.PRECO,
                    DescontoTabPreco = desconto,
                    StkSaldoQtde = entity0.ESTOQUE,
                    Tamanho = entity0.TAMANHO ?? 0,
                    UidDocumento = "",
                    VariaPreco = entity0.VARIA_PRECO_COR ?? false,
                    LxEmbalagem = entity0.MONTAGEM_KIT.GetValueOrDefault(),
                    Peso = entity0.PESO,
                    GrupoProduto = (entity1.GRUPO_PRODUTO ?? "").Trim(),
                    SubgrupoProduto = (entity1.SUBGRUPO_PRODUTO ?? "").Trim(),
                    Colecao = (entity1.COLECAO ?? "").Trim(),
                    Fabricante = (entity1.FABRICANTE ?? "").Trim(),
                    Linha = (entity1.LINHA ?? "").Trim(),
                    Griffe = (entity1.GRIFFE ?? "").Trim(),
                    CodCategoria = (entity1.COD_CATEGORIA ?? "").Trim(),
                    CodSubcategoria = (entity1.COD_SUBCATEGORIA ?? "").Trim(),
                    LxHash = EncryptExtension.Encrypt(entity0.PRODUTO.Trim() + "|" + entity0.PRECO.GetValueOrDefault().ToString("0.00", CultureInfo.InvariantCulture).Trim())
                };

                // The returned LxHash is the Encrypt result of the trimmed PRODUTO, a pipe, and
                // PRECO formatted as "0.00" with invariant culture. For example, "ABC" and 12.5
                // become "ABC|12.50", and a null PRECO becomes "0.00". Changing the format or
                // culture changes every hash.
                return artigo;
            }
        }

        // Holds one public boolean array field per flag, grouped as has/hasNo pairs by property
        // name, with no methods of its own.
        private sealed class bw
        {
            /// <summary>
            /// Each field is a separate array that starts as null. Nothing in this class allocates
            /// or sizes them.
            /// </summary>
            public bool[] hasCodArtigo;
            public bool[] hasNoCodArtigo;
            public bool[] hasCodigoBarra;
            public bool[] hasNoCodigoBarra;
            public bool[] hasCodigoTabPreco;
            public bool[] hasNoCodigoTabPreco;
            public bool[] hasCodSku;
            public bool[] hasNoCodSku;
            public bool[] hasComEstoque;
            public bool[] hasNoComEstoque;
            public bool[] hasControlaSerial;
            public bool[] hasNoControlaSerial;
            public bool[] hasCorProduto;
            public bool[] hasNoCorProduto;
            public bool[] hasDescArtigo;
            public bool[] hasNoDescArtigo;
            public bool[] hasDescArtigoVarianteValor01;
            public bool[] hasNoDescArtigoVarianteValor01;
            public bool[] hasDescArtigoVarianteValor02;
            public bool[] hasNoDescArtigoVarianteValor02;
            public bool[] hasDescArtigoVarianteValor03;
            public bool[] hasNoDescArtigoVarianteValor03;
            public bool[] hasDescArtigoVarianteValor04;
            public bool[] hasNoDescArtigoVarianteValor04;
            public bool[] hasDescArtigoVarianteValor05;
            public bool[] hasNoDescArtigoVarianteValor05;
            public bool[] hasDescSku;
            public bool[] hasNoDescSku;
            public bool[] hasDescVarianteResumido01;
            public bool[] hasNoDescVarianteResumido01;
            public bool[] hasDescVarianteResumido02;
            public bool[] hasNoDescVarianteResumido02;
            public bool[] hasDescVarianteResumido03;
            public bool[] hasNoDescVarianteResumido03;
            public bool[] hasDescVarianteResumido04;
            public bool[] hasNoDescVarianteResumido04;
            public bool[] hasDescVarianteResumido05;
            public bool[] hasNoDescVarianteResumido05;
            public bool[] hasFilial;
            public bool[] hasNoFilial;
            public bool[] hasIdArtigo;
            public bool[] hasNoIdArtigo;
            public bool[] hasIdArtigoVarianteValor01;
            public bool[] hasNoIdArtigoVarianteValor01;
            public bool[] hasIdArtigoVarianteValor02;
            public bool[] hasNoIdArtigoVarianteValor02;
            public bool[] hasIdArtigoVarianteValor03;
            public bool[] hasNoIdArtigoVarianteValor03;
            public bool[] hasIdArtigoVarianteValor04;
            public bool[] hasNoIdArtigoVarianteValor04;
            public bool[] hasIdArtigoVarianteValor05;
            public bool[] hasNoIdArtigoVarianteValor05;
            public bool[] hasIdSku;
            public bool[] hasNoIdSku;
            public bool[] hasIdSkuWeb;
            public bool[] hasNoIdSkuWeb;
            public bool[] hasIdTabPreco;
            public bool[] hasNoIdTabPreco;
            public bool[] hasLimiteDesconto;
            public bool[] hasNoLimiteDesconto;
            public bool[] hasLoja;
            public bool[] hasNoLoja;
            public bool[] hasPreco;
            public bool[] hasNoPreco;
            public bool[] hasPrecoOriginal;
            public bool[] hasNoPrecoOriginal;
            public bool[] hasStkSaldoQtde;
            public bool[] hasNoStkSaldoQtde;
            public bool[] hasTamanho;
            public bool[] hasNoTamanho;
            public bool[] hasUidDocumento;
            public bool[] hasNoUidDocumento;
            public bool[] hasVariaPreco;
            public bool[] hasNoVariaPreco;
            /// <summary>
            /// Unlike the entries above, hasPeso has no matching hasNo field.
            /// </summary>
            public bool[] hasPeso;
        }

        // Same shape as bw, but it covers only six properties, each with a has/hasNo pair.
        private sealed class bx
        {
            /// <summary>
            /// These fields also start as null, since the class never assigns them.
            /// </summary>
            public bool[] hasCodArtigo;
            public bool[] hasNoCodArtigo;
            public bool[] hasCodigoTabPreco;
            public bool[] hasNoCodigoTabPreco;
            public bool[] hasCodSku;
            public bool[] hasNoCodSku;
            public bool[] hasDescArtigo;
            public bool[] hasNoDescArtigo;
            public bool[] hasDescSku;
            public bool[] hasNoDescSku;
            public bool[] hasFilial;
            public bool[] hasNoFilial;
        }
    }
}
