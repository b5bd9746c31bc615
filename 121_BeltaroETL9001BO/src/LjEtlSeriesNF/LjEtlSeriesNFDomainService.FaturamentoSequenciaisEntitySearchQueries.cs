/*
 * Builds read-only queries over FATURAMENTO_SEQUENCIAIS from a serialized list of EntitySearch
 * filters. Each query method first runs the auto authorization attribute unless the instance is
 * already marked secure or the current operation is one of its own listed names. It then
 * deserializes the filters, turns them into an Entity SQL predicate with parameters, applies that
 * to the object set and projects each row, with its FILIAIS row, into a FaturamentoSequenciais
 * object. The Json methods only delegate, and IsSecure is shared state that lets later calls on
 * the same instance skip the check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.ETL9001.BO.LjEtlSeriesNF
{
    /// <summary>
    /// Domain Service para o L&J ETL - EDI: Envio de Série de NF x Filial ( FATURAMENTO_SEQUENCIAIS )
    /// </summary>
    /// <remarks>
    /// Modulo:        L&J ETL - EDI
    /// Programa:      BO_LjEtlSeriesNF (LJETL.02.0002.0002)
    /// </remarks>
    public partial class LjEtlSeriesNFDomainService
    {
        /// <summary>
        /// Recupera os dados do PDV de Série de NF x Filial ( FATURAMENTO_SEQUENCIAIS )
        /// </summary>
        [FaturamentoSequenciaisQueryCustomAuthorization()]
        [FaturamentoSequenciaisQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<FaturamentoSequenciais> GetFaturamentoSequenciaisByEntitySearch(string serializedEntitySearch)
        {
            if (IsSecure == false)
            {
                // Both the name list and the operation name are wrapped in commas, so only whole
                // names match: "GetFaturamentoSequenciaisByEntitySearch" matches, a prefix such as
                // "GetFaturamento" does not. The manual check runs when any context is null or the
                // operation is neither of these two names.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || ("," + "GetFaturamentoSequenciaisByEntitySearch" + "," + "GetJsonFaturamentoSequenciaisByEntitySearch" + ",").Contains("," + ServiceContext.Operation.Name + ",") == false)
                {
                    // The attribute is invoked by hand here, and any result other than Allowed
                    // becomes a DomainException carrying its message.
                    var authorizationResult = new FaturamentoSequenciaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    // Marks the instance as checked, so further calls on it skip this block.
                    IsSecure = true;
                }
            }
            // A null or empty string yields an empty list, which produces no filter text below.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String entitySqlQuery = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            // Maps the search fields against the FaturamentoSequenciais type before the expression
            // is built.
            var entitySearchsFiltersKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(FaturamentoSequenciais), true);
            // Writes the Entity SQL predicate into entitySqlQuery and adds its values to
            // objectParameters, referring to each row by the alias "it".
            entitySearchsFiltersKeys.GetEntityQueryExpression(ref entitySqlQuery, objectParameters, "", "it", 0);
            if (entitySqlQuery.IsNullOrEmpty())
            {
                // A literal true predicate makes Where keep every row when no filter produced any
                // text.
                entitySqlQuery = "true";
            }


            // The string predicate and its parameters are applied to the ObjectQuery, and nothing
            // runs against the database yet.
            ObjectQuery<FATURAMENTO_SEQUENCIAIS> query = this.ObjectContext.FATURAMENTO_SEQUENCIAIS.Where(entitySqlQuery, objectParameters.ToArray());

            // The related FILIAIS row is carried alongside each entity so that its FILIAL value
            // can fill the Filial property.
            var queryExpression = from entity0 in query select new { entity0, Filial = entity0.FILIAIS };
            // The result stays an IQueryable, so further operators added by the caller are
            // composed into the same query before it executes.
            return queryExpression.Select(it => new FaturamentoSequenciais()
            {
                DataParaTransferencia = it.entity0.DATA_PARA_TRANSFERENCIA,
                Filial = it.Filial.FILIAL,
                Inativa = it.entity0.INATIVA,
                Sequencial = it.entity0.SEQUENCIAL,
                SerieNf = it.entity0.SERIE_NF,
                TipoSerie = it.entity0.TIPO_SERIE
            });

        }

        [Query(HasSideEffects = false)]
        [FaturamentoSequenciaisQueryCustomAuthorization()]
        [FaturamentoSequenciaisQueryCustomAuthorizationAuto()]
        public IQueryable<FaturamentoSequenciais> GetJsonFaturamentoSequenciaisByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates unchanged, and this Json name is in the called method's list, so that
            // method skips its manual check when this is the current operation.
            return GetFaturamentoSequenciaisByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Recupera os dados do PDV de Série de NF x Filial ( FATURAMENTO_SEQUENCIAIS )
        /// </summary>
        [FaturamentoSequenciaisQueryCustomAuthorization()]
        [FaturamentoSequenciaisQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<FaturamentoSequenciais> GetFaturamentoSequenciaisByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same check as GetFaturamentoSequenciaisByEntitySearch, but the list names only the
            // NoAssociations pair.
            if (IsSecure == false)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || ("," + "GetFaturamentoSequenciaisByEntitySearchNoAssociations" + "," + "GetJsonFaturamentoSequenciaisByEntitySearchNoAssociations" + ",").Contains("," + ServiceContext.Operation.Name + ",") == false)
                {
                    var authorizationResult = new FaturamentoSequenciaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // A null or empty string again means an empty filter list.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String entitySqlQuery = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            var entitySearchsFiltersKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(FaturamentoSequenciais), true);
            entitySearchsFiltersKeys.GetEntityQueryExpression(ref entitySqlQuery, objectParameters, "", "it", 0);
            if (entitySqlQuery.IsNullOrEmpty())
            {
                // With no filter text, all rows are returned.
                entitySqlQuery = "true";
            }


            ObjectQuery<FATURAMENTO_SEQUENCIAIS> query = this.ObjectContext.FATURAMENTO_SEQUENCIAIS.Where(entitySqlQuery, objectParameters.ToArray());

            var queryExpression = from entity0 in query select new { entity0, Filial = entity0.FILIAIS };
            // Projects the same fields as GetFaturamentoSequenciaisByEntitySearch, including
            // Filial taken from the related FILIAIS row.
            return queryExpression.Select(it => new FaturamentoSequenciais()
            {
                DataParaTransferencia = it.entity0.DATA_PARA_TRANSFERENCIA,
                Filial = it.Filial.FILIAL,
                Inativa = it.entity0.INATIVA,
                Sequencial = it.entity0.SEQUENCIAL,
                SerieNf = it.entity0.SERIE_NF,
                TipoSerie = it.entity0.TIPO_SERIE
            });

        }
        /// <summary>
        /// Recupera os dados do PDV de Filial ( FILIAIS )
        /// </summary>
        [SeriesNfQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [SeriesNfQueryCustomAuthorizationAuto()]
        public IQueryable<SeriesNf> GetJsonPagedSeriesNf(string serializedEntitySearch, int skip, int take)
        {
            // Passes the filter string, skip and take through unchanged to GetPagedSeriesNf.
            return this.GetPagedSeriesNf(serializedEntitySearch, skip, take);
        }
    }
}
