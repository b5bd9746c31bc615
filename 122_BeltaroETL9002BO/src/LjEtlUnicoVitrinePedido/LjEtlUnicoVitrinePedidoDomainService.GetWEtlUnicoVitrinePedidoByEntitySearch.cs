/*
 * Builds a filtered query of store-window orders, each with its items, for a domain-service read.
 * Unless the service is already flagged secure, it runs an explicit authorization check, but skips
 * it when one of two named operations is running with authorization and service contexts present.
 * A serialized filter list becomes a dynamic where string plus parameters on the base table. Each
 * row is then projected with a correlated item subquery and replication fields. The query passes
 * by reference through a business filter and a search hook, and is returned unexecuted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;



namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    /// <summary>
    /// Classe de servico para manipulacao da entidade W_ETL_UNICO_VITRINE_PEDIDO
    /// </summary>
    public partial class LjEtlUnicoVitrinePedidoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {

        #region GetWEtlUnicoVitrinePedidoByEntitySearch

        /// <summary>
        /// Metodo GetMethod para DomainService
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de filtros serializados</param>
        /// <returns>Lista de WEtlUnicoVitrinePedido de acordo com os filtros informados</returns>
        [Query(HasSideEffects = true)]
        [WEtlUnicoVitrinePedidoQueryCustomAuthorization]
        [WEtlUnicoVitrinePedidoQueryCustomAuthorizationAuto]
        public IQueryable<WEtlUnicoVitrinePedido> GetWEtlUnicoVitrinePedidoByEntitySearch(string serializedEntitySearch)
        {

            if (!this.IsSecure)
            {
                // Commas wrap the operation name so only whole names match: ",GetWEtl," is not a
                // substring of the list, while ",GetWEtlUnicoVitrinePedidoByEntitySearch," is. On
                // a match, IsSecure is left unchanged.
                if (this.AuthorizationContext != null && this.ServiceContext != null &&
                    this.ServiceContext.Operation != null && ",GetWEtlUnicoVitrinePedidoByEntitySearch,GetJsonWEtlUnicoVitrinePedidoByEntitySearch,"
                    .Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Ok
                }
                else
                {
                    //Se a query disparar S002- Permitir visualizar ambientes no DomainService e nao DataSource
                    AuthorizationResult authorizationResult = new WEtlUnicoVitrinePedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed stops the query, with the check's own message
                    // carried in a DomainException.
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Set only after a passing explicit check, so later calls on this service
                    // instance skip the whole block.
                    this.IsSecure = true;
                }
            }


            // A null or empty string yields an empty list, which leaves no conditions for the
            // where string.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Transacao para auxiliar na montagem do  FILTRO
            // Utilizada principalmente quando o filtro eh informado de forma explicita por EntitySearchList
            string browserWhere = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameterList = new List<System.Data.Objects.ObjectParameter>();
            // Only this translated copy builds the where string; the untranslated list is what the
            // business filter and search hook receive below.
            List<EntitySearch> translatedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlUnicoVitrinePedido), true);
            // Writes the condition text into browserWhere and adds its values to parameterList;
            // both go into the same Where call below.
            translatedEntitySearchList.GetEntityQueryExpression(
                ref browserWhere,
                parameterList);

            //Caso nenhum FILTRO seja informado ('') define como true para nao gerar erros.
            if (browserWhere.IsNullOrEmpty())
            {
                // The literal "true" keeps the dynamic Where valid and returns every row when
                // there are no filters.
                browserWhere = "true";
            }

            // Monta a Query base
            var query = this.ObjectContext.W_ETL_UNICO_VITRINE_PEDIDO.Where(browserWhere, parameterList.ToArray());


            //Define as propriedades que serao retornadas (Fields)
            var concreteQuery =
				from entity0 in query select new WEtlUnicoVitrinePedido
				{
					// For FiltroRep, StringConvert left-pads the number with spaces, hence the
					// Trim; ID_PEDIDO 15 and CODIGO_FILIAL "000001" give
					// "ID_PEDIDO=15{#}CODIGO_FILIAL=000001".
					Cancelado = entity0.CANCELADO, 
					CodigoCliente = entity0.CODIGO_CLIENTE, 
					CodigoFilial = entity0.CODIGO_FILIAL, 
					Confirmado = entity0.CONFIRMADO, 
					DataVenda = entity0.DATA_VENDA, 
					DescontoLoja = entity0.DESCONTO_LOJA, 
					Frete = 
						entity0.FRETE, 
					IdPedido = entity0.ID_PEDIDO, 
					Nsu = entity0.NSU, 
					Pedido = entity0.PEDIDO, 
					Ticket = entity0.TICKET, 
					ValorOriginalPedido = entity0.VALOR_ORIGINAL_PEDIDO, 
					FiltroRep = ("ID_PEDIDO=" + SqlFunctions.StringConvert(((System.Nullable<decimal>)entity0.ID_PEDIDO)).Trim()) + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, 
					TabelaRep = "UNICO_VITRINE_PEDIDO", 					
					WEtlUnicoVitrinePedidoItemList = 
						from entity1 in this.ObjectContext.W_ETL_UNICO_VITRINE_PEDIDO_ITEM where entity1.ID_PEDIDO == entity0.ID_PEDIDO && entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.TICKET == entity0.TICKET && entity1.DATA_VENDA == entity0.DATA_VENDA select new WEtlUnicoVitrinePedidoItem
						{
							// Items must match the order on ID_PEDIDO, CODIGO_FILIAL, TICKET and
							// DATA_VENDA, so an item sharing the id but with another ticket or
							// date is left out.
							CodigoBarra = entity1.CODIGO_BARRA, 
							CodigoFilial = entity1.CODIGO_FILIAL, 
							DataVenda = entity1.DATA_VENDA, 
							Desconto = 
								entity1.DESCONTO, 
							IdPedido = entity1.ID_PEDIDO, 
							IdPedidoItem = entity1.ID_PEDIDO_ITEM, 
							PrecoUnitario = 
								entity1.PRECO_UNITARIO, 
							Qtde = entity1.QTDE, 
							Ticket = entity1.TICKET, 
							Vendedor = entity1.VENDEDOR
						}
				};



            // Both calls take the query by reference and may replace it; nothing runs against the
            // database until the returned IQueryable is enumerated.
            SetWEtlUnicoVitrinePedidoBusinessFilter(ref concreteQuery, entitySearchList);
            WEtlUnicoVitrinePedido.OnSearching(ref concreteQuery, false, entitySearchList);
            return concreteQuery;
        }
        #endregion
    }
}
