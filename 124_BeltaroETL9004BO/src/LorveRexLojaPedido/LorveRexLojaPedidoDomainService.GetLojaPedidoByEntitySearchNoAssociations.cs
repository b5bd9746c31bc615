/*
 * Builds a filtered, read-only query over the LOJA_PEDIDO table and returns its rows as LojaPedido
 * objects. The caller passes a serialized list of EntitySearch filters. Unless the service is
 * already marked secure or the operation is one of two named ones, an authorization attribute is
 * checked first. The filters are then turned into an Entity SQL predicate with parameters and
 * applied, and each row is projected into LojaPedido with no associations loaded. The business
 * filter and the OnSearching hook can then replace the query before it is returned unexecuted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Transactions;

using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	// Implements application logic using the POS9508 context.
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Return LojaPedido matching the serialized entity search
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaPedidoQueryCustomAuthorization]
        [LojaPedidoQueryCustomAuthorizationAuto]
        public IQueryable<LojaPedido> GetLojaPedidoByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            #region //-- authorize
            // Once IsSecure is true, the whole authorization block is skipped for this service
            // instance.
            if (!IsSecure)
            {
                // Both ends of the name are wrapped in commas so that only a whole operation name
                // matches. For example, ",GetLojaPedido," is not a substring of the list, so that
                // operation still gets the check. For a listed name the branch is empty and
                // IsSecure is left unchanged.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLojaPedidoByEntitySearchNoAssociations,GetJsonLojaPedidoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new LojaPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A denied result becomes a DomainException carrying the attribute's error
                        // message, and no query is built.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // This is set only after a successful check, so later calls on this instance
                    // skip the check.
                    IsSecure = true;
                }
            }
            #endregion

            // A null or empty string yields an empty filter list instead of being deserialized.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	        string entityCommandText = string.Empty;
	        List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();
            // The rewritten list is used only to build the predicate. The original
            // listEntitySearch is what the business filter and OnSearching receive below.
            List<EntitySearch> listEntitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LojaPedido), true);
	        // This fills entityCommandText and listObjectParameter through ref and the shared
	        // list. The text refers to the parameters by name, so the two must stay paired when
	        // they reach Where.
	        ObjectContextExtensions.GetEntityQueryExpression(listEntitySearch2, ref entityCommandText, listObjectParameter);

            // An empty predicate is replaced with the Entity SQL literal true, so Where gets a
            // valid expression that matches every row.
            if (entityCommandText.IsNullOrEmpty())
                entityCommandText = "true";

	        // This uses the Entity SQL string overload of ObjectQuery.Where. The query is only
	        // composed here; nothing runs against the database yet.
	        ObjectQuery<LOJA_PEDIDO> entity = this.ObjectContext.LOJA_PEDIDO.Where(entityCommandText, listObjectParameter.ToArray());

            // The projection runs inside the store query, so only the listed columns are selected
            // and no related entities are loaded.
            IQueryable<LojaPedido> entity2 =
                entity.Select(
                entity0 =>
                    new LojaPedido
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
                        FiltroRep = (("CODIGO_FILIAL_ORIGEM=" + entity0.CODIGO_FILIAL_ORIGEM) + "{#}PEDIDO=") + SqlFunctions.StringConvert((decimal?)((decimal?)entity0.PEDIDO)).Trim(),
                        TabelaRep = "LOJA_PEDIDO"
                    }
                );
			// Passed by ref so the business filter can swap entity2 for a further-restricted
			// query. It receives the filters as the caller sent them.
			SetLojaPedidoBusinessFilter(ref entity2, listEntitySearch);

            // OnSearching also gets entity2 by ref, so it runs last and its version of the query
            // is what is returned.
            LojaPedido.OnSearching(ref entity2, true, listEntitySearch);
			// The query is still deferred and executes only when the caller enumerates it.
			// FiltroRep is built per row; for example, origin branch 001 and order 42 give
			// "CODIGO_FILIAL_ORIGEM=001{#}PEDIDO=42". StringConvert pads numbers with leading
			// spaces, which is why Trim is applied.
			return entity2;
        }
    }
}
