/*
 * Builds a filtered, deferred query over purchase rows for a client call. A serialized list of
 * search conditions is turned into an Entity SQL predicate with parameters and applied to the
 * COMPRAS set. Each matching row is projected into a Compras object without related entities. The
 * query then passes through a business filter before it is returned. An inline authorization check
 * runs first unless the instance is already flagged as secure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 ObjectContext.
    [EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region Compras
        /// <summary>
        /// lista das Compras que correspondem à condição de busca do entitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">entitySearch serializado contendo a condição de busca</param>
        /// <returns>List(Of Compras)</returns>
        [Query(HasSideEffects=true)]
        [ComprasQueryCustomAuthorizationAuto]
        [ComprasQueryCustomAuthorization]
        public IQueryable<Compras> GetComprasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // The explicit check runs when a context is missing or the current operation is
                // not one of the two listed names. Wrapping the name in commas makes the match
                // exact: "GetComprasByEntitySearchNoAssociations" matches
                // ",GetComprasByEntitySearchNoAssociations,", but a bare "Compras" finds no match.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetComprasByEntitySearchNoAssociations,GetJsonComprasByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult _authorizationResult = new ComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the call with a DomainException carrying
                    // the authorization message.
                    if (_authorizationResult != AuthorizationResult.Allowed )
                    {
                        throw new DomainException(_authorizationResult.ErrorMessage);
                    }
                    // Setting the flag lets later calls on this same service instance skip the
                    // check.
                    this.IsSecure = true;
                }
            }
            // A null or empty string becomes an empty list, meaning no conditions.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string stringQuery = String.Empty;
            List<System.Data.Objects.ObjectParameter> listParameters = new List<System.Data.Objects.ObjectParameter>();
            // Only the mapped copy feeds the predicate. The original entitySearch list is passed
            // to the business filter at the end.
            List<EntitySearch> entitySearchVTables = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Compras), true);
            // Fills stringQuery and listParameters through ref. "it" is the Entity SQL alias that
            // ObjectQuery.Where uses for the current row.
            entitySearchVTables.GetEntityQueryExpression(ref stringQuery, listParameters, "", "it", 0);
            // With no conditions, the predicate "true" keeps every row, so Where still gets a
            // valid expression.
            if (stringQuery.IsNullOrEmpty()) { stringQuery = "true"; }
            var qr = ObjectContext.COMPRAS.Where(stringQuery, listParameters.ToArray());

            #region select
            // The projection stays deferred and runs only when the result is enumerated. FiltroRep
            // is built from the order number, so PEDIDO "123" gives "PEDIDO=123", and TabelaRep is
            // always "COMPRAS".
            IQueryable<Compras> entities= (from c in qr
					select new Compras
					{
						AprovadoPor = c.APROVADO_POR, 
						AprovadorPor = c.APROVADOR_POR, 
						Cadastramento = c.CADASTRAMENTO, 
						ComprimentoDeRolos = c.COMPRIMENTO_DE_ROLOS, 
						CondicaoPgto = c.CONDICAO_PGTO, 
						CtrlMultEntregas = c.CTRL_MULT_ENTREGAS, 
						DataAprovacao = c.DATA_APROVACAO, 
						DataFaturamentoRelativo = c.DATA_FATURAMENTO_RELATIVO, 
						DataParaTransferencia = c.DATA_PARA_TRANSFERENCIA, 
						Desconto = c.DESCONTO, 
						DescTipoOperacao = c.DESC_TIPO_OPERACAO, 
						Emissao = c.EMISSAO, 
						Encargo = c.ENCARGO, 
						EntregaAceitavel = c.ENTREGA_ACEITAVEL, 
						FilialAEntregar = c.FILIAL_A_ENTREGAR, 
						FilialAFaturar = c.FILIAL_A_FATURAR, 
						FilialCobranca = c.FILIAL_COBRANCA, 
						Fornecedor = c.FORNECEDOR, 
						FreteAPagar = c.FRETE_A_PAGAR, 
						IdAssinaturaDocumento = c.ID_ASSINATURA_DOCUMENTO, 
						MarcaVolumes = c.MARCA_VOLUMES, 
						Natureza = c.NATUREZA, 
						NaturezaEntrada = c.NATUREZA_ENTRADA, 
						Obs = c.OBS, 
						OrigemDaCompra = c.ORIGEM_DA_COMPRA, 
						Pedido = c.PEDIDO, 
						PedidoCompraOrigem = c.PEDIDO_COMPRA_ORIGEM, 
						PedidoFornecedor = c.PEDIDO_FORNECEDOR, 
						PedidoVenda = c.PEDIDO_VENDA, 
						Programacao = c.PROGRAMACAO, 
						RateioCentroCusto = c.RATEIO_CENTRO_CUSTO, 
						RateioFilial = c.RATEIO_FILIAL, 
						RequeridoPor = c.REQUERIDO_POR, 
						StatusAprovacao = c.STATUS_APROVACAO, 
						StatusCompra = c.STATUS_COMPRA, 
						TipoCompra = c.TIPO_COMPRA, 
						TotQtdeEntregar = c.TOT_QTDE_ENTREGAR, 
						TotQtdeOriginal = c.TOT_QTDE_ORIGINAL, 
						TotValorDespesa = c.TOT_VALOR_DESPESA, 
						TotValorEntregar = c.TOT_VALOR_ENTREGAR, 
						TotValorOriginal = c.TOT_VALOR_ORIGINAL, 
						Transportadora = c.TRANSPORTADORA, 
						ValorIpi = c.VALOR_IPI, 
						FiltroRep = "PEDIDO=" + c.PEDIDO, 
						TabelaRep = "COMPRAS"
					});
            #endregion select

			// The query is passed by ref so the business filter can replace it with a narrowed
			// query before it is returned.
			SetComprasBusinessFilter(ref entities, entitySearch);
			return entities;
        }
        #endregion Compras
    }
}
