/*
 * Builds a paged query of delivery-order rows shaped as LjvPedidoEntrega objects and returns it as
 * a composed IQueryable. The method first authorizes the call, then merges the serialized search
 * filters and an optional J-expression into one Entity SQL where clause with a shared parameter
 * list. That clause is applied to LJV_PEDIDO_ENTREGA, rows are optionally limited to the current
 * ID_GPECON through the related LJV_PEDIDO, and the result is ordered by ID_PEDIDO_ENTREGA before
 * skip and take.
 */
namespace SolsaDex.BV.LjvEtlPedido {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using SolsaDex;
    using SolsaDex.BM;
    using Beltaro.LinqExtensions.Dynamic;
    
    
    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlPedidoDomainService : DomainService, IDataServiceContext {
        
        [IgnoreAttribute()]
        [LjvPedidoEntregaQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<LjvPedidoEntrega> GetPagedLjvPedidoEntrega(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // The explicit check is skipped when IsSecure is already true, or when the contexts
            // exist and the current operation is this method by name. Otherwise the attribute's
            // Authorize runs directly, and any result other than Allowed throws a DomainException
            // carrying its message. Success sets IsSecure, so later calls on the same instance
            // skip the check.
            if (!(this.IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null)) 
                            && (this.ServiceContext.Operation.Name == "GetPagedLjvPedidoEntrega")))) {
                AuthorizationResult authResult = new LjvPedidoEntregaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!(authResult == AuthorizationResult.Allowed)) {
                    throw new DomainException(authResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Null or empty text yields an empty filter list instead of being deserialized.
            System.Collections.Generic.List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? 
                        new System.Collections.Generic.List<EntitySearch>() : 
                        SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClauseEntitySearch = string.Empty;
            // Both the filter conversion and the J-expression conversion append to this one list,
            // so every placeholder in the combined clause lines up with a single parameter array.
            System.Collections.Generic.List<ObjectParameter> objectParameters = new System.Collections.Generic.List<ObjectParameter>();

            // Excluded filters are adjusted before field names are mapped to the data keys of
            // LjvPedidoEntrega.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var filterEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvPedidoEntrega), true);
            // Fills whereClauseEntitySearch by reference and adds its parameters to
            // objectParameters.
            DbContextExtensions.GetEntityQueryExpression(filterEntitySearch, ref whereClauseEntitySearch, objectParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string entitySQLJExpressionToEntitySql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, objectParameters);
                // " And " is inserted only when a clause already exists: clauses "A" and "B" give
                // "A And B", while an empty clause and "B" give just "B".
                if (!entitySQLJExpressionToEntitySql.IsNullOrEmpty()) whereClauseEntitySearch += (whereClauseEntitySearch.IsNullOrEmpty() ? "" : " And ") + entitySQLJExpressionToEntitySql;
            }
            // With no filters at all, "true" gives Where a valid predicate that keeps every row.
            if (whereClauseEntitySearch.IsNullOrEmpty()) whereClauseEntitySearch = "true";
            System.Linq.IQueryable<LJV_PEDIDO_ENTREGA> tEntities =
                DbContext.LJV_PEDIDO_ENTREGA.Where(whereClauseEntitySearch, objectParameters.ToArray());
#region HasIntegrationAlterDataStructure
            // Each row is paired with its LJV_PEDIDO. When HasGpeconControl is false the filter
            // passes every row; otherwise only orders whose ID_GPECON equals DbContext.IdGpecon
            // remain. Ordering by ID_PEDIDO_ENTREGA gives a fixed order, so consecutive pages
            // neither overlap nor skip rows.
            var anonymousTypeData = 
                tEntities
                .Select(
                    p0 =>
                        new {
                            entity0 = p0,
                            entity0Al1 = p0.LJV_PEDIDO}
                ).Where(
                    h__TransparentIdentifier0 => (!this.HasGpeconControl || (h__TransparentIdentifier0.entity0Al1.ID_GPECON == DbContext.IdGpecon))).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_PEDIDO_ENTREGA);
#endregion
            // IdPedido comes from the related order, while every other field is copied from the
            // delivery row. Paging is applied last, so skip 20 and take 10 return rows 21 to 30 of
            // the ordered result.
            var queryableResult = anonymousTypeData.Select(
                    h__TransparentIdentifier0 =>
                        new LjvPedidoEntrega {
                            CodPedidoExterno = h__TransparentIdentifier0.entity0.COD_PEDIDO_EXTERNO,
                            DescontoFrete = h__TransparentIdentifier0.entity0.DESCONTO_FRETE,
                            IdEnderecoCobranca = h__TransparentIdentifier0.entity0.ID_ENDERECO_COBRANCA,
                            IdEnderecoEntrega = h__TransparentIdentifier0.entity0.ID_ENDERECO_ENTREGA,
                            IdFulfillment = h__TransparentIdentifier0.entity0.ID_FULFILLMENT,
                            IdLocation = h__TransparentIdentifier0.entity0.ID_LOCATION,
                            IdPedido = h__TransparentIdentifier0.entity0Al1.ID_PEDIDO,
                            IdPedidoEntrega = h__TransparentIdentifier0.entity0.ID_PEDIDO_ENTREGA,
                            IdSeqEntrega = h__TransparentIdentifier0.entity0.ID_SEQ_ENTREGA,
                            LxTipoEntrega = h__TransparentIdentifier0.entity0.LX_TIPO_ENTREGA,
                            MensagemCartao = h__TransparentIdentifier0.entity0.MENSAGEM_CARTAO,
                            ObsEntrega = h__TransparentIdentifier0.entity0.OBS_ENTREGA,
                            OpcaoEntrega = h__TransparentIdentifier0.entity0.OPCAO_ENTREGA,
                            PeriodoEntrega = h__TransparentIdentifier0.entity0.PERIODO_ENTREGA,
                            Peso = h__TransparentIdentifier0.entity0.PESO,
                            ValorFrete = h__TransparentIdentifier0.entity0.VALOR_FRETE,
                            ValorSeguro = h__TransparentIdentifier0.entity0.VALOR_SEGURO,
                            Volume = h__TransparentIdentifier0.entity0.VOLUME}
                ).Skip(skip).Take(take);
            return queryableResult;
        }
    }
}
