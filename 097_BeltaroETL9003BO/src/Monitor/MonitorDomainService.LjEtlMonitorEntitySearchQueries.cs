/*
 * Serves filtered, read-only queries over the ETL monitor tables. Each query takes a serialized
 * list of EntitySearch filters, turns it into an Entity SQL where clause with parameters, runs it
 * against the object context and projects the rows into transfer objects. The Json-named variants
 * delegate to their counterparts, which repeat the authorization check themselves when reached
 * outside their own operations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Security.Principal;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace Beltaro.ETL9003.BO.Monitor
{
    public partial class MonitorDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {
        [Query(HasSideEffects = false), LjEtlMonitorDetalhesQueryCustomAuthorization, LjEtlMonitorDetalhesQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlMonitorDetalhes> GetJsonLjEtlMonitorDetalhesByEntitySearch(string serializedEntitySearch)
        {
            // Delegates so both entry points share one filter and projection path; this one is
            // marked side-effect free while the delegate is not.
            return GetLjEtlMonitorDetalhesByEntitySearch(serializedEntitySearch);
        }

        [LjEtlMonitorDetalhesQueryCustomAuthorization, Query(HasSideEffects = true), LjEtlMonitorDetalhesQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByEntitySearch(string serializedEntitySearch)
        {
            // Once IsSecure is set, the manual check below is skipped.
            if (!IsSecure)
            {
                // Condição para esquecer de autorizar no serviço
                if ((this.AuthorizationContext == null)
                    || (this.ServiceContext == null)
                    || (this.ServiceContext.Operation == null)
                    || !",GetLjEtlMonitorDetalhesByEntitySearch,GetJsonLjEtlMonitorDetalhesByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Reached when a context is missing or the current operation is neither of
                    // this pair, e.g. when another operation calls this method directly; the
                    // commas around the name stop a partial name such as GetLjEtlMonitorDetalhes
                    // from matching.
                    var customAuthorizationAttrAuto = new LjEtlMonitorDetalhesQueryCustomAuthorizationAutoAttribute();
                    var validationResult = customAuthorizationAttrAuto.Authorize(this);
                    if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // The attribute's own error message is passed on to the caller.
                        throw new DomainException(validationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A null or empty string means no filters, so an empty list is used instead of
            // deserializing.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager< List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> eqParameterList = new List<ObjectParameter>();
            // Field names are mapped onto the filter keys of LjEtlMonitorDetalhes before the
            // clause is built.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlMonitorDetalhes), true);
            // The clause uses the alias it, the default alias of ObjectQuery.Where, and each value
            // becomes an entry in eqParameterList.
            entitySearch.GetEntityQueryExpression(ref whereClause, eqParameterList, string.Empty, "it", 0);
            if (whereClause.IsNullOrEmpty())
            {
                // With no filters, the predicate true keeps Where valid and returns every row.
                whereClause = "true";
            }
            // The projection is part of the query, so nothing runs until the caller enumerates it.
            var queryResult = this.ObjectContext.LJ_ETL_MONITOR_DETALHES.Where(whereClause, eqParameterList.ToArray()).Select(entity => new LjEtlMonitorDetalhes()
            {
                Ano = entity.ANO,
                CodigoFilial = entity.CODIGO_FILIAL,
                DataProcesso = entity.DATA_PROCESSO,
                Dia = entity.DIA,
                Filial = entity.FILIAL,
                Id = entity.ID,
                IdEtlArquivo = entity.ID_ETL_ARQUIVO,
                IdEtlProcesso = entity.ID_ETL_PROCESSO,
                LancamentoCaixa = entity.LANCAMENTO_CAIXA,
                Mensagem = entity.MENSAGEM,
                Mes = entity.MES,
                Origem = entity.ORIGEM,
                StatusMovimento = entity.STATUS_MOVIMENTO,
                Terminal = entity.TERMINAL,
                Ticket = entity.TICKET
            });
            return queryResult;
        }

        [Query(HasSideEffects = false), LjEtlMonitorQueryCustomAuthorization, LjEtlMonitorQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlMonitor> GetJsonLjEtlMonitorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates, so both entry points return the same results.
            return GetLjEtlMonitorByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
