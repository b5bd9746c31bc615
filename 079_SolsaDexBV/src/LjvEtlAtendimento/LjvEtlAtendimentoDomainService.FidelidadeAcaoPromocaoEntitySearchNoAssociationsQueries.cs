/*
 * Builds filtered, deferred queries over two child tables of the attendance table and returns them
 * as flat DTO projections. Each method runs the same pipeline. First it gates on authorization,
 * then deserializes the list of search criteria and turns them, plus an optional JSON expression,
 * into one dynamic filter string with a shared parameter list. It applies that filter with dynamic
 * LINQ, restricts rows by the parent attendance's ID_GPECON when HasGpeconControl is set, and
 * projects the result. IsSecure is instance state shared by both methods, and nothing reaches the
 * database until the caller enumerates the result.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Linq.Dynamic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    /// <summary>
    ///  DomainService do Componente Ljv_EtlAtendimento
    /// </summary>
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// GetEtl05_LjvAtendimentoFidelidadeQueryCustomAuthorizationAuto Method
        /// </summary>
        /// <param name="serializedEntitySearch">Busca Serializada (Serialized Search)</param>
        /// <param name="jEntitySearch">JEexpression (JSON)</param>
        /// <returns>IQueryable</returns>
        [IgnoreAttribute, Etl05_LjvAtendimentoFidelidadeQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<Etl05_LjvAtendimentoFidelidade> GetEtl05_LjvAtendimentoFidelidadeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The explicit check runs only when the instance is not yet marked secure and the
            // current operation is not this method, so a call made from inside another operation
            // still gets authorized here.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetEtl05_LjvAtendimentoFidelidadeByEntitySearchNoAssociations"))
            {
                var authorization = new Etl05_LjvAtendimentoFidelidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                // Once set, IsSecure makes every later call on this service instance skip the
                // check, including calls to the other query method.
                IsSecure = true;
            }

            // A null or empty string gives an empty criteria list, so this source adds no filter.
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var queryExpression = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Excluded filters must be adjusted before field names are mapped, because the mapped
            // copy is the one turned into the expression.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl05_LjvAtendimentoFidelidade), true);
            // This fills queryExpression through ref and appends its placeholders to
            // queryParameters. The JSON conversion below adds to the same list, so one array
            // covers both parts.
            newEntitySearch.GetEntityQueryExpression(ref queryExpression, queryParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The converted JSON filter is joined with AND. If the criteria gave "A" and the
                // JSON gave "B", the result is "A And B"; with no criteria it is just "B".
                string jEntitySearchExpr = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);  
                if (!jEntitySearchExpr.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jEntitySearchExpr;           
            }

            // With no filters at all, the literal "true" keeps the dynamic Where valid, and it
            // matches every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            // The anonymous pair keeps the row and its LJV_ATENDIMENTO parent. When
            // HasGpeconControl is false the predicate is always true; otherwise only rows whose
            // parent ID_GPECON equals DbContext.IdGpecon remain.
            var query = (from entity0 in DbContext.LJV_ATENDIMENTO_FIDELIDADE.Where(queryExpression, queryParameters.ToArray()) select new {entity0, entity0Al1 = entity0.LJV_ATENDIMENTO}).Where(h__TransparentIdentifier0 => !(HasGpeconControl) || h__TransparentIdentifier0.entity0Al1.ID_GPECON == DbContext.IdGpecon);

            // The projection runs inside the query, so only the listed columns are selected and no
            // tracked entities are returned.
            return (from h__TransparentIdentifier0 in query select new Etl05_LjvAtendimentoFidelidade
                {
                    CreditoDataHora = h__TransparentIdentifier0.entity0.CREDITO_DATA_HORA, 
                    CreditoNsu = h__TransparentIdentifier0.entity0.CREDITO_NSU, 
                    CreditoIxrano = h__TransparentIdentifier0.entity0.CREDITO_IXRANO, 
                    DebitoDataHora = h__TransparentIdentifier0.entity0.DEBITO_DATA_HORA, 
                    DebitoNsu = h__TransparentIdentifier0.entity0.DEBITO_NSU, 
                    DebitoIxrano = h__TransparentIdentifier0.entity0.DEBITO_IXRANO, 
                    IdAtendimento = h__TransparentIdentifier0.entity0Al1.ID_ATENDIMENTO, 
                    IdFidelidadePrograma = h__TransparentIdentifier0.entity0.ID_FIDELIDADE_PROGRAMA, 
                    IndicaProcessado = h__TransparentIdentifier0.entity0.INDICA_PROCESSADO
                });
        }

    /// <summary>
    /// GetEtl06_LjvAtendimentoAcaoPromocaoQueryCustomAuthorizationAuto Method
    /// </summary>
    /// <param name="serializedEntitySearch">Busca Serializada (Serialized Search)</param>
    /// <param name="jEntitySearch">JEexpression (JSON)</param>
    /// <returns>IQueryable</returns>
    [IgnoreAttribute, Etl06_LjvAtendimentoAcaoPromocaoQueryCustomAuthorizationAutoAttribute()]
    public IQueryable<Etl06_LjvAtendimentoAcaoPromocao> GetEtl06_LjvAtendimentoAcaoPromocaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
    {
        // The same gate as the first method applies, keyed to this method's own operation name and
        // authorization attribute.
        if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetEtl06_LjvAtendimentoAcaoPromocaoByEntitySearchNoAssociations"))
        {
            var authorization = new Etl06_LjvAtendimentoAcaoPromocaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authorization != AuthorizationResult.Allowed)
                throw new DomainException(authorization.ErrorMessage);
            IsSecure = true;
        }

        // The same criteria handling follows. Mapping uses the Etl06 type, so field names resolve
        // against that DTO's data keys.
        var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        var queryExpression = string.Empty;
        var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

        EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
        var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl06_LjvAtendimentoAcaoPromocao), true);
        newEntitySearch.GetEntityQueryExpression(ref queryExpression, queryParameters);
            
        if (!jEntitySearch.IsNullOrEmpty())
        {
            // JSON placeholders join the list that already holds the criteria parameters, so
            // numbering stays consistent in the single array passed to Where.
            string jEntitySearchExpr = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);  
            if (!jEntitySearchExpr.IsNullOrEmpty())
                queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jEntitySearchExpr;           
        }

        if (queryExpression.IsNullOrEmpty())
            queryExpression = "true";
            
        // Filtering by ID_GPECON goes through the parent attendance row, because the restriction
        // is checked on LJV_ATENDIMENTO and not on the promotion row.
        var query = (from entity0 in DbContext.LJV_ATENDIMENTO_ACAO_PROMOCAO.Where(queryExpression, queryParameters.ToArray()) select new {entity0, entity0Al1 = entity0.LJV_ATENDIMENTO}).Where(h__TransparentIdentifier0 => !(HasGpeconControl) || h__TransparentIdentifier0.entity0Al1.ID_GPECON == DbContext.IdGpecon);

        return (from h__TransparentIdentifier0 in query select new Etl06_LjvAtendimentoAcaoPromocao
            {
                CodigoCupom = h__TransparentIdentifier0.entity0.CODIGO_CUPOM, 
                IdAcaoCampanha = h__TransparentIdentifier0.entity0.ID_ACAO_CAMPANHA, 
                IdAtendimento = h__TransparentIdentifier0.entity0Al1.ID_ATENDIMENTO, 
                IdAtendimentoAcaoPromocao = h__TransparentIdentifier0.entity0.ID_ATENDIMENTO_ACAO_PROMOCAO, 
                IdPromocao = h__TransparentIdentifier0.entity0.ID_PROMOCAO, 
                IndicaAtendimentoOffline = h__TransparentIdentifier0.entity0.INDICA_ATENDIMENTO_OFFLINE, 
                QtdePincodes = h__TransparentIdentifier0.entity0.QTDE_PINCODES
            });
    }

    }
}
