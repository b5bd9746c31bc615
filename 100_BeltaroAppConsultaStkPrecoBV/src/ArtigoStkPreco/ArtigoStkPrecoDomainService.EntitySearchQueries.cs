/*
 * Builds entity search queries over the ArtigoStkPreco data for this domain service. Each method
 * takes the same two inputs: a serialized list of EntitySearch filters and an optional JSON filter
 * expression. The ArtigoStkPreco query turns both inputs into one Entity SQL predicate text and a
 * shared list of ObjectParameter values. It hands them to ArtigoStkPreco.OnSearchingReplacement
 * and returns a distinct, composable IQueryable. The two ArtigoItensKit methods parse the
 * serialized filters the same way, but always return an empty sequence.
 */
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Newtonsoft.Json;
using Beltaro.POSConector.BM;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco;
namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    #region DomainService
    public partial class ArtigoStkPrecoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this method out of the operations RIA Services exposes to
        /// clients, so only server code can call it. It parses serializedEntitySearch and never
        /// reads jEntitySearch. The result is an empty ArtigoItensKit sequence whatever filters are
        /// passed, so a caller enumerating it always sees zero items.
        /// </summary>
        [Ignore()]
        public IEnumerable<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoItensKit> GetArtigoItensKitByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty filter list without calling the serializer.
            // Any other text goes through SerializationManager, which must be able to read it as a
            // List of EntitySearch. The parsed list has no effect on what this method returns.
            List<EntitySearch> eSearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            // The result is a concrete in-memory list typed as IEnumerable, not an IQueryable.
            // Callers therefore get nothing to compose further against the database.
            IEnumerable<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoItensKit> result = new List<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoItensKit>();

            // The new list is always empty when it is returned here.
            return (result);
        }

        /// <summary>
        /// Ignore keeps this method off the client-facing RIA Services surface. It builds the main
        /// ArtigoStkPreco search in six steps: parse the filters, work out which property names
        /// they mention, apply the excluded-filter rules, render the filters to Entity SQL, append
        /// the optional JSON filter with And, and then run the combined predicate through
        /// OnSearchingReplacement. Duplicate entities are removed before the query is returned.
        /// </summary>
        [Ignore()]
        public IQueryable<ArtigoStkPreco> GetArtigoStkPrecoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // An empty or null serializedEntitySearch means no filters, which leads to the
            // match-all predicate further down. Otherwise SerializationManager parses the text
            // into EntitySearch objects. The same eSearch object is later adjusted, converted, and
            // finally passed unchanged in identity to OnSearchingReplacement.
            List<EntitySearch> eSearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // EntitySearch.GetValidProperties reduces the parsed filters to an array of property
            // names. Every flag pair below tests that array, and an array of length zero is
            // treated as if every property were valid.
            string[] eValidProperties = EntitySearch.GetValidProperties(eSearch);
            // Each property gets a pair of flags. The IsValid flag holds _trueMetaCondition when
            // the valid-name array is empty or contains that exact name, and _falseMetaCondition
            // otherwise. The IsNotValid flag holds the opposite. For example, with
            // eValidProperties equal to just "Preco", PrecoIsValid is _trueMetaCondition and
            // CodArtigoIsValid is _falseMetaCondition. With an empty array, every IsValid flag is
            // _trueMetaCondition.
            bool[] eProperty_CodArtigoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("CodArtigo") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_CodArtigoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("CodArtigo") ? _falseMetaCondition : _trueMetaCondition;
            // Name matching uses Contains on the string array, so it is exact and case-sensitive:
            // "codigobarra" would not make this flag valid.
            bool[] eProperty_CodigoBarraIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("CodigoBarra") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_CodigoBarraIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("CodigoBarra") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_CodigoTabPrecoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("CodigoTabPreco") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_CodigoTabPrecoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("CodigoTabPreco") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_CodSkuIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_CodSkuIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_ComEstoqueIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("ComEstoque") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_ComEstoqueIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("ComEstoque") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_ControlaSerialIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("ControlaSerial") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_ControlaSerialIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("ControlaSerial") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_CorProdutoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("CorProduto") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_CorProdutoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("CorProduto") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_DescArtigoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescArtigo") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_CodClassifFiscalIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("CodClassifFiscal") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_DescArtigoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescArtigo") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_DescArtigoVarianteValor01IsValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescArtigoVarianteValor01") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_DescArtigoVarianteValor01IsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescArtigoVarianteValor01") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_DescArtigoVarianteValor02IsValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescArtigoVarianteValor02") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_DescArtigoVarianteValor02IsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescArtigoVarianteValor02") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_DescArtigoVarianteValor03IsValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescArtigoVarianteValor03") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_DescArtigoVarianteValor03IsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescArtigoVarianteValor03") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_DescArtigoVarianteValor04IsValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescArtigoVarianteValor04") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_DescArtigoVarianteValor04IsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescArtigoVarianteValor04") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_DescArtigoVarianteValor05IsValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescArtigoVarianteValor05") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_DescArtigoVarianteValor05IsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescArtigoVarianteValor05") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_DescontoTabPrecoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescontoTabPreco") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_DescontoTabPrecoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescontoTabPreco") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_DescSkuIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_DescSkuIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_DescVarianteResumido01IsValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescVarianteResumido01") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_DescVarianteResumido01IsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescVarianteResumido01") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_DescVarianteResumido02IsValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescVarianteResumido02") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_DescVarianteResumido02IsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescVarianteResumido02") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_DescVarianteResumido03IsValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescVarianteResumido03") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_DescVarianteResumido03IsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescVarianteResumido03") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_DescVarianteResumido04IsValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescVarianteResumido04") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_DescVarianteResumido04IsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescVarianteResumido04") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_DescVarianteResumido05IsValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescVarianteResumido05") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_DescVarianteResumido05IsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("DescVarianteResumido05") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_FilialIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("Filial") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_FilialIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("Filial") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_IdArtigoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdArtigo") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_IdArtigoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdArtigo") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_IdArtigoVarianteValor01IsValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdArtigoVarianteValor01") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_IdArtigoVarianteValor01IsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdArtigoVarianteValor01") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_IdArtigoVarianteValor02IsValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdArtigoVarianteValor02") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_IdArtigoVarianteValor02IsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdArtigoVarianteValor02") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_IdArtigoVarianteValor03IsValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdArtigoVarianteValor03") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_IdArtigoVarianteValor03IsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdArtigoVarianteValor03") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_IdArtigoVarianteValor04IsValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdArtigoVarianteValor04") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_IdArtigoVarianteValor04IsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdArtigoVarianteValor04") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_IdArtigoVarianteValor05IsValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdArtigoVarianteValor05") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_IdArtigoVarianteValor05IsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdArtigoVarianteValor05") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_IdItemKitIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdItemKit") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_IdItemKitIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdItemKit") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_IdSkuIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_IdSkuIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_IdSkuWebIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdSkuWeb") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_IdSkuWebIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdSkuWeb") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_IdTabPrecoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdTabPreco") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_IdTabPrecoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdTabPreco") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_LimiteDescontoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("LimiteDesconto") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_LimiteDescontoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("LimiteDesconto") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_LojaIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("Loja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_LojaIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("Loja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_LxEmbalagemIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("LxEmbalagem") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_LxEmbalagemIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("LxEmbalagem") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_LxHashIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("LxHash") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_LxHashIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("LxHash") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_PesoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("Peso") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_PesoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("Peso") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_PrecoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("Preco") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_PrecoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("Preco") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_PrecoOriginalIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("PrecoOriginal") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_PrecoOriginalIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("PrecoOriginal") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_StkSaldoQtdeIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("StkSaldoQtde") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_StkSaldoQtdeIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("StkSaldoQtde") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_TamanhoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("Tamanho") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_TamanhoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("Tamanho") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_UidDocumentoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("UidDocumento") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_UidDocumentoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("UidDocumento") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_VariaPrecoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("VariaPreco") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_VariaPrecoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("VariaPreco") ? _falseMetaCondition : _trueMetaCondition;
            // From here to the Griffe pair, the checked names are GrupoProduto, SubgrupoProduto,
            // Colecao, Fabricante, Linha and Griffe, exactly as they must appear in the search.
            // They differ from the Descricao and Desc suffixes in the variable names.
            bool[] eProperty_GrupoProdutoDescricaoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("GrupoProduto") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_GrupoProdutoDescricaoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("GrupoProduto") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_SubgrupoProdutoDescricaoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("SubgrupoProduto") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_SubgrupoProdutoDescricaoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("SubgrupoProduto") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_ColecaoDescIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("Colecao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_ColecaoDescIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("Colecao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_FabricanteDescIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("Fabricante") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_FabricanteDescIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("Fabricante") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_LinhaDescIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("Linha") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_LinhaDescIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("Linha") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_GriffeDescIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("Griffe") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_GriffeDescIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("Griffe") ? _falseMetaCondition : _trueMetaCondition;
            // The category and subcategory pairs follow the same rule. An empty name array still
            // counts them as valid.
            bool[] eProperty_CodCategoriaIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("CodCategoria") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_CodCategoriaIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("CodCategoria") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_CodSubcategoriaIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("CodSubcategoria") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_CodSubcategoriaIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("CodSubcategoria") ? _falseMetaCondition : _trueMetaCondition;
            // The Oms and Promotions pairs use the same ternary pattern. Their names are also
            // compared literally against the array GetValidProperties returns.
            bool[] eProperty_OmsEnabledIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("OmsEnabled") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_OmsEnabledIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("OmsEnabled") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_OmsProductPicturesIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("OmsProductPictures") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_OmsProductPicturesIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("OmsProductPictures") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_OmsProductNameIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("OmsProductName") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_OmsProductNameIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("OmsProductName") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_OmsProductPriceIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("OmsProductPrice") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_OmsProductPriceIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("OmsProductPrice") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_PromotionsIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("Promotions") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_PromotionsIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("Promotions") ? _falseMetaCondition : _trueMetaCondition;
            bool[] eProperty_AliquotaIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("Aliquota") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_AliquotaIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("Aliquota") ? _falseMetaCondition : _trueMetaCondition;
            // IdSkuPreco is the last flag pair computed before the Entity SQL predicate is built.
            bool[] eProperty_IdSkuPrecoIsValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdSkuPreco") ? _trueMetaCondition : _falseMetaCondition;
            bool[] eProperty_IdSkuPrecoIsNotValid = eValidProperties.Length == 0 || eValidProperties.Contains("IdSkuPreco") ? _falseMetaCondition : _trueMetaCondition;
            // The predicate text starts empty. GetEntityQueryExpression fills it through its ref
            // parameter, and the JSON branch may extend it. Its final value decides whether the
            // match-all fallback applies.
            string entitySql = string.Empty;
            // This one parameter list collects values from both the EntitySearch rendering and the
            // JSON expression rendering. It is then passed as a whole to OnSearchingReplacement,
            // so the predicate text from both sources refers to the same collection.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // No return value is kept, so this step acts on eSearch itself, applying the rules
            // from GetExcludedFilters. It must run before the conversion on the next line, which
            // reads eSearch and so only sees filters after this adjustment.
            EntitySearch.AdjustExcludedFilters(eSearch, GetExcludedFilters());
            // ReplaceFieldToFilterDataKey builds a separate list mapped against the ArtigoStkPreco
            // type. Only this converted list is rendered to Entity SQL, while
            // OnSearchingReplacement still receives the adjusted eSearch.
            List<EntitySearch> convertedExludedfilters = EntitySearch.ReplaceFieldToFilterDataKey(eSearch, typeof(ArtigoStkPreco), true);
            // This renders the converted filters into entitySql, with "it" as the entity alias,
            // and adds their values to parameters. When the list yields no condition, entitySql
            // can remain empty.
            DbContextExtensions.GetEntityQueryExpression(convertedExludedfilters, ref entitySql, parameters, alias: "it");
            // The JSON filter is optional. When jEntitySearch is null or empty, only the
            // EntitySearch part shapes the predicate.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // JExpressionToEntitySql reads the JSON expression against the model from GetEDM()
                // and adds its values to the same parameters list.
                string jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The two parts are joined only when both are present. Existing text A and JSON
                // text B become "A And B". Empty existing text gives just "B", and an empty B
                // leaves A untouched.
                if (!jEntityFilter.IsNullOrEmpty())
                    entitySql = entitySql + (entitySql.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
            // With no filters from either source, the predicate becomes the literal "true". This
            // keeps a valid Entity SQL condition that matches every row, so an empty search
            // returns all entities rather than failing.
            if (entitySql.IsNullOrEmpty())
                entitySql = "true";
            // OnSearchingReplacement receives the context, the predicate, the shared parameters
            // and the adjusted eSearch, and produces the base query. The identity Select leaves
            // each entity as it is. Distinct then removes duplicate entities before anything is
            // returned.
            var query = ArtigoStkPreco.OnSearchingReplacement(this.DbContext, entitySql, parameters, eSearch)
                .Select(entity0 => entity0).Distinct();
            // The result is still an IQueryable, so a caller can compose further operators onto it
            // before it is enumerated.
            return query;
        }

        /// <summary>
        /// Ignore hides this variant from RIA Services clients as well. Like
        /// GetArtigoItensKitByEntitySearch, it parses the serialized filters, never reads
        /// jEntitySearch, and always yields an empty ArtigoItensKit sequence.
        /// </summary>
        [Ignore()]
        public IEnumerable<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoItensKit> GetArtigoItensKitByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty input skips the serializer and produces an empty list. Other text
            // must be readable by SerializationManager as a List of EntitySearch, but the list
            // does not shape the result.
            List<EntitySearch> eSearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            // The returned collection is a new, empty in-memory list typed as IEnumerable, so
            // nothing here reaches DbContext.
            IEnumerable<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoItensKit> result = new List<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoItensKit>();

            // Callers always receive zero ArtigoItensKit items from this method, whatever filters
            // they pass.
            return (result);
        }
    }
    #endregion
}
