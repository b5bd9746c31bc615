/*
 * Exposes LOJA_PEDIDO rows to clients as flat LojaPedido objects with no related entities. The
 * query method first runs an authorization check unless the instance is already marked secure. It
 * then builds a deferred LINQ to Entities projection, copying each column into the matching
 * property and adding two values that identify the row's table and key. The query is passed by
 * reference through LojaPedido.OnSearching, so the caller receives whatever query that hook leaves
 * in place.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects;
	using System.Data.Objects.SqlClient;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.EntityFramework;
	using Beltaro.POS9508.EDM;
	using Beltaro.Tools;
	using Beltaro.Data;

	[EnableClientAccess()]
	public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query as a POST rather than a GET.
        /// </summary>
        [LojaPedidoQueryCustomAuthorization]
        [LojaPedidoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedido> GetLojaPedidoNoAssociations()
        {
            // Once IsSecure is true on this instance, every later call skips the whole check.
            if (!this.IsSecure)
            {
 			    // Wrapping the operation name in commas makes the test match only a whole name
 			    // from the list. For example, "GetLojaPedido" becomes ",GetLojaPedido,", which is
 			    // not a substring, though without commas it would be. When the operation is one of
 			    // the two listed names, no check runs here and IsSecure stays unchanged.
 			    if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetLojaPedidoNoAssociations,GetJsonLojaPedidoNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
			    {
                    // The attribute is created and run by hand, with this service as its argument,
                    // for calls that reach the method by another route or without a service
                    // context.
                    AuthorizationResult authorizeResult = new LojaPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
    				// Any result other than Allowed stops the query before any SQL is built.
    				if (authorizeResult != AuthorizationResult.Allowed)
    				{
        				// The refusal message from the attribute is sent back to the client as a
        				// DomainException.
        				throw new DomainException(authorizeResult.ErrorMessage);
    				}

				    // This is set only after a successful check, so a refused call never marks the
				    // instance secure.
				    this.IsSecure = true;
			    }
            }

            // The statement only builds the query. SQL runs when the result is enumerated, after
            // any further operators from the caller or from OnSearching have been added.
            IQueryable<LojaPedido> result = from entity0 in this.ObjectContext.LOJA_PEDIDO
                                            select new LojaPedido()
                                            {
                                                // Each property is copied straight from the column
                                                // of the same meaning, and no navigation properties
                                                // are loaded.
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
                                                FiltroRep = ((("CODIGO_FILIAL_ORIGEM=" + entity0.CODIGO_FILIAL_ORIGEM) + "{#}PEDIDO=") + SqlFunctions.StringConvert(((decimal?)((decimal)entity0.PEDIDO))).Trim()),
                                                TabelaRep = "LOJA_PEDIDO"
                                            };
            // Because result is passed by ref, OnSearching may swap in a different or filtered
            // query, and that query is the one returned.
            LojaPedido.OnSearching(ref result, true, null);

            // The query is still unexecuted here, so RIA Services can add the client's filters,
            // sorting and paging before it runs against the database.
            return result;
        }
	}
}
