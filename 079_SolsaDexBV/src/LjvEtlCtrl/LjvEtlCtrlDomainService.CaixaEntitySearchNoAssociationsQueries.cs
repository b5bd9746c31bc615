/*
 * Builds filtered, flattened queries over register sessions (LJV_CAIXA_CTRL) and their closings
 * (LJV_CAIXA_FECHAMENTO). Each method authorizes the caller and then deserializes a list of
 * EntitySearch criteria from a string. It turns that list into Entity SQL text with a shared
 * ObjectParameter list and may AND on a second expression built from jEntitySearch. The text goes
 * to a string-based Where, rows are limited by ID_GPECON when HasGpeconControl is true, and each
 * row is projected into a flat object. Both methods share the instance's IsSecure flag, so once
 * either passes authorization, later calls on the same instance skip the check.
 */
namespace SolsaDex.BV.LjvEtlCtrl
{
    using Beltaro.LinqExtensions.Dynamic;
    using SolsaDex.BM;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core;
    using System.Linq;
    using System.Security;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.Collections.Generic;
    
    
    public partial class LjvEtlCtrlDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    {
        
        /// <summary>
        /// Returns register sessions as LjvCaixaCtrl objects holding scalar fields only. The query
        /// is only composed here and runs when the caller enumerates it.
        /// </summary>
        [LjvCaixaCtrlQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch="")
        {
            // The explicit check runs only while IsSecure is not true and the call is not the
            // framework-dispatched operation of this exact name with an authorization context. For
            // example, a call from another method of this service has a different operation name,
            // so Authorize runs here.
            if (((IsSecure != true) 
                        && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null)) 
                        || (this.ServiceContext.Operation.Name != "GetLjvCaixaCtrlByEntitySearchNoAssociations"))))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new LjvCaixaCtrlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the query with that result's message.
                if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                {
                    throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                }
                // Setting the flag makes later calls on this instance skip the check.
                IsSecure = true;
            }
            // A null or empty string yields an empty list, which produces no filter text.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are mapped to filter data keys for LjvCaixaCtrl, and only this adjusted
            // list feeds the expression builder.
            List<EntitySearch> adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCaixaCtrl), true);
            // Writes Entity SQL that uses the alias "it" into entitySql and appends its
            // ObjectParameters to parameters. The jEntitySearch part must add to this same list so
            // parameter names stay distinct.
            DbContextExtensions.GetEntityQueryExpression(adjustedEntitySearch, ref entitySql, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string additionalEntitySql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!additionalEntitySql.IsNullOrEmpty())
                {
                    // The joiner is added only when the first part is non-empty. For example,
                    // "it.A = @p0" and "it.B > @p1" become "it.A = @p0 And it.B > @p1".
                    entitySql = entitySql + (entitySql.IsNullOrEmpty() ? "" : " And ")
                                + additionalEntitySql;
                }
            }
            if (entitySql.IsNullOrEmpty())
            {
                // With no criteria, "true" keeps the Where call valid and matches every row.
                entitySql = "true";
            }
            var objQry = DbContext.LJV_CAIXA_CTRL.Where(entitySql, parameters.ToArray());
            // When HasGpeconControl is true, only sessions whose LJV_CTRL row has the context's
            // ID_GPECON are kept. IdControle is read from that related row.
            var query = objQry.Select(entity0 => new { 
                    entity0, 
                    entity0Al1 = entity0.LJV_CTRL}).Where(h__TransparentIdentifier0 => ((HasGpeconControl != true) 
                        || (h__TransparentIdentifier0.entity0Al1.ID_GPECON == DbContext.IdGpecon))).Select(h__TransparentIdentifier0 => new LjvCaixaCtrl {
                    DataHoraAbertura = h__TransparentIdentifier0.entity0.DATA_HORA_ABERTURA, 
                    DataHoraFechamento = h__TransparentIdentifier0.entity0.DATA_HORA_FECHAMENTO, 
                    IdCaixaCtrl = h__TransparentIdentifier0.entity0.ID_CAIXA_CTRL, 
                    IdControle = h__TransparentIdentifier0.entity0Al1.ID_CONTROLE, 
                    IdGerentePeriodo = h__TransparentIdentifier0.entity0.ID_GERENTE_PERIODO, 
                    IdOperadorCaixa = h__TransparentIdentifier0.entity0.ID_OPERADOR_CAIXA, 
                    IdTerminal = h__TransparentIdentifier0.entity0.ID_TERMINAL, 
                    LxAplicacaoExterna = h__TransparentIdentifier0.entity0.LX_APLICACAO_EXTERNA});
            return query;
        }
        
        /// <summary>
        /// Returns register closings as flat LjvCaixaFechamento objects, built by the same steps as
        /// the session query.
        /// </summary>
        [LjvCaixaFechamentoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LjvCaixaFechamento> GetLjvCaixaFechamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch="")
        {
            // Same rule as the session query, compared against this method's own operation name.
            if (((IsSecure != true) 
                        && ((this.AuthorizationContext == null) 
                        || !((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null)) 
                        || (this.ServiceContext.Operation.Name != "GetLjvCaixaFechamentoByEntitySearchNoAssociations"))))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new LjvCaixaFechamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                {
                    throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                }
                // This sets the flag shared with the session query, so a pass here also lets that
                // query skip its check.
                IsSecure = true;
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The field mapping is resolved against LjvCaixaFechamento, not the session type.
            List<EntitySearch> adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCaixaFechamento), true);
            DbContextExtensions.GetEntityQueryExpression(adjustedEntitySearch, ref entitySql, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string additionalEntitySql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!additionalEntitySql.IsNullOrEmpty())
                {
                    entitySql = entitySql + (entitySql.IsNullOrEmpty() ? "" : " And ")
                                + additionalEntitySql;
                }
            }
            if (entitySql.IsNullOrEmpty())
            {
                entitySql = "true";
            }
            // In the projection below, IdCaixaCtrl is taken from the related session row, so a
            // closing is returned only if that navigation resolves.
            var objQry = DbContext.LJV_CAIXA_FECHAMENTO.Where(entitySql, parameters.ToArray());
            // As in the register-session query, HasGpeconControl keeps only closings whose
            // session's LJV_CTRL row has the context's ID_GPECON.
            var query = objQry.Select(entity0 => new { 
                    entity0, 
                    entity0Al1 = entity0.LJV_CAIXA_CTRL}).Where(h__TransparentIdentifier0 => ((HasGpeconControl != true) 
                        || (h__TransparentIdentifier0.entity0Al1.LJV_CTRL.ID_GPECON == DbContext.IdGpecon))).Select(h__TransparentIdentifier0 => new LjvCaixaFechamento {
                    IdCaixaCtrl = h__TransparentIdentifier0.entity0Al1.ID_CAIXA_CTRL, 
                    IdCaixaFechamento = h__TransparentIdentifier0.entity0.ID_CAIXA_FECHAMENTO, 
                    IdMoedaIndicador = h__TransparentIdentifier0.entity0.ID_MOEDA_INDICADOR, 
                    LxIdTipoPgto = h__TransparentIdentifier0.entity0.LX_ID_TIPO_PGTO, 
                    ValorCalculado = h__TransparentIdentifier0.entity0.VALOR_CALCULADO, 
                    ValorFechamento = h__TransparentIdentifier0.entity0.VALOR_FECHAMENTO});
            // The returned query has no navigation properties filled in, only the six listed
            // fields.
            return query;
        }
    }
}
