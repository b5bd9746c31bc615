using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;

    /// <summary>
    /// The service's base queries of store receipts, transfers in transit and their product lines, which
    /// its JSON, search-id and paged operations call and no file holds. They follow the service's other
    /// queries: the explicit authorization check when not reached as their own operation, then the
    /// projection of the POS9508 rows (receipts and transfers key their lines by FILIAL and ROMANEIO_PRODUTO).
    /// </summary>
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Every store receipt with its product lines.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorization]
        [LojaEntradasQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradas> GetLojaEntradas()
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetLojaEntradas,GetJsonLojaEntradas,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new LojaEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            return this.ObjectContext.LOJA_ENTRADAS.Select(entity0 => new LojaEntradas
            {
                CgcFornecedor = entity0.CGC_FORNECEDOR, ChaveNfe = entity0.chave_nfe, CodigoTabPreco = entity0.CODIGO_TAB_PRECO, DataBaixaPedido = entity0.DATA_BAIXA_PEDIDO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataSaida = entity0.DATA_SAIDA, DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA, Emissao = entity0.EMISSAO,
                EntradaCancelada = entity0.ENTRADA_CANCELADA, EntradaConferida = entity0.ENTRADA_CONFERIDA, EntradaEncerrada = entity0.ENTRADA_ENCERRADA, EntradaFiscalGerada = entity0.ENTRADA_FISCAL_GERADA,
                EntradaPor = entity0.ENTRADA_POR, EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS, EspecieSerie = entity0.ESPECIE_SERIE, FatorPreco = entity0.FATOR_PRECO, Filial = entity0.FILIAL,
                FilialOrigemFk = entity0.FILIAL_ORIGEM_FK, Fornecedor = entity0.FORNECEDOR, NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA, Obs = entity0.OBS, PedidoStatusLoja = entity0.PEDIDO_STATUS_LOJA,
                QtdeNaoConferida = entity0.QTDE_NAO_CONFERIDA, QtdeTotal = entity0.QTDE_TOTAL, Responsavel = entity0.RESPONSAVEL, RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA, RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA, StatusTransito = entity0.STATUS_TRANSITO, TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA, ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO, ValorTotal = entity0.VALOR_TOTAL,
                FiltroRep = "FILIAL=" + System.Data.Objects.EntityFunctions.Left(entity0.FILIAL + "                         ", ((long)(25))) + "{#}ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO, TabelaRep = "LOJA_ENTRADAS",
                LojaEntradasProdutoList = from entity1 in this.ObjectContext.LOJA_ENTRADAS_PRODUTO where entity1.FILIAL == entity0.FILIAL && entity1.ROMANEIO_PRODUTO == entity0.ROMANEIO_PRODUTO select new LojaEntradasProduto
                {
                    En1 = entity1.EN1,
                    En2 = entity1.EN2,
                    En3 = entity1.EN3,
                    En4 = entity1.EN4,
                    En5 = entity1.EN5,
                    En6 = entity1.EN6,
                    En7 = entity1.EN7,
                    En8 = entity1.EN8,
                    En9 = entity1.EN9,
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
                    En40 = entity1.EN40,
                    En41 = entity1.EN41,
                    En42 = entity1.EN42,
                    En43 = entity1.EN43,
                    En44 = entity1.EN44,
                    En45 = entity1.EN45,
                    En46 = entity1.EN46,
                    En47 = entity1.EN47,
                    En48 = entity1.EN48,
                    Valor = entity1.VALOR,
                    Preco1 = entity1.PRECO1,
                    Preco2 = entity1.PRECO2,
                    Preco3 = entity1.PRECO3,
                    Preco4 = entity1.PRECO4,
                    Produto = entity1.PRODUTO,
                    CorProduto = entity1.COR_PRODUTO,
                    QtdeEntrada = entity1.QTDE_ENTRADA,
                    PedidoCompra = entity1.PEDIDO_COMPRA,
                    EntregaPedido = entity1.ENTREGA_PEDIDO,
                    LjItemPedido = entity1.LJ_ITEM_PEDIDO,
                    LjPedidoCompra = entity1.LJ_PEDIDO_COMPRA,
                    CorSortidaTrocada = entity1.COR_SORTIDA_TROCADA,
                    Filial = entity1.FILIAL,
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                    RomaneioProduto = entity1.ROMANEIO_PRODUTO
                }
            });
        }

        /// <summary>
        /// The store receipts the serialized search selects, with their product lines.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorization]
        [LojaEntradasQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradas> GetLojaEntradasByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetLojaEntradasByEntitySearch,GetJsonLojaEntradasByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new LojaEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaEntradas), true).GetEntityQueryExpression(ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            return this.ObjectContext.LOJA_ENTRADAS.Where(whereClause, parameters.ToArray()).Select(entity0 => new LojaEntradas
            {
                CgcFornecedor = entity0.CGC_FORNECEDOR, ChaveNfe = entity0.chave_nfe, CodigoTabPreco = entity0.CODIGO_TAB_PRECO, DataBaixaPedido = entity0.DATA_BAIXA_PEDIDO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataSaida = entity0.DATA_SAIDA, DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA, Emissao = entity0.EMISSAO,
                EntradaCancelada = entity0.ENTRADA_CANCELADA, EntradaConferida = entity0.ENTRADA_CONFERIDA, EntradaEncerrada = entity0.ENTRADA_ENCERRADA, EntradaFiscalGerada = entity0.ENTRADA_FISCAL_GERADA,
                EntradaPor = entity0.ENTRADA_POR, EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS, EspecieSerie = entity0.ESPECIE_SERIE, FatorPreco = entity0.FATOR_PRECO, Filial = entity0.FILIAL,
                FilialOrigemFk = entity0.FILIAL_ORIGEM_FK, Fornecedor = entity0.FORNECEDOR, NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA, Obs = entity0.OBS, PedidoStatusLoja = entity0.PEDIDO_STATUS_LOJA,
                QtdeNaoConferida = entity0.QTDE_NAO_CONFERIDA, QtdeTotal = entity0.QTDE_TOTAL, Responsavel = entity0.RESPONSAVEL, RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA, RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA, StatusTransito = entity0.STATUS_TRANSITO, TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA, ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO, ValorTotal = entity0.VALOR_TOTAL,
                FiltroRep = "FILIAL=" + System.Data.Objects.EntityFunctions.Left(entity0.FILIAL + "                         ", ((long)(25))) + "{#}ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO, TabelaRep = "LOJA_ENTRADAS",
                LojaEntradasProdutoList = from entity1 in this.ObjectContext.LOJA_ENTRADAS_PRODUTO where entity1.FILIAL == entity0.FILIAL && entity1.ROMANEIO_PRODUTO == entity0.ROMANEIO_PRODUTO select new LojaEntradasProduto
                {
                    En1 = entity1.EN1,
                    En2 = entity1.EN2,
                    En3 = entity1.EN3,
                    En4 = entity1.EN4,
                    En5 = entity1.EN5,
                    En6 = entity1.EN6,
                    En7 = entity1.EN7,
                    En8 = entity1.EN8,
                    En9 = entity1.EN9,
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
                    En40 = entity1.EN40,
                    En41 = entity1.EN41,
                    En42 = entity1.EN42,
                    En43 = entity1.EN43,
                    En44 = entity1.EN44,
                    En45 = entity1.EN45,
                    En46 = entity1.EN46,
                    En47 = entity1.EN47,
                    En48 = entity1.EN48,
                    Valor = entity1.VALOR,
                    Preco1 = entity1.PRECO1,
                    Preco2 = entity1.PRECO2,
                    Preco3 = entity1.PRECO3,
                    Preco4 = entity1.PRECO4,
                    Produto = entity1.PRODUTO,
                    CorProduto = entity1.COR_PRODUTO,
                    QtdeEntrada = entity1.QTDE_ENTRADA,
                    PedidoCompra = entity1.PEDIDO_COMPRA,
                    EntregaPedido = entity1.ENTREGA_PEDIDO,
                    LjItemPedido = entity1.LJ_ITEM_PEDIDO,
                    LjPedidoCompra = entity1.LJ_PEDIDO_COMPRA,
                    CorSortidaTrocada = entity1.COR_SORTIDA_TROCADA,
                    Filial = entity1.FILIAL,
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                    RomaneioProduto = entity1.ROMANEIO_PRODUTO
                }
            });
        }

        /// <summary>
        /// Every product line of the store receipts.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProduto()
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetLojaEntradasProduto,GetJsonLojaEntradasProduto,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            return this.ObjectContext.LOJA_ENTRADAS_PRODUTO.Select(entity0 => new LojaEntradasProduto
            {
                En1 = entity0.EN1, En2 = entity0.EN2, En3 = entity0.EN3, En4 = entity0.EN4, En5 = entity0.EN5, En6 = entity0.EN6, En7 = entity0.EN7, En8 = entity0.EN8, En9 = entity0.EN9, En10 = entity0.EN10, En11 = entity0.EN11, En12 = entity0.EN12, En13 = entity0.EN13, En14 = entity0.EN14, En15 = entity0.EN15, En16 = entity0.EN16, En17 = entity0.EN17, En18 = entity0.EN18, En19 = entity0.EN19, En20 = entity0.EN20, En21 = entity0.EN21, En22 = entity0.EN22, En23 = entity0.EN23, En24 = entity0.EN24, En25 = entity0.EN25, En26 = entity0.EN26, En27 = entity0.EN27, En28 = entity0.EN28, En29 = entity0.EN29, En30 = entity0.EN30, En31 = entity0.EN31, En32 = entity0.EN32, En33 = entity0.EN33, En34 = entity0.EN34, En35 = entity0.EN35, En36 = entity0.EN36, En37 = entity0.EN37, En38 = entity0.EN38, En39 = entity0.EN39, En40 = entity0.EN40, En41 = entity0.EN41, En42 = entity0.EN42, En43 = entity0.EN43, En44 = entity0.EN44, En45 = entity0.EN45, En46 = entity0.EN46, En47 = entity0.EN47, En48 = entity0.EN48, Valor = entity0.VALOR, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, Produto = entity0.PRODUTO, CorProduto = entity0.COR_PRODUTO, QtdeEntrada = entity0.QTDE_ENTRADA, PedidoCompra = entity0.PEDIDO_COMPRA, EntregaPedido = entity0.ENTREGA_PEDIDO, LjItemPedido = entity0.LJ_ITEM_PEDIDO, LjPedidoCompra = entity0.LJ_PEDIDO_COMPRA, CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA, Filial = entity0.FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, RomaneioProduto = entity0.ROMANEIO_PRODUTO
            });
        }

        /// <summary>
        /// Every product line of the store receipts, without associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoNoAssociations()
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetLojaEntradasProdutoNoAssociations,GetJsonLojaEntradasProdutoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            return this.ObjectContext.LOJA_ENTRADAS_PRODUTO.Select(entity0 => new LojaEntradasProduto
            {
                En1 = entity0.EN1, En2 = entity0.EN2, En3 = entity0.EN3, En4 = entity0.EN4, En5 = entity0.EN5, En6 = entity0.EN6, En7 = entity0.EN7, En8 = entity0.EN8, En9 = entity0.EN9, En10 = entity0.EN10, En11 = entity0.EN11, En12 = entity0.EN12, En13 = entity0.EN13, En14 = entity0.EN14, En15 = entity0.EN15, En16 = entity0.EN16, En17 = entity0.EN17, En18 = entity0.EN18, En19 = entity0.EN19, En20 = entity0.EN20, En21 = entity0.EN21, En22 = entity0.EN22, En23 = entity0.EN23, En24 = entity0.EN24, En25 = entity0.EN25, En26 = entity0.EN26, En27 = entity0.EN27, En28 = entity0.EN28, En29 = entity0.EN29, En30 = entity0.EN30, En31 = entity0.EN31, En32 = entity0.EN32, En33 = entity0.EN33, En34 = entity0.EN34, En35 = entity0.EN35, En36 = entity0.EN36, En37 = entity0.EN37, En38 = entity0.EN38, En39 = entity0.EN39, En40 = entity0.EN40, En41 = entity0.EN41, En42 = entity0.EN42, En43 = entity0.EN43, En44 = entity0.EN44, En45 = entity0.EN45, En46 = entity0.EN46, En47 = entity0.EN47, En48 = entity0.EN48, Valor = entity0.VALOR, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, Produto = entity0.PRODUTO, CorProduto = entity0.COR_PRODUTO, QtdeEntrada = entity0.QTDE_ENTRADA, PedidoCompra = entity0.PEDIDO_COMPRA, EntregaPedido = entity0.ENTREGA_PEDIDO, LjItemPedido = entity0.LJ_ITEM_PEDIDO, LjPedidoCompra = entity0.LJ_PEDIDO_COMPRA, CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA, Filial = entity0.FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, RomaneioProduto = entity0.ROMANEIO_PRODUTO
            });
        }

        /// <summary>
        /// The receipt product lines the serialized search selects.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetLojaEntradasProdutoByEntitySearch,GetJsonLojaEntradasProdutoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaEntradasProduto), true).GetEntityQueryExpression(ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            return this.ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(whereClause, parameters.ToArray()).Select(entity0 => new LojaEntradasProduto
            {
                En1 = entity0.EN1, En2 = entity0.EN2, En3 = entity0.EN3, En4 = entity0.EN4, En5 = entity0.EN5, En6 = entity0.EN6, En7 = entity0.EN7, En8 = entity0.EN8, En9 = entity0.EN9, En10 = entity0.EN10, En11 = entity0.EN11, En12 = entity0.EN12, En13 = entity0.EN13, En14 = entity0.EN14, En15 = entity0.EN15, En16 = entity0.EN16, En17 = entity0.EN17, En18 = entity0.EN18, En19 = entity0.EN19, En20 = entity0.EN20, En21 = entity0.EN21, En22 = entity0.EN22, En23 = entity0.EN23, En24 = entity0.EN24, En25 = entity0.EN25, En26 = entity0.EN26, En27 = entity0.EN27, En28 = entity0.EN28, En29 = entity0.EN29, En30 = entity0.EN30, En31 = entity0.EN31, En32 = entity0.EN32, En33 = entity0.EN33, En34 = entity0.EN34, En35 = entity0.EN35, En36 = entity0.EN36, En37 = entity0.EN37, En38 = entity0.EN38, En39 = entity0.EN39, En40 = entity0.EN40, En41 = entity0.EN41, En42 = entity0.EN42, En43 = entity0.EN43, En44 = entity0.EN44, En45 = entity0.EN45, En46 = entity0.EN46, En47 = entity0.EN47, En48 = entity0.EN48, Valor = entity0.VALOR, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, Produto = entity0.PRODUTO, CorProduto = entity0.COR_PRODUTO, QtdeEntrada = entity0.QTDE_ENTRADA, PedidoCompra = entity0.PEDIDO_COMPRA, EntregaPedido = entity0.ENTREGA_PEDIDO, LjItemPedido = entity0.LJ_ITEM_PEDIDO, LjPedidoCompra = entity0.LJ_PEDIDO_COMPRA, CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA, Filial = entity0.FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, RomaneioProduto = entity0.ROMANEIO_PRODUTO
            });
        }

        /// <summary>
        /// The receipt product lines the serialized search selects, without associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetLojaEntradasProdutoByEntitySearchNoAssociations,GetJsonLojaEntradasProdutoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaEntradasProduto), true).GetEntityQueryExpression(ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            return this.ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(whereClause, parameters.ToArray()).Select(entity0 => new LojaEntradasProduto
            {
                En1 = entity0.EN1, En2 = entity0.EN2, En3 = entity0.EN3, En4 = entity0.EN4, En5 = entity0.EN5, En6 = entity0.EN6, En7 = entity0.EN7, En8 = entity0.EN8, En9 = entity0.EN9, En10 = entity0.EN10, En11 = entity0.EN11, En12 = entity0.EN12, En13 = entity0.EN13, En14 = entity0.EN14, En15 = entity0.EN15, En16 = entity0.EN16, En17 = entity0.EN17, En18 = entity0.EN18, En19 = entity0.EN19, En20 = entity0.EN20, En21 = entity0.EN21, En22 = entity0.EN22, En23 = entity0.EN23, En24 = entity0.EN24, En25 = entity0.EN25, En26 = entity0.EN26, En27 = entity0.EN27, En28 = entity0.EN28, En29 = entity0.EN29, En30 = entity0.EN30, En31 = entity0.EN31, En32 = entity0.EN32, En33 = entity0.EN33, En34 = entity0.EN34, En35 = entity0.EN35, En36 = entity0.EN36, En37 = entity0.EN37, En38 = entity0.EN38, En39 = entity0.EN39, En40 = entity0.EN40, En41 = entity0.EN41, En42 = entity0.EN42, En43 = entity0.EN43, En44 = entity0.EN44, En45 = entity0.EN45, En46 = entity0.EN46, En47 = entity0.EN47, En48 = entity0.EN48, Valor = entity0.VALOR, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, Produto = entity0.PRODUTO, CorProduto = entity0.COR_PRODUTO, QtdeEntrada = entity0.QTDE_ENTRADA, PedidoCompra = entity0.PEDIDO_COMPRA, EntregaPedido = entity0.ENTREGA_PEDIDO, LjItemPedido = entity0.LJ_ITEM_PEDIDO, LjPedidoCompra = entity0.LJ_PEDIDO_COMPRA, CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA, Filial = entity0.FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, RomaneioProduto = entity0.ROMANEIO_PRODUTO
            });
        }

        /// <summary>
        /// One page (skip, take) of the receipt product lines the serialized search selects, in key order.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasProduto> GetPagedLojaEntradasProduto(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetPagedLojaEntradasProduto,GetJsonPagedLojaEntradasProduto,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaEntradasProduto), true).GetEntityQueryExpression(ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            return this.ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.ROMANEIO_PRODUTO).Select(entity0 => new LojaEntradasProduto
            {
                En1 = entity0.EN1, En2 = entity0.EN2, En3 = entity0.EN3, En4 = entity0.EN4, En5 = entity0.EN5, En6 = entity0.EN6, En7 = entity0.EN7, En8 = entity0.EN8, En9 = entity0.EN9, En10 = entity0.EN10, En11 = entity0.EN11, En12 = entity0.EN12, En13 = entity0.EN13, En14 = entity0.EN14, En15 = entity0.EN15, En16 = entity0.EN16, En17 = entity0.EN17, En18 = entity0.EN18, En19 = entity0.EN19, En20 = entity0.EN20, En21 = entity0.EN21, En22 = entity0.EN22, En23 = entity0.EN23, En24 = entity0.EN24, En25 = entity0.EN25, En26 = entity0.EN26, En27 = entity0.EN27, En28 = entity0.EN28, En29 = entity0.EN29, En30 = entity0.EN30, En31 = entity0.EN31, En32 = entity0.EN32, En33 = entity0.EN33, En34 = entity0.EN34, En35 = entity0.EN35, En36 = entity0.EN36, En37 = entity0.EN37, En38 = entity0.EN38, En39 = entity0.EN39, En40 = entity0.EN40, En41 = entity0.EN41, En42 = entity0.EN42, En43 = entity0.EN43, En44 = entity0.EN44, En45 = entity0.EN45, En46 = entity0.EN46, En47 = entity0.EN47, En48 = entity0.EN48, Valor = entity0.VALOR, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, Produto = entity0.PRODUTO, CorProduto = entity0.COR_PRODUTO, QtdeEntrada = entity0.QTDE_ENTRADA, PedidoCompra = entity0.PEDIDO_COMPRA, EntregaPedido = entity0.ENTREGA_PEDIDO, LjItemPedido = entity0.LJ_ITEM_PEDIDO, LjPedidoCompra = entity0.LJ_PEDIDO_COMPRA, CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA, Filial = entity0.FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, RomaneioProduto = entity0.ROMANEIO_PRODUTO
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Every transfer in transit to the store with its product lines.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaTransitoEntradasQueryCustomAuthorization]
        [LojaTransitoEntradasQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransitoEntradas> GetLojaTransitoEntradas()
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetLojaTransitoEntradas,GetJsonLojaTransitoEntradas,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new LojaTransitoEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            return this.ObjectContext.LOJA_TRANSITO.Select(entity0 => new LojaTransitoEntradas
            {
                CgcFornecedor = entity0.CGC_FORNECEDOR, ChaveNfe = entity0.CHAVE_NFE, CodFilial = entity0.FILIAIS.COD_FILIAL, CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Emissao = entity0.EMISSAO, EntradaPor = entity0.ENTRADA_POR, FatorPreco = entity0.FATOR_PRECO, Filial = entity0.FILIAL,
                FilialOrigem = entity0.FILIAL_ORIGEM, Fornecedor = entity0.FORNECEDOR, LancadoLoja = entity0.LANCADO_LOJA, NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA, Obs = entity0.OBS,
                QtdeTotal = entity0.QTDE_TOTAL, Responsavel = entity0.RESPONSAVEL, RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA, RomaneioProduto = entity0.ROMANEIO_PRODUTO, SerieNf = entity0.SERIE_NF,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA, TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA, ValorTotal = entity0.VALOR_TOTAL,
                LojaTransitoEntradasProdutoList = from entity1 in this.ObjectContext.LOJA_TRANSITO_PRODUTO where entity1.FILIAL == entity0.FILIAL && entity1.ROMANEIO_PRODUTO == entity0.ROMANEIO_PRODUTO select new LojaTransitoEntradasProduto
                {
                    En1 = entity1.EN1,
                    En2 = entity1.EN2,
                    En3 = entity1.EN3,
                    En4 = entity1.EN4,
                    En5 = entity1.EN5,
                    En6 = entity1.EN6,
                    En7 = entity1.EN7,
                    En8 = entity1.EN8,
                    En9 = entity1.EN9,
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
                    En40 = entity1.EN40,
                    En41 = entity1.EN41,
                    En42 = entity1.EN42,
                    En43 = entity1.EN43,
                    En44 = entity1.EN44,
                    En45 = entity1.EN45,
                    En46 = entity1.EN46,
                    En47 = entity1.EN47,
                    En48 = entity1.EN48,
                    Valor = entity1.VALOR,
                    Preco1 = entity1.PRECO1,
                    Preco2 = entity1.PRECO2,
                    Preco3 = entity1.PRECO3,
                    Preco4 = entity1.PRECO4,
                    Produto = entity1.PRODUTO,
                    QtdeSaida = entity1.QTDE_SAIDA,
                    CorProduto = entity1.COR_PRODUTO,
                    PedidoCompra = entity1.PEDIDO_COMPRA,
                    EntregaPedido = entity1.ENTREGA_PEDIDO,
                    Filial = entity1.FILIAL,
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                    RomaneioProduto = entity1.ROMANEIO_PRODUTO
                }
            });
        }

        /// <summary>
        /// The transfers in transit the serialized search selects, with their product lines.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaTransitoEntradasQueryCustomAuthorization]
        [LojaTransitoEntradasQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransitoEntradas> GetLojaTransitoEntradasByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetLojaTransitoEntradasByEntitySearch,GetJsonLojaTransitoEntradasByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new LojaTransitoEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTransitoEntradas), true).GetEntityQueryExpression(ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            return this.ObjectContext.LOJA_TRANSITO.Where(whereClause, parameters.ToArray()).Select(entity0 => new LojaTransitoEntradas
            {
                CgcFornecedor = entity0.CGC_FORNECEDOR, ChaveNfe = entity0.CHAVE_NFE, CodFilial = entity0.FILIAIS.COD_FILIAL, CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Emissao = entity0.EMISSAO, EntradaPor = entity0.ENTRADA_POR, FatorPreco = entity0.FATOR_PRECO, Filial = entity0.FILIAL,
                FilialOrigem = entity0.FILIAL_ORIGEM, Fornecedor = entity0.FORNECEDOR, LancadoLoja = entity0.LANCADO_LOJA, NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA, Obs = entity0.OBS,
                QtdeTotal = entity0.QTDE_TOTAL, Responsavel = entity0.RESPONSAVEL, RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA, RomaneioProduto = entity0.ROMANEIO_PRODUTO, SerieNf = entity0.SERIE_NF,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA, TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA, ValorTotal = entity0.VALOR_TOTAL,
                LojaTransitoEntradasProdutoList = from entity1 in this.ObjectContext.LOJA_TRANSITO_PRODUTO where entity1.FILIAL == entity0.FILIAL && entity1.ROMANEIO_PRODUTO == entity0.ROMANEIO_PRODUTO select new LojaTransitoEntradasProduto
                {
                    En1 = entity1.EN1,
                    En2 = entity1.EN2,
                    En3 = entity1.EN3,
                    En4 = entity1.EN4,
                    En5 = entity1.EN5,
                    En6 = entity1.EN6,
                    En7 = entity1.EN7,
                    En8 = entity1.EN8,
                    En9 = entity1.EN9,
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
                    En40 = entity1.EN40,
                    En41 = entity1.EN41,
                    En42 = entity1.EN42,
                    En43 = entity1.EN43,
                    En44 = entity1.EN44,
                    En45 = entity1.EN45,
                    En46 = entity1.EN46,
                    En47 = entity1.EN47,
                    En48 = entity1.EN48,
                    Valor = entity1.VALOR,
                    Preco1 = entity1.PRECO1,
                    Preco2 = entity1.PRECO2,
                    Preco3 = entity1.PRECO3,
                    Preco4 = entity1.PRECO4,
                    Produto = entity1.PRODUTO,
                    QtdeSaida = entity1.QTDE_SAIDA,
                    CorProduto = entity1.COR_PRODUTO,
                    PedidoCompra = entity1.PEDIDO_COMPRA,
                    EntregaPedido = entity1.ENTREGA_PEDIDO,
                    Filial = entity1.FILIAL,
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                    RomaneioProduto = entity1.ROMANEIO_PRODUTO
                }
            });
        }

        /// <summary>
        /// The transfers in transit the serialized search selects, without their product lines.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaTransitoEntradasQueryCustomAuthorization]
        [LojaTransitoEntradasQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransitoEntradas> GetLojaTransitoEntradasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetLojaTransitoEntradasByEntitySearchNoAssociations,GetJsonLojaTransitoEntradasByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new LojaTransitoEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTransitoEntradas), true).GetEntityQueryExpression(ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            return this.ObjectContext.LOJA_TRANSITO.Where(whereClause, parameters.ToArray()).Select(entity0 => new LojaTransitoEntradas
            {
                CgcFornecedor = entity0.CGC_FORNECEDOR, ChaveNfe = entity0.CHAVE_NFE, CodFilial = entity0.FILIAIS.COD_FILIAL, CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Emissao = entity0.EMISSAO, EntradaPor = entity0.ENTRADA_POR, FatorPreco = entity0.FATOR_PRECO, Filial = entity0.FILIAL,
                FilialOrigem = entity0.FILIAL_ORIGEM, Fornecedor = entity0.FORNECEDOR, LancadoLoja = entity0.LANCADO_LOJA, NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA, Obs = entity0.OBS,
                QtdeTotal = entity0.QTDE_TOTAL, Responsavel = entity0.RESPONSAVEL, RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA, RomaneioProduto = entity0.ROMANEIO_PRODUTO, SerieNf = entity0.SERIE_NF,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA, TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA, ValorTotal = entity0.VALOR_TOTAL
            });
        }

        /// <summary>
        /// Every product line of the transfers in transit.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaTransitoEntradasProdutoQueryCustomAuthorization]
        [LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransitoEntradasProduto> GetLojaTransitoEntradasProduto()
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetLojaTransitoEntradasProduto,GetJsonLojaTransitoEntradasProduto,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new LojaTransitoEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            return this.ObjectContext.LOJA_TRANSITO_PRODUTO.Select(entity0 => new LojaTransitoEntradasProduto
            {
                En1 = entity0.EN1, En2 = entity0.EN2, En3 = entity0.EN3, En4 = entity0.EN4, En5 = entity0.EN5, En6 = entity0.EN6, En7 = entity0.EN7, En8 = entity0.EN8, En9 = entity0.EN9, En10 = entity0.EN10, En11 = entity0.EN11, En12 = entity0.EN12, En13 = entity0.EN13, En14 = entity0.EN14, En15 = entity0.EN15, En16 = entity0.EN16, En17 = entity0.EN17, En18 = entity0.EN18, En19 = entity0.EN19, En20 = entity0.EN20, En21 = entity0.EN21, En22 = entity0.EN22, En23 = entity0.EN23, En24 = entity0.EN24, En25 = entity0.EN25, En26 = entity0.EN26, En27 = entity0.EN27, En28 = entity0.EN28, En29 = entity0.EN29, En30 = entity0.EN30, En31 = entity0.EN31, En32 = entity0.EN32, En33 = entity0.EN33, En34 = entity0.EN34, En35 = entity0.EN35, En36 = entity0.EN36, En37 = entity0.EN37, En38 = entity0.EN38, En39 = entity0.EN39, En40 = entity0.EN40, En41 = entity0.EN41, En42 = entity0.EN42, En43 = entity0.EN43, En44 = entity0.EN44, En45 = entity0.EN45, En46 = entity0.EN46, En47 = entity0.EN47, En48 = entity0.EN48, Valor = entity0.VALOR, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, Produto = entity0.PRODUTO, QtdeSaida = entity0.QTDE_SAIDA, CorProduto = entity0.COR_PRODUTO, PedidoCompra = entity0.PEDIDO_COMPRA, EntregaPedido = entity0.ENTREGA_PEDIDO, Filial = entity0.FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, RomaneioProduto = entity0.ROMANEIO_PRODUTO
            });
        }

        /// <summary>
        /// The transit product lines the serialized search selects.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaTransitoEntradasProdutoQueryCustomAuthorization]
        [LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransitoEntradasProduto> GetLojaTransitoEntradasProdutoByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetLojaTransitoEntradasProdutoByEntitySearch,GetJsonLojaTransitoEntradasProdutoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new LojaTransitoEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTransitoEntradasProduto), true).GetEntityQueryExpression(ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            return this.ObjectContext.LOJA_TRANSITO_PRODUTO.Where(whereClause, parameters.ToArray()).Select(entity0 => new LojaTransitoEntradasProduto
            {
                En1 = entity0.EN1, En2 = entity0.EN2, En3 = entity0.EN3, En4 = entity0.EN4, En5 = entity0.EN5, En6 = entity0.EN6, En7 = entity0.EN7, En8 = entity0.EN8, En9 = entity0.EN9, En10 = entity0.EN10, En11 = entity0.EN11, En12 = entity0.EN12, En13 = entity0.EN13, En14 = entity0.EN14, En15 = entity0.EN15, En16 = entity0.EN16, En17 = entity0.EN17, En18 = entity0.EN18, En19 = entity0.EN19, En20 = entity0.EN20, En21 = entity0.EN21, En22 = entity0.EN22, En23 = entity0.EN23, En24 = entity0.EN24, En25 = entity0.EN25, En26 = entity0.EN26, En27 = entity0.EN27, En28 = entity0.EN28, En29 = entity0.EN29, En30 = entity0.EN30, En31 = entity0.EN31, En32 = entity0.EN32, En33 = entity0.EN33, En34 = entity0.EN34, En35 = entity0.EN35, En36 = entity0.EN36, En37 = entity0.EN37, En38 = entity0.EN38, En39 = entity0.EN39, En40 = entity0.EN40, En41 = entity0.EN41, En42 = entity0.EN42, En43 = entity0.EN43, En44 = entity0.EN44, En45 = entity0.EN45, En46 = entity0.EN46, En47 = entity0.EN47, En48 = entity0.EN48, Valor = entity0.VALOR, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, Produto = entity0.PRODUTO, QtdeSaida = entity0.QTDE_SAIDA, CorProduto = entity0.COR_PRODUTO, PedidoCompra = entity0.PEDIDO_COMPRA, EntregaPedido = entity0.ENTREGA_PEDIDO, Filial = entity0.FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, RomaneioProduto = entity0.ROMANEIO_PRODUTO
            });
        }

        /// <summary>
        /// The transit product lines the serialized search selects, without associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaTransitoEntradasProdutoQueryCustomAuthorization]
        [LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransitoEntradasProduto> GetLojaTransitoEntradasProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetLojaTransitoEntradasProdutoByEntitySearchNoAssociations,GetJsonLojaTransitoEntradasProdutoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new LojaTransitoEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTransitoEntradasProduto), true).GetEntityQueryExpression(ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            return this.ObjectContext.LOJA_TRANSITO_PRODUTO.Where(whereClause, parameters.ToArray()).Select(entity0 => new LojaTransitoEntradasProduto
            {
                En1 = entity0.EN1, En2 = entity0.EN2, En3 = entity0.EN3, En4 = entity0.EN4, En5 = entity0.EN5, En6 = entity0.EN6, En7 = entity0.EN7, En8 = entity0.EN8, En9 = entity0.EN9, En10 = entity0.EN10, En11 = entity0.EN11, En12 = entity0.EN12, En13 = entity0.EN13, En14 = entity0.EN14, En15 = entity0.EN15, En16 = entity0.EN16, En17 = entity0.EN17, En18 = entity0.EN18, En19 = entity0.EN19, En20 = entity0.EN20, En21 = entity0.EN21, En22 = entity0.EN22, En23 = entity0.EN23, En24 = entity0.EN24, En25 = entity0.EN25, En26 = entity0.EN26, En27 = entity0.EN27, En28 = entity0.EN28, En29 = entity0.EN29, En30 = entity0.EN30, En31 = entity0.EN31, En32 = entity0.EN32, En33 = entity0.EN33, En34 = entity0.EN34, En35 = entity0.EN35, En36 = entity0.EN36, En37 = entity0.EN37, En38 = entity0.EN38, En39 = entity0.EN39, En40 = entity0.EN40, En41 = entity0.EN41, En42 = entity0.EN42, En43 = entity0.EN43, En44 = entity0.EN44, En45 = entity0.EN45, En46 = entity0.EN46, En47 = entity0.EN47, En48 = entity0.EN48, Valor = entity0.VALOR, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, Produto = entity0.PRODUTO, QtdeSaida = entity0.QTDE_SAIDA, CorProduto = entity0.COR_PRODUTO, PedidoCompra = entity0.PEDIDO_COMPRA, EntregaPedido = entity0.ENTREGA_PEDIDO, Filial = entity0.FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, RomaneioProduto = entity0.ROMANEIO_PRODUTO
            });
        }

        /// <summary>
        /// One page (skip, take) of the transit product lines the serialized search selects, in key order.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaTransitoEntradasProdutoQueryCustomAuthorization]
        [LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransitoEntradasProduto> GetPagedLojaTransitoEntradasProduto(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                !",GetPagedLojaTransitoEntradasProduto,GetJsonPagedLojaTransitoEntradasProduto,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult authorization = new LojaTransitoEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorization.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTransitoEntradasProduto), true).GetEntityQueryExpression(ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            return this.ObjectContext.LOJA_TRANSITO_PRODUTO.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.ROMANEIO_PRODUTO).Select(entity0 => new LojaTransitoEntradasProduto
            {
                En1 = entity0.EN1, En2 = entity0.EN2, En3 = entity0.EN3, En4 = entity0.EN4, En5 = entity0.EN5, En6 = entity0.EN6, En7 = entity0.EN7, En8 = entity0.EN8, En9 = entity0.EN9, En10 = entity0.EN10, En11 = entity0.EN11, En12 = entity0.EN12, En13 = entity0.EN13, En14 = entity0.EN14, En15 = entity0.EN15, En16 = entity0.EN16, En17 = entity0.EN17, En18 = entity0.EN18, En19 = entity0.EN19, En20 = entity0.EN20, En21 = entity0.EN21, En22 = entity0.EN22, En23 = entity0.EN23, En24 = entity0.EN24, En25 = entity0.EN25, En26 = entity0.EN26, En27 = entity0.EN27, En28 = entity0.EN28, En29 = entity0.EN29, En30 = entity0.EN30, En31 = entity0.EN31, En32 = entity0.EN32, En33 = entity0.EN33, En34 = entity0.EN34, En35 = entity0.EN35, En36 = entity0.EN36, En37 = entity0.EN37, En38 = entity0.EN38, En39 = entity0.EN39, En40 = entity0.EN40, En41 = entity0.EN41, En42 = entity0.EN42, En43 = entity0.EN43, En44 = entity0.EN44, En45 = entity0.EN45, En46 = entity0.EN46, En47 = entity0.EN47, En48 = entity0.EN48, Valor = entity0.VALOR, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, Produto = entity0.PRODUTO, QtdeSaida = entity0.QTDE_SAIDA, CorProduto = entity0.COR_PRODUTO, PedidoCompra = entity0.PEDIDO_COMPRA, EntregaPedido = entity0.ENTREGA_PEDIDO, Filial = entity0.FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, RomaneioProduto = entity0.ROMANEIO_PRODUTO
            }).Skip(skip).Take(take);
        }
    }
}
