/*
 * Returns one page of store orders to the client as LojaPedido objects, filtered by a serialized
 * list of search criteria. The criteria are deserialized, rewritten for LojaPedido and turned into
 * Entity SQL text plus parameters, which filter LOJA_PEDIDO. The rows are then ordered, projected,
 * narrowed by the business filter, cut to the requested page and passed to the OnSearching hook.
 * An authorization check guards the method and records its success in the instance's IsSecure
 * flag, so later calls on the same service instance skip it.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.Xml.Serialization;
    using Beltaro.Data;

    // Import ETL BO
    using Beltaro.ETL9004.BO.LorveRexLojaPedido;
    
    // Entidades EDM ETL
    using _LojaPedido = Beltaro.POS9508.EDM.LOJA_PEDIDO;
    using Beltaro.POS9502.EDM;

    [LorveRexLojaPedidoDomainServiceCustomAuthorization]    
    [EnableClientAccess()]
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=true makes RIA Services send this query as a POST rather than a GET, so a
        /// long serialized search string fits in the request body instead of the URL.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaPedidoQueryCustomAuthorization]
        [LojaPedidoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaPedido> GetPagedLojaPedido(string serializedEntitySearch, int skip, int take)
        {
            // Once IsSecure is true on this instance, the manual authorization below is skipped.
            if (!IsSecure)
            {
                // The commas around the name stop partial matches: "GetPagedLojaPedido" matches
                // because ",GetPagedLojaPedido," is in the list, but "PagedLojaPedido" does not.
                // When the context or operation is missing, or the operation is not one of the two
                // names, the attribute check below runs.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLojaPedido,GetJsonPagedLojaPedido,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The attribute is run by hand against this service instance, and any result
                    // other than Allowed becomes a DomainException carrying its message.
                    AuthorizationResult authorizationResult = new LojaPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    // Setting the flag here means the check passes at most once per instance.
                    IsSecure = true;
                }
            }

            // A null or empty string yields an empty list, which means no filters and every row is
            // a candidate.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Only this rewritten list builds the query text. The original entitySearch is still
            // passed to the business filter and to OnSearching.
            List<EntitySearch> esNoAssociations = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedido), true);

            // Fills query and parameters by reference. When there are no criteria, query stays
            // empty.
            ObjectContextExtensions.GetEntityQueryExpression(esNoAssociations, ref query, parameters);
            
            // The Entity SQL Where needs a predicate, so "true" keeps every row when no criteria
            // produced text.
            if (query.IsNullOrEmpty())
                query = "true";
                
            // Entity Framework requires an ordered query before Skip, and ordering by
            // CODIGO_FILIAL_ORIGEM then PEDIDO keeps page boundaries stable between calls.
            // FiltroRep builds a key string: branch "01" with order 123 gives
            // "CODIGO_FILIAL_ORIGEM=01{#}PEDIDO=123". Trim is needed because
            // SqlFunctions.StringConvert right-justifies numbers to a width of ten characters.
            var dbQuery = this.ObjectContext.LOJA_PEDIDO.Where(query, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL_ORIGEM).ThenBy(entity0 => entity0.PEDIDO).Select(entity0 => new LojaPedido
                        {
                            CanalOms = entity0.CANAL_OMS,
                            Cancelado = entity0.CANCELADO,
                            CcfVenda = entity0.CCF_VENDA,
                            ChannelId = entity0.CHANNEL_ID,
                            CnpjEstabelecimento = entity0.CNPJ_ESTABELECIMENTO,
                            CodFormaPgto = entity0.COD_FORMA_PGTO,
                            CodigoCliente = entity0.CODIGO_CLIENTE,
                            CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                            CodigoFilialRetirada = entity0.CODIGO_FILIAL_RETIRADA,
                            CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                            CooDav = entity0.COO_DAV,
                            CooVenda = entity0.COO_VENDA,
                            CpfCgcEcf = entity0.CPF_CGC_ECF,
                            Cre = entity0.CRE,
                            Data = entity0.DATA,
                            DataEntrega = entity0.DATA_ENTREGA,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            DavImpresso = entity0.DAV_IMPRESSO,
                            Desconto = entity0.DESCONTO,
                            DigitacaoEncerrada = entity0.DIGITACAO_ENCERRADA,
                            Entregue = entity0.ENTREGUE,
                            Frete = entity0.FRETE,
                            IdAcaoCampanha = entity0.ID_ACAO_CAMPANHA,
                            IdentificacaoCliente = entity0.IDENTIFICACAO_CLIENTE,
                            IdEntregaOrigem = entity0.ID_ENTREGA_ORIGEM,
                            IdEquipamentoDav = entity0.ID_EQUIPAMENTO_DAV,
                            IdIntermediador = entity0.ID_INTERMEDIADOR,
                            IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM,
                            LxHash = entity0.LX_HASH,
                            LxPedidoOrigem = entity0.LX_PEDIDO_ORIGEM,
                            LxStatusPedido = entity0.LX_STATUS_PEDIDO,
                            LxTipoPreVenda = entity0.LX_TIPO_PRE_VENDA,
                            Marca = entity0.MARCA,
                            MfAdicional = entity0.MF_ADICIONAL,
                            Modelo = entity0.MODELO,
                            NaoGravaCpfEcf = entity0.NAO_GRAVA_CPF_ECF,
                            NfNumeroVenda = entity0.NF_NUMERO_VENDA,
                            Obs = entity0.OBS,
                            Observacoes = entity0.OBSERVACOES,
                            OperacaoVenda = entity0.OPERACAO_VENDA,
                            OutrasDespesas = entity0.OUTRAS_DESPESAS,
                            OutrasDespesasItens = entity0.OUTRAS_DESPESAS_ITENS,
                            Pedido = entity0.PEDIDO,
                            PfPjEcf = entity0.PF_PJ_ECF,
                            PgtoIntermediador = entity0.PGTO_INTERMEDIADOR,
                            PrevisaoRetorno = entity0.PREVISAO_RETORNO,
                            QtdeTotal = entity0.QTDE_TOTAL,
                            SeqEcfCfDav = entity0.SEQ_ECF_CF_DAV,
                            SequencialPreVenda = entity0.SEQUENCIAL_PRE_VENDA,
                            SerieNfVenda = entity0.SERIE_NF_VENDA,
                            SituacaoOms = entity0.SITUACAO_OMS,
                            SituacaoPedido = entity0.SITUACAO_PEDIDO,
                            StatusPedido = entity0.STATUS_PEDIDO,
                            TipoEcf = entity0.TIPO_ECF,
                            TipoEntrega = entity0.TIPO_ENTREGA,
                            TipoPedido = entity0.TIPO_PEDIDO,
                            TituloDav = entity0.TITULO_DAV,
                            Transportadora = entity0.TRANSPORTADORA,
                            UidAtendimento = entity0.UID_ATENDIMENTO,
                            ValorTotal = entity0.VALOR_TOTAL,
                            Vendedor = entity0.VENDEDOR,
                            FiltroRep = "CODIGO_FILIAL_ORIGEM=" + entity0.CODIGO_FILIAL_ORIGEM + "{#}PEDIDO=" + SqlFunctions.StringConvert((decimal?)((decimal)entity0.PEDIDO)).Trim(), TabelaRep = "LOJA_PEDIDO"
                        });
            // The business filter is applied before Skip/Take, so any row it removes is refilled
            // from the next one; the OnSearching hook is applied to the page already cut.
            SetLojaPedidoBusinessFilter(ref dbQuery, entitySearch);
            // skip is a row count, not a page number: skip 20 with take 10 returns the 21st to
            // 30th rows of the filtered, ordered set.
            dbQuery = dbQuery.Skip(skip).Take(take);
            LojaPedido.OnSearching(ref dbQuery, true, entitySearch);

            // The query is returned unexecuted, so the database runs it only when the caller
            // enumerates the result.
            return dbQuery;
        }
    }
}
