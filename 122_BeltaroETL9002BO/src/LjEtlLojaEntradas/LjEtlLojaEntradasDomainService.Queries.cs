namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The store entries' queries the service's other slices call and no slice holds (full, without associations,
    /// by search without associations, paged): the closed entries of its search with their lines
    /// (GetLojaEntradasByEntitySearch), the same search without the lines, and that one paged in key order.
    /// </summary>
    public partial class LjEtlLojaEntradasDomainService
    {
        [Query(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorization]
        public IQueryable<LojaEntradas> GetLojaEntradas()
        {
            return this.GetLojaEntradasByEntitySearch(null);
        }

        [Query(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorization]
        public IQueryable<LojaEntradas> GetLojaEntradasNoAssociations()
        {
            return this.GetLojaEntradasByEntitySearchNoAssociations(null);
        }

        [Query(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorization]
        public IQueryable<LojaEntradas> GetPagedLojaEntradas(string serializedEntitySearch, int skip, int take)
        {
            return this.GetLojaEntradasByEntitySearchNoAssociations(serializedEntitySearch).OrderBy(e => e.Filial).ThenBy(e => e.RomaneioProduto).Skip(skip).Take(take);
        }

        [Query(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorization]
        public IQueryable<LojaEntradas> GetLojaEntradasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> _entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var _whereClause = string.Empty;
            var _parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(_entitySearchList, typeof(LojaEntradas)).GetEntityQueryExpression(ref _whereClause, _parameters);
            if (_whereClause.IsNullOrEmpty())
                _whereClause = @"true";
            var query =
            (from entity0 in ObjectContext.LOJA_ENTRADAS.Where(_whereClause, _parameters.ToArray())
             let entity0Al1 = entity0.LOJAS_VAREJO
             where (short) entity0.ENTRADA_ENCERRADA == 1
             select new LojaEntradas
                      {
                          CgcFornecedor = entity0.CGC_FORNECEDOR,
                          ChaveNfe = entity0.CHAVE_NFE,
                          CodigoCliente = entity0.CODIGO_CLIENTE,
                          CodigoFilial = entity0Al1.CODIGO_FILIAL,
                          CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                          DataBaixaPedido = entity0.DATA_BAIXA_PEDIDO,
                          DataEntradaConferida = entity0.DATA_ENTRADA_CONFERIDA,
                          DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                          DataSaida = entity0.DATA_SAIDA,
                          DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
                          Emissao = entity0.EMISSAO,
                          EntradaCancelada = entity0.ENTRADA_CANCELADA,
                          EntradaConferida = entity0.ENTRADA_CONFERIDA,
                          EntradaEncerrada = entity0.ENTRADA_ENCERRADA,
                          EntradaPor = entity0.ENTRADA_POR,
                          EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS,
                          FatorPreco = entity0.FATOR_PRECO,
                          Filial = entity0.FILIAL,
                          FilialOrigem = entity0.FILIAL_ORIGEM_FK,
                          Fornecedor = entity0.FORNECEDOR,
                          NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA,
                          Obs = entity0.OBS,
                          PedidoStatusLoja = entity0.PEDIDO_STATUS_LOJA,
                          QtdeNaoConferida = entity0.QTDE_NAO_CONFERIDA,
                          QtdeTotal = entity0.QTDE_TOTAL,
                          Responsavel = entity0.RESPONSAVEL,
                          RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
                          RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                          SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                          StatusTransito = entity0.STATUS_TRANSITO,
                          TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA_FK,
                          ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO,
                          ValorTotal = entity0.VALOR_TOTAL,
                          FiltroRep = "FILIAL=" + entity0.FILIAL + "{#}ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO,
                          TabelaRep = "LOJA_ENTRADAS"
                      });
            var result = query.AsQueryable();
            SetLojaEntradasBusinessFilter(ref result, _entitySearchList);
            LojaEntradas.OnSearching(ref result, true, _entitySearchList);
            return result;
        }
    }
}
