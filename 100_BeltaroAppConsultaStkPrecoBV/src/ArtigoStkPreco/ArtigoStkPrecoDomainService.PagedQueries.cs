#pragma warning disable 1591

namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Linq;
    using Beltaro.Tools;
    using data = Beltaro.Data;
    using Beltaro.Data;


    public partial class ArtigoStkPrecoDomainService  : DomainService, IDataServiceContext
    {
        #region Query Methods
        /// <summary>
        /// The Ignore attribute keeps RIA Services from exposing this method as a domain query
        /// operation, so it is reached only through code that calls it directly.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<ArtigoStkPreco> GetPagedArtigoStkPreco(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region // This code is generated to control server behaviours. It is executed only in server and cannot be extended. //
            // A null or empty string gives an empty list rather than a deserialization error, and
            // an empty list then makes every hasM flag below true, as if all properties had been
            // asked for.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() :
              SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Only the property names that EntitySearch accepts as valid are kept here, and every
            // hasM flag below is decided from this array alone.
            var registeredProperties = EntitySearch.GetValidProperties(entitySearch);
            // A property counts as filtered when the search names it or when the search names no
            // valid property at all, so an empty or null search marks every property as filtered.
            var hasM_CodArtigoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("CodArtigo");
            // The filter condition and its excluded counterpart on the next line are always
            // opposites: a filtered property gets the true meta condition here and the false one
            // there, and an unfiltered property gets the reverse.
            var CodArtigo_filters = hasM_CodArtigoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            // This is the complement of the condition above, so the two must change together;
            // swapping only one makes a property count as both filtered and excluded, or as
            // neither.
            var OtherExcludedProperties_CodArtigo_filter = hasM_CodArtigoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_CodigoBarraFilter = registeredProperties.Length == 0 || registeredProperties.Contains("CodigoBarra");
            var CodigoBarra_filters = hasM_CodigoBarraFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_CodigoBarra_filter = hasM_CodigoBarraFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_CodigoTabPrecoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("CodigoTabPreco");
            var CodigoTabPreco_filters = hasM_CodigoTabPrecoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_CodigoTabPreco_filter = hasM_CodigoTabPrecoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_CodSkuFilter = registeredProperties.Length == 0 || registeredProperties.Contains("CodSku");
            var CodSku_filters = hasM_CodSkuFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_CodSku_filter = hasM_CodSkuFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_ComEstoqueFilter = registeredProperties.Length == 0 || registeredProperties.Contains("ComEstoque");
            var ComEstoque_filters = hasM_ComEstoqueFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_ComEstoque_filter = hasM_ComEstoqueFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_ControlaSerialFilter = registeredProperties.Length == 0 || registeredProperties.Contains("ControlaSerial");
            var ControlaSerial_filters = hasM_ControlaSerialFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_ControlaSerial_filter = hasM_ControlaSerialFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_CorProdutoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("CorProduto");
            var CorProduto_filters = hasM_CorProdutoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_CorProduto_filter = hasM_CorProdutoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_DescArtigoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("DescArtigo");
            var DescArtigo_filters = hasM_DescArtigoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_DescArtigo_filter = hasM_DescArtigoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_DescArtigoVarianteValor01Filter = registeredProperties.Length == 0 || registeredProperties.Contains("DescArtigoVarianteValor01");
            var DescArtigoVarianteValor01_filters = hasM_DescArtigoVarianteValor01Filter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_DescArtigoVarianteValor01_filter = hasM_DescArtigoVarianteValor01Filter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_DescArtigoVarianteValor02Filter = registeredProperties.Length == 0 || registeredProperties.Contains("DescArtigoVarianteValor02");
            var DescArtigoVarianteValor02_filters = hasM_DescArtigoVarianteValor02Filter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_DescArtigoVarianteValor02_filter = hasM_DescArtigoVarianteValor02Filter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_DescArtigoVarianteValor03Filter = registeredProperties.Length == 0 || registeredProperties.Contains("DescArtigoVarianteValor03");
            var DescArtigoVarianteValor03_filters = hasM_DescArtigoVarianteValor03Filter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_DescArtigoVarianteValor03_filter = hasM_DescArtigoVarianteValor03Filter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_DescArtigoVarianteValor04Filter = registeredProperties.Length == 0 || registeredProperties.Contains("DescArtigoVarianteValor04");
            var DescArtigoVarianteValor04_filters = hasM_DescArtigoVarianteValor04Filter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_DescArtigoVarianteValor04_filter = hasM_DescArtigoVarianteValor04Filter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_DescArtigoVarianteValor05Filter = registeredProperties.Length == 0 || registeredProperties.Contains("DescArtigoVarianteValor05");
            var DescArtigoVarianteValor05_filters = hasM_DescArtigoVarianteValor05Filter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_DescArtigoVarianteValor05_filter = hasM_DescArtigoVarianteValor05Filter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_DescontoTabPrecoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("DescontoTabPreco");
            var DescontoTabPreco_filters = hasM_DescontoTabPrecoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_DescontoTabPreco_filter = hasM_DescontoTabPrecoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_DescSkuFilter = registeredProperties.Length == 0 || registeredProperties.Contains("DescSku");
            var DescSku_filters = hasM_DescSkuFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_DescSku_filter = hasM_DescSkuFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_DescVarianteResumido01Filter = registeredProperties.Length == 0 || registeredProperties.Contains("DescVarianteResumido01");
            var DescVarianteResumido01_filters = hasM_DescVarianteResumido01Filter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_DescVarianteResumido01_filter = hasM_DescVarianteResumido01Filter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_DescVarianteResumido02Filter = registeredProperties.Length == 0 || registeredProperties.Contains("DescVarianteResumido02");
            var DescVarianteResumido02_filters = hasM_DescVarianteResumido02Filter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_DescVarianteResumido02_filter = hasM_DescVarianteResumido02Filter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_DescVarianteResumido03Filter = registeredProperties.Length == 0 || registeredProperties.Contains("DescVarianteResumido03");
            var DescVarianteResumido03_filters = hasM_DescVarianteResumido03Filter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_DescVarianteResumido03_filter = hasM_DescVarianteResumido03Filter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_DescVarianteResumido04Filter = registeredProperties.Length == 0 || registeredProperties.Contains("DescVarianteResumido04");
            var DescVarianteResumido04_filters = hasM_DescVarianteResumido04Filter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_DescVarianteResumido04_filter = hasM_DescVarianteResumido04Filter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_DescVarianteResumido05Filter = registeredProperties.Length == 0 || registeredProperties.Contains("DescVarianteResumido05");
            var DescVarianteResumido05_filters = hasM_DescVarianteResumido05Filter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_DescVarianteResumido05_filter = hasM_DescVarianteResumido05Filter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_FilialFilter = registeredProperties.Length == 0 || registeredProperties.Contains("Filial");
            var Filial_filters = hasM_FilialFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_Filial_filter = hasM_FilialFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_IdArtigoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("IdArtigo");
            var IdArtigo_filters = hasM_IdArtigoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_IdArtigo_filter = hasM_IdArtigoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_IdArtigoVarianteValor01Filter = registeredProperties.Length == 0 || registeredProperties.Contains("IdArtigoVarianteValor01");
            var IdArtigoVarianteValor01_filters = hasM_IdArtigoVarianteValor01Filter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_IdArtigoVarianteValor01_filter = hasM_IdArtigoVarianteValor01Filter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_IdArtigoVarianteValor02Filter = registeredProperties.Length == 0 || registeredProperties.Contains("IdArtigoVarianteValor02");
            var IdArtigoVarianteValor02_filters = hasM_IdArtigoVarianteValor02Filter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_IdArtigoVarianteValor02_filter = hasM_IdArtigoVarianteValor02Filter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_IdArtigoVarianteValor03Filter = registeredProperties.Length == 0 || registeredProperties.Contains("IdArtigoVarianteValor03");
            var IdArtigoVarianteValor03_filters = hasM_IdArtigoVarianteValor03Filter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_IdArtigoVarianteValor03_filter = hasM_IdArtigoVarianteValor03Filter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_IdArtigoVarianteValor04Filter = registeredProperties.Length == 0 || registeredProperties.Contains("IdArtigoVarianteValor04");
            var IdArtigoVarianteValor04_filters = hasM_IdArtigoVarianteValor04Filter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_IdArtigoVarianteValor04_filter = hasM_IdArtigoVarianteValor04Filter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_IdArtigoVarianteValor05Filter = registeredProperties.Length == 0 || registeredProperties.Contains("IdArtigoVarianteValor05");
            var IdArtigoVarianteValor05_filters = hasM_IdArtigoVarianteValor05Filter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_IdArtigoVarianteValor05_filter = hasM_IdArtigoVarianteValor05Filter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_IdItemKitFilter = registeredProperties.Length == 0 || registeredProperties.Contains("IdItemKit");
            var IdItemKit_filters = hasM_IdItemKitFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_IdItemKit_filter = hasM_IdItemKitFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_IdSkuFilter = registeredProperties.Length == 0 || registeredProperties.Contains("IdSku");
            var IdSku_filters = hasM_IdSkuFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_IdSku_filter = hasM_IdSkuFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_IdSkuWebFilter = registeredProperties.Length == 0 || registeredProperties.Contains("IdSkuWeb");
            var IdSkuWeb_filters = hasM_IdSkuWebFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_IdSkuWeb_filter = hasM_IdSkuWebFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_IdTabPrecoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("IdTabPreco");
            var IdTabPreco_filters = hasM_IdTabPrecoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_IdTabPreco_filter = hasM_IdTabPrecoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_LimiteDescontoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("LimiteDesconto");
            var LimiteDesconto_filters = hasM_LimiteDescontoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_LimiteDesconto_filter = hasM_LimiteDescontoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_LojaFilter = registeredProperties.Length == 0 || registeredProperties.Contains("Loja");
            var Loja_filters = hasM_LojaFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_Loja_filter = hasM_LojaFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_LxEmbalagemFilter = registeredProperties.Length == 0 || registeredProperties.Contains("LxEmbalagem");
            var LxEmbalagem_filters = hasM_LxEmbalagemFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_LxEmbalagem_filter = hasM_LxEmbalagemFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_LxHashFilter = registeredProperties.Length == 0 || registeredProperties.Contains("LxHash");
            var LxHash_filters = hasM_LxHashFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_LxHash_filter = hasM_LxHashFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_PesoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("Peso");
            var Peso_filters = hasM_PesoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_Peso_filter = hasM_PesoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_PrecoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("Preco");
            var Preco_filters = hasM_PrecoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_Preco_filter = hasM_PrecoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_PrecoOriginalFilter = registeredProperties.Length == 0 || registeredProperties.Contains("PrecoOriginal");
            var PrecoOriginal_filters = hasM_PrecoOriginalFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_PrecoOriginal_filter = hasM_PrecoOriginalFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_StkSaldoQtdeFilter = registeredProperties.Length == 0 || registeredProperties.Contains("StkSaldoQtde");
            var StkSaldoQtde_filters = hasM_StkSaldoQtdeFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_StkSaldoQtde_filter = hasM_StkSaldoQtdeFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_TamanhoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("Tamanho");
            var Tamanho_filters = hasM_TamanhoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_Tamanho_filter = hasM_TamanhoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_UidDocumentoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("UidDocumento");
            var UidDocumento_filters = hasM_UidDocumentoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_UidDocumento_filter = hasM_UidDocumentoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_VariaPrecoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("VariaPreco");
            var VariaPreco_filters = hasM_VariaPrecoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_VariaPreco_filter = hasM_VariaPrecoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_GrupoProdutoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("GrupoProduto");
            var GrupoProduto_filters = hasM_GrupoProdutoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_GrupoProduto_filter = hasM_GrupoProdutoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_SubgrupoProdutoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("SubgrupoProduto");
            var SubgrupoProduto_filters = hasM_SubgrupoProdutoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_SubgrupoProduto_filter = hasM_SubgrupoProdutoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_ColecaoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("Colecao");
            var Colecao_filters = hasM_ColecaoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_Colecao_filter = hasM_ColecaoFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_FabricanteFilter = registeredProperties.Length == 0 || registeredProperties.Contains("Fabricante");
            var Fabricante_filters = hasM_FabricanteFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_Fabricante_filter = hasM_FabricanteFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_LinhaFilter = registeredProperties.Length == 0 || registeredProperties.Contains("Linha");
            var Linha_filters = hasM_LinhaFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_Linha_filter = hasM_LinhaFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_GriffeFilter = registeredProperties.Length == 0 || registeredProperties.Contains("Griffe");
            var Griffe_filters = hasM_GriffeFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_Griffe_filter = hasM_GriffeFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_CodCategoriaFilter = registeredProperties.Length == 0 || registeredProperties.Contains("CodCategoria");
            var CodCategoria_filters = hasM_CodCategoriaFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_CodCategoria_filter = hasM_CodCategoriaFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_CodSubcategoriaFilter = registeredProperties.Length == 0 || registeredProperties.Contains("CodSubcategoria");
            var CodSubcategoria_filters = hasM_CodSubcategoriaFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_CodSubcategoria_filter = hasM_CodSubcategoriaFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_OmsEnabledFilter = registeredProperties.Length == 0 || registeredProperties.Contains("OmsEnabled");
            var OmsEnabled_filters = hasM_OmsEnabledFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_OmsEnabled_filter = hasM_OmsEnabledFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_OmsProductPicturesFilter = registeredProperties.Length == 0 || registeredProperties.Contains("OmsProductPictures");
            var OmsProductPictures_filters = hasM_OmsProductPicturesFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_OmsProductPictures_filter = hasM_OmsProductPicturesFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_OmsProductNameFilter = registeredProperties.Length == 0 || registeredProperties.Contains("OmsProductName");
            var OmsProductName_filters = hasM_OmsProductNameFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_OmsProductName_filter = hasM_OmsProductNameFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_OmsProductPriceFilter = registeredProperties.Length == 0 || registeredProperties.Contains("OmsProductPrice");
            var OmsProductPrice_filters = hasM_OmsProductPriceFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_OmsProductPrice_filter = hasM_OmsProductPriceFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_PromotionsFilter = registeredProperties.Length == 0 || registeredProperties.Contains("Promotions");
            var Promotions_filters = hasM_PromotionsFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_Promotions_filter = hasM_PromotionsFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_AliquotaFilter = registeredProperties.Length == 0 || registeredProperties.Contains("Aliquota");
            var Aliquota_filters = hasM_AliquotaFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_Aliquota_filter = hasM_AliquotaFilter ? _falseMetaCondition : _trueMetaCondition;
            var hasM_IdSkuPrecoFilter = registeredProperties.Length == 0 || registeredProperties.Contains("IdSkuPreco");
            var IdSkuPreco_filters = hasM_IdSkuPrecoFilter ? _trueMetaCondition : _falseMetaCondition; //If the filter has been specified, the meta condition is ignored.
            var OtherExcludedProperties_IdSkuPreco_filter = hasM_IdSkuPrecoFilter ? _falseMetaCondition : _trueMetaCondition;
            var genWCond = string.Empty; //Preenchido sempre com a TransformEntitySearchInEntityQueryParam
            var whereParams = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The excluded filters are adjusted first, and only then are fields mapped, so the
            // mapped list is built from the adjusted search.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // The search fields are mapped to the data keys of ArtigoStkPreco before the condition
            // is built, so the generated condition refers to the entity's own members and not the
            // names the client sent.
            var entitySearchWithFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ArtigoStkPreco), true);
            // genWCond is passed by reference and filled here, and whereParams collects the
            // matching parameters, so the condition text and the parameter list must stay together
            // until the query is built.
            DbContextExtensions.GetEntityQueryExpression(entitySearchWithFields, ref genWCond, whereParams);
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The JSON expression is turned into Entity SQL against the same parameter list
                // used by the standard filters, so the parameters from both sources end up in one
                // list that goes with the combined condition.
                var jWCond = data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, whereParams);
                // The JSON condition is appended with " And " only when there is already a
                // condition; otherwise it stands alone, which avoids a leading operator. For
                // example, an empty standard condition and a JSON condition X give just X, while a
                // standard condition A gives A And X.
                if (!jWCond.IsNullOrEmpty()) genWCond = genWCond + (genWCond.IsNullOrEmpty() ? "" : " And ") + jWCond; }
            // When neither the standard filters nor the JSON expression produce a condition, the
            // where clause becomes the literal true, so the query text never holds an empty
            // predicate and every row passes.
            if (genWCond.IsNullOrEmpty()) genWCond = "true";

            #endregion
            #region OnSearching Replacement

            // The query is built by ArtigoStkPreco.OnSearchingReplacement from the finished
            // condition text, its parameters and the raw search list, so anything added to
            // genWCond or whereParams after this call has no effect.
            var query = ArtigoStkPreco.OnSearchingReplacement(DbContext, genWCond, whereParams, entitySearch);
            // This is an identity projection: every entity is returned as it is, with no members
            // reshaped or left out.
            query = query.Select(entity0 => entity0);

            #endregion
            // Distinct drops repeated rows from the combined query, so one result per distinct
            // entity value is returned, even when the underlying lookup yields the same row more
            // than once.
            return query.Distinct();
        }

        /// <summary>
        /// The Ignore attribute keeps this method out of the exposed domain operations, the same
        /// way as the product query above.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<ArtigoItensKit> GetPagedArtigoItensKit(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region // This code is generated to control server behaviours. It is executed only in server and cannot be extended. //
            // The search string is still deserialized even though the result is not filtered, so
            // malformed search text can still fail here before the empty list is returned.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() :
              SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #endregion
            #region  // Wire-up code //
            #region OnSearching Replacement
                // This lookup always returns a new empty list, whatever search, skip, take or JSON
                // expression is given, so callers get zero kit items and never null.
                IEnumerable<ArtigoItensKit> m_temp = new List<ArtigoItensKit>();
                // The return type is IEnumerable rather than IQueryable, so no database query is
                // built or sent for this lookup.
                return m_temp;
            #endregion
            #endregion
        }
        #endregion
    }
}
