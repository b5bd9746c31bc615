/*
 * Answers a client query for Compras rows, filtered by a serialized list of search criteria,
 * without loading related entities. On the first call of a service instance it checks
 * authorization. It then turns the criteria into a parameterized string predicate and applies it
 * to the COMPRAS set. The rows are sorted by transfer date and projected into Compras objects. A
 * business filter is applied last, and the query is returned unexecuted.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	#region Using
	using System.Linq;
	using Beltaro.Tools;
	using Entity = Beltaro.POS9503.EDM.POS9503;
	#endregion
	public partial class LjEtlLojaComprasDomainService
	{
		///<summary>
		///Specifies the query method exposed by the LjEtlLojaComprasDomainService and handles calls from clients.
		///</summary>
		[ComprasQueryCustomAuthorization()]
		[ComprasQueryCustomAuthorizationAuto()]
		[global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects=true)]
		public global::System.Linq.IQueryable<Compras> GetComprasByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// IsSecure is set only after a successful inline check, so later calls on the same
			// instance skip authorization.
			if (!this.IsSecure)
			{
				// Wrapping both the operation name and the list in commas forces whole-name
				// matches: an operation named GetCompras builds ",GetCompras,", which is not a
				// substring, so it falls through to the inline check.
				if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetComprasByEntitySearchNoAssociations,GetJsonComprasByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
				}
				else
				{
					// Runs the auto-authorization attribute directly against this service, and any
					// result other than Allowed raises a DomainException carrying its message.
					var comprasByEntitySearchNoAssociationsCustomAuthorizationAuto = new ComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (comprasByEntitySearchNoAssociationsCustomAuthorizationAuto != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new global::System.ServiceModel.DomainServices.Server.DomainException(comprasByEntitySearchNoAssociationsCustomAuthorizationAuto.ErrorMessage);
					}
					else
					{
						this.IsSecure = true;
					}
				}
			}
			// A null or empty string becomes an empty criteria list, which leads to the unfiltered
			// case below.
			var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<global::System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			var entityQueryExpression = string.Empty;
			var entityQueryParameters = new global::System.Collections.Generic.List<global::System.Data.Objects.ObjectParameter>();
			// The mapped list feeds only the expression builder, while the untouched entitySearch
			// goes to the business filter at the end.
			var entitySearches = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey (entitySearch, typeof(Compras), true);
			// Fills entityQueryExpression with predicate text over the "it" alias, and collects
			// its values as ObjectParameters for the Where call.
			global::Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearches, ref entityQueryExpression, entityQueryParameters, "", "it", 0);
			if (entityQueryExpression.IsNullOrEmpty())
			{
				// With no criteria, the predicate "true" lets Where return every row instead of
				// receiving an empty expression.
				entityQueryExpression = "true";
			}
			var queryable =
			from entity0 in this.ObjectContext.COMPRAS.Where(entityQueryExpression, entityQueryParameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
			select new Compras
			{
				// Each property copies its matching column, except FiltroRep, which is built as
				// "PEDIDO=" plus the order number, and TabelaRep, which is always "COMPRAS".
				AprovadoPor = entity0.APROVADO_POR,
				AprovadorPor = entity0.APROVADOR_POR,
				Cadastramento = entity0.CADASTRAMENTO,
				ComprimentoDeRolos = entity0.COMPRIMENTO_DE_ROLOS,
				CondicaoPgto = entity0.CONDICAO_PGTO,
				CtrlMultEntregas = entity0.CTRL_MULT_ENTREGAS,
				DataAprovacao = entity0.DATA_APROVACAO,
				DataFaturamentoRelativo = entity0.DATA_FATURAMENTO_RELATIVO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Desconto = entity0.DESCONTO,
				Emissao = entity0.EMISSAO,
				Encargo = entity0.ENCARGO,
				EntregaAceitavel = entity0.ENTREGA_ACEITAVEL,
				FilialAEntregar = entity0.FILIAL_A_ENTREGAR,
				FilialAFaturar = entity0.FILIAL_A_FATURAR,
				FilialCobranca = entity0.FILIAL_COBRANCA,
				Fornecedor = entity0.FORNECEDOR,
				FreteAPagar = entity0.FRETE_A_PAGAR,
				IdAssinaturaDocumento = entity0.ID_ASSINATURA_DOCUMENTO,
				MarcaVolumes = entity0.MARCA_VOLUMES,
				Natureza = entity0.NATUREZA,
				NaturezaEntrada = entity0.NATUREZA_ENTRADA,
				Obs = entity0.OBS,
				OrigemDaCompra = entity0.ORIGEM_DA_COMPRA,
				Pedido = entity0.PEDIDO,
				PedidoCompraOrigem = entity0.PEDIDO_COMPRA_ORIGEM,
				PedidoFornecedor = entity0.PEDIDO_FORNECEDOR,
				PedidoVenda = entity0.PEDIDO_VENDA,
				Programacao = entity0.PROGRAMACAO,
				RateioCentroCusto = entity0.RATEIO_CENTRO_CUSTO,
				RateioFilial = entity0.RATEIO_FILIAL,
				RequeridoPor = entity0.REQUERIDO_POR,
				StatusAprovacao = entity0.STATUS_APROVACAO,
				StatusCompra = entity0.STATUS_COMPRA,
				TipoCompra = entity0.TIPO_COMPRA,
				TotQtdeEntregar = entity0.TOT_QTDE_ENTREGAR,
				TotQtdeOriginal = entity0.TOT_QTDE_ORIGINAL,
				TotValorDespesa = entity0.TOT_VALOR_DESPESA,
				TotValorEntregar = entity0.TOT_VALOR_ENTREGAR,
				TotValorOriginal = entity0.TOT_VALOR_ORIGINAL,
				Transportadora = entity0.TRANSPORTADORA,
				ValorIpi = entity0.VALOR_IPI,
				FiltroRep = "PEDIDO=" + entity0.PEDIDO,
				TabelaRep = "COMPRAS",
			};
			// Passed by ref so the business filter can replace the query, which has not yet run
			// against the database.
			this.SetComprasBusinessFilter(ref queryable, entitySearch);
			return queryable;
		}
	}
}
