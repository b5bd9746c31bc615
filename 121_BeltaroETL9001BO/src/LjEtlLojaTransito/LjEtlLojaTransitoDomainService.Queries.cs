namespace Beltaro.ETL9001.BO.LjEtlLojaTransito
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9503.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// The transfers' (LOJA_TRANSITO, with their branch's code, the ones not yet entered at the store, as the transfers'
    /// count reads them) and their product lines' main queries, which its slices and 143's transit load call.
    /// </summary>
    public partial class LjEtlLojaTransitoDomainService
    {
        [Ignore]
        private void AuthorizeLojaTransitoQuery(string operations, Func<AuthorizationResult> authorize)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = authorize();
                    if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
        }

        [Ignore]
        private string WhereClause(string serializedEntitySearch, Type entityType, List<ObjectParameter> parameterList, out List<EntitySearch> entitySearchList)
        {
            entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, entityType, true), ref whereClause, parameterList, "", "it", 0);
            return whereClause.IsNullOrEmpty() ? "true" : whereClause;
        }

        [Ignore]
        private IQueryable<LojaTransitoProduto> SelectLojaTransitoProduto(IQueryable<LOJA_TRANSITO_PRODUTO> source)
        {
            return source.Select(entity1 => new LojaTransitoProduto()
            {
                CorProduto = entity1.COR_PRODUTO,
                DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                En1 = (int?)entity1.EN1,
                En10 = entity1.EN10,
                En11 = entity1.EN11,
                En12 = entity1.EN12,
                En13 = entity1.EN13,
                En14 = entity1.EN14,
                En15 = entity1.EN15,
                En16 = entity1.EN16,
                En17 = entity1.EN17,
                En18 = entity1.EN18,
                En19 = entity1.EN19,
                En2 = entity1.EN2,
                En20 = entity1.EN20,
                En21 = entity1.EN21,
                En22 = entity1.EN22,
                En23 = entity1.EN23,
                En24 = entity1.EN24,
                En25 = entity1.EN25,
                En26 = entity1.EN26,
                En27 = entity1.EN27,
                En28 = entity1.EN28,
                En29 = entity1.EN29,
                En3 = entity1.EN3,
                En30 = entity1.EN30,
                En31 = entity1.EN31,
                En32 = entity1.EN32,
                En33 = entity1.EN33,
                En34 = entity1.EN34,
                En35 = entity1.EN35,
                En36 = entity1.EN36,
                En37 = entity1.EN37,
                En38 = entity1.EN38,
                En39 = entity1.EN39,
                En4 = entity1.EN4,
                En40 = entity1.EN40,
                En41 = entity1.EN41,
                En42 = entity1.EN42,
                En43 = entity1.EN43,
                En44 = entity1.EN44,
                En45 = entity1.EN45,
                En46 = entity1.EN46,
                En47 = entity1.EN47,
                En48 = entity1.EN48,
                En5 = entity1.EN5,
                En6 = entity1.EN6,
                En7 = entity1.EN7,
                En8 = entity1.EN8,
                En9 = entity1.EN9,
                EntregaPedido = entity1.ENTREGA_PEDIDO,
                Filial = entity1.FILIAL,
                PedidoCompra = entity1.PEDIDO_COMPRA,
                Preco1 = entity1.PRECO1,
                Preco2 = entity1.PRECO2,
                Preco3 = entity1.PRECO3,
                Preco4 = entity1.PRECO4,
                Produto = entity1.PRODUTO,
                QtdeSaida = (int?)entity1.QTDE_SAIDA,
                RomaneioProduto = entity1.ROMANEIO_PRODUTO,
                Valor = entity1.VALOR
            });
        }

        [Ignore]
        private IQueryable<LojaTransito> SelectLojaTransito(IQueryable<LOJA_TRANSITO> source, bool noAssociations)
        {
            var transits = source.Select(entity => new { entity = entity, entityAl1 = entity.FILIAIS }).Where(transit => !transit.entity.LANCADO_LOJA);
            if (noAssociations)
            {
                return transits.Select(transit => new LojaTransito()
                {
                    CgcFornecedor = transit.entity.CGC_FORNECEDOR,
                    ChaveNfe = transit.entity.CHAVE_NFE,
                    CodigoFilial = transit.entityAl1.COD_FILIAL,
                    CodigoTabPreco = transit.entity.CODIGO_TAB_PRECO,
                    DataParaTransferencia = transit.entity.DATA_PARA_TRANSFERENCIA,
                    Emissao = transit.entity.EMISSAO,
                    EntradaPor = transit.entity.ENTRADA_POR,
                    FatorPreco = transit.entity.FATOR_PRECO,
                    Filial = transit.entity.FILIAL,
                    FilialOrigem = transit.entity.FILIAL_ORIGEM,
                    Fornecedor = transit.entity.FORNECEDOR,
                    LancadoLoja = transit.entity.LANCADO_LOJA,
                    NumeroNfTransferencia = transit.entity.NUMERO_NF_TRANSFERENCIA,
                    Obs = transit.entity.OBS,
                    QtdeTotal = transit.entity.QTDE_TOTAL,
                    Responsavel = transit.entity.RESPONSAVEL,
                    RomaneioNfSaida = transit.entity.ROMANEIO_NF_SAIDA,
                    RomaneioProduto = transit.entity.ROMANEIO_PRODUTO,
                    SerieNf = transit.entity.SERIE_NF,
                    SerieNfEntrada = transit.entity.SERIE_NF_ENTRADA,
                    TipoEntradaSaida = transit.entity.TIPO_ENTRADA_SAIDA,
                    ValorTotal = transit.entity.VALOR_TOTAL,
                    FiltroRep = "FILIAL=" + EntityFunctions.Left(transit.entity.FILIAL + "                         ", 25) + "{#}ROMANEIO_PRODUTO=" + transit.entity.ROMANEIO_PRODUTO,
                    TabelaRep = "LOJA_TRANSITO"
                });
            }

            return transits.Select(transit => new LojaTransito()
            {
                CgcFornecedor = transit.entity.CGC_FORNECEDOR,
                ChaveNfe = transit.entity.CHAVE_NFE,
                CodigoFilial = transit.entityAl1.COD_FILIAL,
                CodigoTabPreco = transit.entity.CODIGO_TAB_PRECO,
                DataParaTransferencia = transit.entity.DATA_PARA_TRANSFERENCIA,
                Emissao = transit.entity.EMISSAO,
                EntradaPor = transit.entity.ENTRADA_POR,
                FatorPreco = transit.entity.FATOR_PRECO,
                Filial = transit.entity.FILIAL,
                FilialOrigem = transit.entity.FILIAL_ORIGEM,
                Fornecedor = transit.entity.FORNECEDOR,
                LancadoLoja = transit.entity.LANCADO_LOJA,
                NumeroNfTransferencia = transit.entity.NUMERO_NF_TRANSFERENCIA,
                Obs = transit.entity.OBS,
                QtdeTotal = transit.entity.QTDE_TOTAL,
                Responsavel = transit.entity.RESPONSAVEL,
                RomaneioNfSaida = transit.entity.ROMANEIO_NF_SAIDA,
                RomaneioProduto = transit.entity.ROMANEIO_PRODUTO,
                SerieNf = transit.entity.SERIE_NF,
                SerieNfEntrada = transit.entity.SERIE_NF_ENTRADA,
                TipoEntradaSaida = transit.entity.TIPO_ENTRADA_SAIDA,
                ValorTotal = transit.entity.VALOR_TOTAL,
                FiltroRep = "FILIAL=" + EntityFunctions.Left(transit.entity.FILIAL + "                         ", 25) + "{#}ROMANEIO_PRODUTO=" + transit.entity.ROMANEIO_PRODUTO,
                TabelaRep = "LOJA_TRANSITO",
                LojaTransitoProdutoList = this.ObjectContext.LOJA_TRANSITO_PRODUTO.Where(entity1 => entity1.ROMANEIO_PRODUTO == transit.entity.ROMANEIO_PRODUTO && entity1.FILIAL == transit.entity.FILIAL).Select(entity1 => new LojaTransitoProduto()
                {
                    CorProduto = entity1.COR_PRODUTO,
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                    En1 = (int?)entity1.EN1,
                    En10 = entity1.EN10,
                    En11 = entity1.EN11,
                    En12 = entity1.EN12,
                    En13 = entity1.EN13,
                    En14 = entity1.EN14,
                    En15 = entity1.EN15,
                    En16 = entity1.EN16,
                    En17 = entity1.EN17,
                    En18 = entity1.EN18,
                    En19 = entity1.EN19,
                    En2 = entity1.EN2,
                    En20 = entity1.EN20,
                    En21 = entity1.EN21,
                    En22 = entity1.EN22,
                    En23 = entity1.EN23,
                    En24 = entity1.EN24,
                    En25 = entity1.EN25,
                    En26 = entity1.EN26,
                    En27 = entity1.EN27,
                    En28 = entity1.EN28,
                    En29 = entity1.EN29,
                    En3 = entity1.EN3,
                    En30 = entity1.EN30,
                    En31 = entity1.EN31,
                    En32 = entity1.EN32,
                    En33 = entity1.EN33,
                    En34 = entity1.EN34,
                    En35 = entity1.EN35,
                    En36 = entity1.EN36,
                    En37 = entity1.EN37,
                    En38 = entity1.EN38,
                    En39 = entity1.EN39,
                    En4 = entity1.EN4,
                    En40 = entity1.EN40,
                    En41 = entity1.EN41,
                    En42 = entity1.EN42,
                    En43 = entity1.EN43,
                    En44 = entity1.EN44,
                    En45 = entity1.EN45,
                    En46 = entity1.EN46,
                    En47 = entity1.EN47,
                    En48 = entity1.EN48,
                    En5 = entity1.EN5,
                    En6 = entity1.EN6,
                    En7 = entity1.EN7,
                    En8 = entity1.EN8,
                    En9 = entity1.EN9,
                    EntregaPedido = entity1.ENTREGA_PEDIDO,
                    Filial = entity1.FILIAL,
                    PedidoCompra = entity1.PEDIDO_COMPRA,
                    Preco1 = entity1.PRECO1,
                    Preco2 = entity1.PRECO2,
                    Preco3 = entity1.PRECO3,
                    Preco4 = entity1.PRECO4,
                    Produto = entity1.PRODUTO,
                    QtdeSaida = (int?)entity1.QTDE_SAIDA,
                    RomaneioProduto = entity1.ROMANEIO_PRODUTO,
                    Valor = entity1.VALOR
                })
            });
        }

        [Query(HasSideEffects = true)]
        [LojaTransitoQueryCustomAuthorization]
        [LojaTransitoQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransito> GetLojaTransito()
        {
            this.AuthorizeLojaTransitoQuery(",GetLojaTransito,GetJsonLojaTransito,", () => new LojaTransitoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            IQueryable<LojaTransito> query = this.SelectLojaTransito(this.ObjectContext.LOJA_TRANSITO, false);
            LojaTransito.OnSearching(ref query, false, new List<EntitySearch>());
            return query;
        }

        [Query(HasSideEffects = true)]
        [LojaTransitoQueryCustomAuthorization]
        [LojaTransitoQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransito> GetLojaTransitoNoAssociations()
        {
            this.AuthorizeLojaTransitoQuery(",GetLojaTransitoNoAssociations,GetJsonLojaTransitoNoAssociations,", () => new LojaTransitoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            IQueryable<LojaTransito> query = this.SelectLojaTransito(this.ObjectContext.LOJA_TRANSITO, true);
            LojaTransito.OnSearching(ref query, true, new List<EntitySearch>());
            return query;
        }

        [Query(HasSideEffects = true)]
        [LojaTransitoQueryCustomAuthorization]
        [LojaTransitoQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransito> GetLojaTransitoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeLojaTransitoQuery(",GetLojaTransitoByEntitySearch,GetJsonLojaTransitoByEntitySearch,", () => new LojaTransitoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            List<EntitySearch> entitySearchList;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            string whereClause = this.WhereClause(serializedEntitySearch, typeof(LojaTransito), parameterList, out entitySearchList);
            IQueryable<LojaTransito> query = this.SelectLojaTransito(this.ObjectContext.LOJA_TRANSITO.Where(whereClause, parameterList.ToArray()), false);
            LojaTransito.OnSearching(ref query, false, entitySearchList);
            return query;
        }

        [Query(HasSideEffects = true)]
        [LojaTransitoQueryCustomAuthorization]
        [LojaTransitoQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransito> GetLojaTransitoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeLojaTransitoQuery(",GetLojaTransitoByEntitySearchNoAssociations,GetJsonLojaTransitoByEntitySearchNoAssociations,", () => new LojaTransitoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            List<EntitySearch> entitySearchList;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            string whereClause = this.WhereClause(serializedEntitySearch, typeof(LojaTransito), parameterList, out entitySearchList);
            IQueryable<LojaTransito> query = this.SelectLojaTransito(this.ObjectContext.LOJA_TRANSITO.Where(whereClause, parameterList.ToArray()), true);
            LojaTransito.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        [Query(HasSideEffects = true)]
        [LojaTransitoQueryCustomAuthorization]
        [LojaTransitoQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransito> GetPagedLojaTransito(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeLojaTransitoQuery(",GetPagedLojaTransito,GetJsonPagedLojaTransito,", () => new LojaTransitoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            List<EntitySearch> entitySearchList;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            string whereClause = this.WhereClause(serializedEntitySearch, typeof(LojaTransito), parameterList, out entitySearchList);
            IQueryable<LojaTransito> query = this.SelectLojaTransito(this.ObjectContext.LOJA_TRANSITO.Where(whereClause, parameterList.ToArray()).OrderBy(entity => entity.ROMANEIO_PRODUTO).ThenBy(entity => entity.FILIAL), true).Skip(skip).Take(take);
            LojaTransito.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        [Query(HasSideEffects = true)]
        [LojaTransitoProdutoQueryCustomAuthorization]
        [LojaTransitoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransitoProduto> GetLojaTransitoProdutoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeLojaTransitoQuery(",GetLojaTransitoProdutoByEntitySearch,GetJsonLojaTransitoProdutoByEntitySearch,", () => new LojaTransitoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.GetLojaTransitoProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LojaTransitoProdutoQueryCustomAuthorization]
        [LojaTransitoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransitoProduto> GetLojaTransitoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeLojaTransitoQuery(",GetLojaTransitoProdutoByEntitySearchNoAssociations,GetJsonLojaTransitoProdutoByEntitySearchNoAssociations,", () => new LojaTransitoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            List<EntitySearch> entitySearchList;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            string whereClause = this.WhereClause(serializedEntitySearch, typeof(LojaTransitoProduto), parameterList, out entitySearchList);
            return this.SelectLojaTransitoProduto(this.ObjectContext.LOJA_TRANSITO_PRODUTO.Where(whereClause, parameterList.ToArray()));
        }
    }
}
