/*
 * Exposes rows of the LOJA_PEDIDO_PRODUTO table as LojaPedidoProduto objects, filtered by search
 * criteria that the caller sends as a serialized string. The Json methods only forward to their
 * like-named counterparts, so for the same input they return the same query. The main product
 * method runs its own authorization check once per service instance, deserializes the criteria,
 * and turns them into a parameterized Entity SQL predicate. It then projects the columns into new
 * objects and returns the query without running it.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Linq;
using System.Data.Objects;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    ///<summary>
    /// Restrições de Segurança de Serviço
    /// ------
    /// O Domain Service implementa restrições baseadas em operação que afetam suas operações expostas e seu acesso a metadados e solicitações de submissão de alterarações. 
    /// Para obter mais informações, consulte http://go.microsoft.com/fwlink/?LinkId=254285
    ///</summary>
    [EnableClientAccess()]
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
		#region LorveRexLojaPedido
		
		/// <summary>
		/// This variant is marked side-effect free, while its counterpart is not; the result is
		/// identical because this method only forwards.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaPedidoProdutoQueryCustomAuthorization()]
		[LojaPedidoProdutoQueryCustomAuthorizationAuto()]
		public IQueryable<LojaPedidoProduto> GetJsonLojaPedidoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    return GetLojaPedidoProdutoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		/// <summary>
		/// In WCF RIA Services, HasSideEffects = true makes clients invoke this query by POST
		/// rather than GET.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaPedidoProdutoQueryCustomAuthorizationAuto()]
		[LojaPedidoProdutoQueryCustomAuthorization()]
		public IQueryable<LojaPedidoProduto> GetLojaPedidoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// IsSecure is set only after an authorization succeeds on this instance, so later
			// calls skip the check.
			if (!this.IsSecure)
			{
				// The check runs when there is no operation context, or when the current operation
				// is neither of these two names. The surrounding commas force whole-name matches:
				// an operation named "GetLojaPedidoProduto" would not match, because
				// ",GetLojaPedidoProduto," is not in the list.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaPedidoProdutoByEntitySearchNoAssociations,GetJsonLojaPedidoProdutoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = new LojaPedidoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any result other than Allowed throws and carries that result's error message
					// to the caller.
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// A null or empty string yields an empty criteria list.
			System.Collections.Generic.List<Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Tools.EntitySearch>() : Tools.SerializationManager<System.Collections.Generic.List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
		 	string sqlEntitySearch = string.Empty;
			System.Collections.Generic.List<ObjectParameter> parameters = new System.Collections.Generic.List<ObjectParameter>();
			// GetEntityQueryExpression fills sqlEntitySearch and parameters by reference. "it" is
			// the alias that ObjectQuery.Where uses for the current row.
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoProduto), true), ref sqlEntitySearch, parameters, "", "it", 0);
			if (sqlEntitySearch.IsNullOrEmpty())
			{
				// An empty criteria list produces no predicate, so "true" makes Where return every
				// row.
				sqlEntitySearch = "true";
			}
			// Criteria values are passed as ObjectParameters rather than placed in the predicate
			// text.
			ObjectQuery<POS9508.EDM.LOJA_PEDIDO_PRODUTO> qr = this.ObjectContext.LOJA_PEDIDO_PRODUTO.Where(sqlEntitySearch, parameters.ToArray());
			// Each column is copied to its matching property, and no related objects are loaded.
			IQueryable<LojaPedidoProduto> ret = qr.Select(entity0 => new LojaPedidoProduto() {
				Aliquota = entity0.ALIQUOTA,
				Cancelado = entity0.CANCELADO,
				CodigoBarra = entity0.CODIGO_BARRA,
				CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
				Conferido = entity0.CONFERIDO,
				CorProduto = entity0.COR_PRODUTO,
				DadosAdicionais = entity0.DADOS_ADICIONAIS,
				DataEntrega = entity0.DATA_ENTREGA,
				DataInclusao = entity0.DATA_INCLUSAO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DecimaisPrecUnit = entity0.DECIMAIS_PREC_UNIT,
				DecimaisQtde = entity0.DECIMAIS_QTDE,
				DescontoItem = entity0.DESCONTO_ITEM,
				DescrProduto = entity0.DESCR_PRODUTO,
				EmbrulhaPresente = entity0.EMBRULHA_PRESENTE,
				IdVendedor = entity0.ID_VENDEDOR,
				IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
				IndicaItemEcommerce = entity0.INDICA_ITEM_ECOMMERCE,
				Item = entity0.ITEM,
				LxHash = entity0.LX_HASH,
				MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
				OutrasDespesas = entity0.OUTRAS_DESPESAS,
				Pedido = entity0.PEDIDO,
				PrecoLiquido = entity0.PRECO_LIQUIDO,
				Produto = entity0.PRODUTO,
				Qtde = entity0.QTDE,
				QtdeCancelada = entity0.QTDE_CANCELADA,
				QtdeConferida = entity0.QTDE_CONFERIDA,
				QtdeDevolvida = entity0.QTDE_DEVOLVIDA,
				QtdeEntregue = entity0.QTDE_ENTREGUE,
				QtdePendenteDeRemessa = entity0.QTDE_PENDENTE_DE_REMESSA,
				QtdeTerceiro = entity0.QTDE_TERCEIRO,
				QtdeVenda = entity0.QTDE_VENDA,
				SeqEntrega = entity0.SEQ_ENTREGA,
				SituacaoTributaria = entity0.SITUACAO_TRIBUTARIA,
				Tamanho = entity0.TAMANHO,
				Unidade = entity0.UNIDADE
			});
			// The query is returned unexecuted, so RIA Services can add the client's sorting and
			// paging before it runs.
			return ret;
		}
		
		#endregion
		#region LorveRexLojaPedidoPgto
		
		[Query(HasSideEffects = false)]
		[LojaPedidoPgtoQueryCustomAuthorization()]
		[LojaPedidoPgtoQueryCustomAuthorizationAuto()]
		public IQueryable<LojaPedidoPgto> GetJsonLojaPedidoPgtoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // The call is forwarded unchanged, with the same serialized criteria.
		    return GetLojaPedidoPgtoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		#endregion
    }
}
