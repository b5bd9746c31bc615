/*
 * Builds Entity Framework queries over the POS_PEDIDO table for paged reads and row counts, both
 * driven by a serialized list of EntitySearch filters. Each method deserializes the filters,
 * applies the service's excluded filters, maps them against PosPedido and turns them into a
 * where-clause string plus a list of ObjectParameter values, which the Dynamic LINQ Where consumes
 * together. The paged method can also append a second filter built from jEntitySearch, then
 * orders, projects to PosPedido and pages. Both methods carry the Ignore attribute, so RIA
 * Services does not expose them as domain operations.
 */
namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions.Dynamic;

    /// <summary>
    /// Contexto
    /// </summary>
    public partial class IndicadoresLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Gets a queryable of <see cref="PosPedido"/>
        /// <para>
        ///     DbContext: <see cref="Beltaro.POSConector.BM.ConectorPOS.POS_PEDIDO"/>
        ///     Entidade: <see cref="PosPedido"/> (<see cref="Beltaro.POSConector.BM.POS_PEDIDO"/>)
        /// </para>
        /// </summary>
        /// <param name="serializedEntitySearch"> Text field filtering. </param>
        /// <param name="skip">Fetch skip (for pagination)</param>
        /// <param name="take">Fetch take (for pagination)</param>
        /// <param name="jEntitySearch">Objeto do todo EntitySearch</param>
        /// <returns>IQueryable of POS_PEDIDO.</returns>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<PosPedido> GetPagedPosPedido(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty string yields an empty filter list, so no search filters apply; any
            // other text is deserialized as a List of EntitySearch.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty and is filled through the ref argument below; it must stay a string
            // because Dynamic LINQ parses it at run time.
            string whereCondition = string.Empty;
            // Collects the parameters that the where text refers to; the same list is shared by
            // both filter builders so all values reach Where as one array.
            List<System.Data.Entity.Core.Objects.ObjectParameter> resultParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Filters from GetExcludedFilters are marked excluded in the list used below.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // The list returned here, not entitySearch itself, is what the expression builder
            // reads, so later changes to entitySearch have no effect on the query.
            List<Beltaro.Tools.EntitySearch> l = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedido), true);
            // Writes the generated condition into whereCondition by ref and can append values to
            // resultParameter, which is why both were created above.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(l, ref whereCondition, resultParameter);
            // The extra filter is optional; with the default empty jEntitySearch only the
            // serialized filters apply.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Receives the model from GetEDM and the same resultParameter list, so any
                // parameters it adds line up with the text it returns.
                var jFilter = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, resultParameter);

                // Joins with " And " only when a condition already exists: with whereCondition "A"
                // and jFilter "X" the result is "A And X", with an empty whereCondition it is just
                // "X".
                if (!jFilter.IsNullOrEmpty())
                    whereCondition += (whereCondition.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }

            // Where cannot take an empty string, so "true" stands in as a condition that matches
            // every row when no filter produced text.
            if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";

            // Call the source entity, to select entity from table in the database

            IQueryable<PosPedido> query = DbContext.POS_PEDIDO.Where(whereCondition, resultParameter.ToArray()).OrderBy(entity0 => entity0.ID_CHAVE_PEDIDO)
                                  .Select(entity0 => new PosPedido()
                                              {
                                                  Cancelado = entity0.CANCELADO,
                                                  CodFormaPgto = entity0.COD_FORMA_PGTO,
                                                  CodigoFilialRetirada = entity0.CODIGO_FILIAL_RETIRADA,
                                                  CodigoPfj = entity0.CODIGO_PFJ,
                                                  CodigoTabelaPreco = entity0.CODIGO_TABELA_PRECO,
                                                  CodLoja = entity0.COD_LOJA,
                                                  CodVendedor = entity0.COD_VENDEDOR,
                                                  CpfCnpj = entity0.CPF_CNPJ,
                                                  DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                  DataPedido = entity0.DATA_PEDIDO,
                                                  DigitacaoEncerrada = entity0.DIGITACAO_ENCERRADA,
                                                  ExLxTipoPreVenda = entity0.EX_LX_TIPO_PRE_VENDA,
                                                  ExOperacaoVenda = entity0.EX_OPERACAO_VENDA,
                                                  ExSequencialPreVenda = entity0.EX_SEQUENCIAL_PRE_VENDA,
                                                  ExTipoPedido = entity0.EX_TIPO_PEDIDO,
                                                  IdChavePedido = entity0.ID_CHAVE_PEDIDO,
                                                  IdCrmPfj = entity0.ID_CRM_PFJ,
                                                  IdentificacaoPedidoCliente = entity0.IDENTIFICACAO_PEDIDO_CLIENTE,
                                                  IdFilialPfj = entity0.ID_FILIAL_PFJ,
                                                  IdLoja = entity0.ID_LOJA,
                                                  IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
                                                  IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO,
                                                  IdPedido = entity0.ID_PEDIDO,
                                                  IdTabPreco = entity0.ID_TAB_PRECO,
                                                  IdVendedor = entity0.ID_VENDEDOR,
                                                  LxStatusPedido = entity0.LX_STATUS_PEDIDO,
                                                  LxTipoPedido = entity0.LX_TIPO_PEDIDO,
                                                  NomeClienteVarejo = entity0.NOME_CLIENTE_VAREJO,
                                                  NumeroPedido = entity0.NUMERO_PEDIDO,
                                                  Obs = entity0.OBS,
                                                  Pedido = entity0.PEDIDO,
                                                  QtdeEntregarTotal = entity0.QTDE_ENTREGAR_TOTAL,
                                                  QtdeLiquidaTotal = entity0.QTDE_LIQUIDA_TOTAL,
                                                  urlImg = entity0.urlImg,
                                                  ValorDesconto = entity0.VALOR_DESCONTO,
                                                  ValorTotalBruto = entity0.VALOR_TOTAL_BRUTO,
                                                  ValorTotalLiquido = entity0.VALOR_TOTAL_LIQUIDO,
                                                      }
                                                     )
                                  .Skip(skip).Take(take);

            // The query is deferred and runs only when enumerated. The OrderBy on ID_CHAVE_PEDIDO
            // comes before Skip because LINQ to Entities requires ordered input for Skip; with
            // skip 20 and take 10 the caller gets rows 21 to 30 in key order.
            return query;
        }

        /// <summary>
        /// Gets the count of <see cref="PosPedido"/>
        /// <para>
        ///     DbContext: <see cref="Beltaro.POSConector.BM.ConectorPOS.POS_PEDIDO"/>
        ///     Entidade: <see cref="PosPedido"/> (<see cref="Beltaro.POSConector.BM.POS_PEDIDO"/>)
        /// </para>
        /// </summary>
        /// <param name="serializedEntitySearch"> Text field filtering. </param>
        /// <returns>Count of POS_PEDIDO.</returns>
        [global::System.ServiceModel.DomainServices.Server.Ignore]
        public int GetPosPedidoCounting(string serializedEntitySearch)
        {
            // Same deserialization as the paged method: null or empty text means no filters.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled by ref below, exactly as in GetPagedPosPedido.
            string whereCondition = string.Empty;
            // Holds the parameters referenced by the generated where text.
            List<System.Data.Entity.Core.Objects.ObjectParameter> resultParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are applied here too, so the count and the paged read see the same
            // serialized filters.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Maps the search list against PosPedido with the same flag as the paged method,
            // keeping both where clauses alike.
            List<Beltaro.Tools.EntitySearch> l = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedido), true);
            // There is no jEntitySearch step after this, so the count reflects only the serialized
            // filters and not any extra filter passed to GetPagedPosPedido.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(l, ref whereCondition, resultParameter);

            // "true" counts every row when no condition was produced.
            if (whereCondition.IsNullOrEmpty())
                whereCondition = "true";

            // Source entity, to selectentity  from table in the database

            int resultQuery = this.DbContext.POS_PEDIDO.Where(whereCondition, resultParameter.ToArray()).Select(entity => 1).Count();
            // The count runs on the database as soon as Count is called, unlike the deferred paged
            // query.
            return resultQuery;
        }
    }
}
