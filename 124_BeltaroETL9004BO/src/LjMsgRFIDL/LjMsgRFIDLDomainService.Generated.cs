/*
 * Exposes row projections of the MEGA_EPC_MOV, MEGA_EPC_MOV_ITEM and MEGA_EPC_MOV_WS tables of the
 * POS9508 entity context as domain service queries, plus a cache-backed search handoff. Each
 * projecting query first runs an authorization guard keyed on the operation being served. When
 * that guard passes it sets IsSecure, so later calls on the same service instance skip it. The
 * GetJson methods only delegate to their namesakes, so both share one guard and one projection. A
 * search definition is stored under a Guid by AddEntitySearchId, read back by
 * GetMegaEpcDetalheByEntitySearchId and dropped by RemoveEntitySearchId, so callers must store
 * before querying.
 */
namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    using System;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.POS9508.EDM;


    public partial class LjMsgRFIDLDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=true makes clients send this query as a POST, while the Json wrappers
        /// below declare false and so can be called through GET.
        /// </summary>
        [MegaEpcMovWsQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        [MegaEpcMovWsQueryCustomAuthorization]
        public IQueryable<MegaEpcMovWs> GetMegaEpcMovWs()
        {
            if ((this.IsSecure == false))
            {
                // The manual check runs only when there is no authorization or operation context,
                // or when the operation being served is not one of the two named here, for example
                // another query calling this method internally. The name is wrapped in commas
                // before the lookup, so an operation named GetMegaEpcMov becomes ",GetMegaEpcMov,"
                // and does not falsely match inside ",GetMegaEpcMovWs,".
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetMegaEpcMovWs,GetJsonMegaEpcMovWs,".Contains(("," + (this.ServiceContext.Operation.Name + ","))) == false)))))
                {
                    AuthorizationResult results;
                    // A fresh attribute instance is created and asked directly, passing this
                    // service as the context object, because this path is not the one the
                    // attributes on the method were declared for.
                    results = new MegaEpcMovWsQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((results != AuthorizationResult.Allowed))
                    {
                        // Any result other than Allowed aborts the call before a query is built,
                        // and the attribute's message is what the client receives.
                        throw new DomainException(results.ErrorMessage);
                    }
                    // Marks the instance as checked, so nested or repeated query calls on this
                    // service object skip the guard entirely.
                    this.IsSecure = true;
                }
            }
            // The Select is translated by LINQ to Entities and stays deferred, so client-supplied
            // filters, sorts and paging compose onto it before any SQL runs. The guard above has
            // already run by the time the query is returned, not when it is enumerated.
            return this.ObjectContext.MEGA_EPC_MOV_WS.Select(entity0 => new MegaEpcMovWs {
                    Data = entity0.DATA, 
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    DataProcesso = entity0.DATA_PROCESSO, 
                    IdOrigem = entity0.ID_ORIGEM, 
                    IndicaEstorno = entity0.INDICA_ESTORNO, 
                    LogProcesso = entity0.LOG_PROCESSO, 
                    Status = entity0.STATUS});
        }
        /// <summary>
        /// Delegating means this wrapper gets no guard of its own. Its operation name is in the
        /// list checked by GetMegaEpcMovItem, so when it is the served operation the manual check
        /// there is skipped as well.
        /// </summary>
        [Query(HasSideEffects=false)]
        [MegaEpcMovItemQueryCustomAuthorizationAuto()]
        [MegaEpcMovItemQueryCustomAuthorization]
        public IQueryable<MegaEpcMovItem> GetJsonMegaEpcMovItem()
        {
            return this.GetMegaEpcMovItem();
        }
        [MegaEpcMovItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        [MegaEpcMovItemQueryCustomAuthorization]
        public IQueryable<MegaEpcMovItem> GetMegaEpcMovItem()
        {
            if ((this.IsSecure == false))
            {
                // Same guard as GetMegaEpcMovWs, but the accepted names are GetMegaEpcMovItem and
                // its Json wrapper.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetMegaEpcMovItem,GetJsonMegaEpcMovItem,".Contains(("," + (this.ServiceContext.Operation.Name + ","))) == false)))))
                {
                    AuthorizationResult results;
                    results = new MegaEpcMovItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((results != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(results.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Only EPC and ID_ORIGEM are projected, so the item type carries no link back to its
            // parent row.
            return this.ObjectContext.MEGA_EPC_MOV_ITEM.Select(entity0 => new MegaEpcMovItem {
                    Epc = entity0.EPC, 
                    IdOrigem = entity0.ID_ORIGEM});
        }
        [Query(HasSideEffects=false)]
        [MegaEpcMovQueryCustomAuthorizationAuto()]
        [MegaEpcMovQueryCustomAuthorization]
        public IQueryable<MegaEpcMov> GetJsonMegaEpcMovNoAssociations()
        {
            return this.GetMegaEpcMovNoAssociations();
        }
        [Query(HasSideEffects=true)]
        [MegaEpcMovQueryCustomAuthorizationAuto()]
        [MegaEpcMovQueryCustomAuthorization]
        public IQueryable<MegaEpcMov> GetMegaEpcMovNoAssociations()
        {
            if ((this.IsSecure == false))
            {
                // Accepted names are this method and its Json wrapper. Any other served operation
                // that reaches this method triggers the explicit MegaEpcMov authorization.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetMegaEpcMovNoAssociations,GetJsonMegaEpcMovNoAssociations,".Contains(("," + (this.ServiceContext.Operation.Name + ","))) == false)))))
                {
                    AuthorizationResult results;
                    results = new MegaEpcMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((results != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(results.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // FiltroRep is built per row from the key, so a row with ID_ORIGEM 42 gets
            // "ID_ORIGEM=42". Each row also gets the constant table name MEGA_EPC_MOV in
            // TabelaRep.
            IQueryable<MegaEpcMov> query = this.ObjectContext.MEGA_EPC_MOV.Select(entity0 => new MegaEpcMov {
                    Chave = entity0.CHAVE, 
                    CodFilial = entity0.COD_FILIAL, 
                    DataMov = entity0.DATA_MOV, 
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    IdOrigem = entity0.ID_ORIGEM, 
                    NaoAtualizaTipo = entity0.NAO_ATUALIZA_TIPO, 
                    TabelaPai = entity0.TABELA_PAI, 
                    Tipo = entity0.TIPO, 
                    Transacao = entity0.TRANSACAO, 
                    FiltroRep = ("ID_ORIGEM=" + entity0.ID_ORIGEM), 
                    TabelaRep = "MEGA_EPC_MOV"});
            // The query is passed by reference, so OnSearching may replace it with a different
            // query. Whatever it leaves in the variable is what gets returned.
            MegaEpcMov.OnSearching(ref query, true, null);
            return query;
        }
        [Query(HasSideEffects=false)]
        [MegaEpcMovWsQueryCustomAuthorization]
        [MegaEpcMovWsQueryCustomAuthorizationAuto()]
        public IQueryable<MegaEpcMovWs> GetJsonMegaEpcMovWsNoAssociations()
        {
            return this.GetMegaEpcMovWsNoAssociations();
        }
        [Query(HasSideEffects=true)]
        [MegaEpcMovWsQueryCustomAuthorization]
        [MegaEpcMovWsQueryCustomAuthorizationAuto()]
        public IQueryable<MegaEpcMovWs> GetMegaEpcMovWsNoAssociations()
        {
            if ((this.IsSecure == false))
            {
                // The name list differs from GetMegaEpcMovWs, so each of the two methods skips the
                // manual check only for its own operation and its own Json wrapper.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetMegaEpcMovWsNoAssociations,GetJsonMegaEpcMovWsNoAssociations,".Contains(("," + (this.ServiceContext.Operation.Name + ","))) == false)))))
                {
                    AuthorizationResult results;
                    results = new MegaEpcMovWsQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((results != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(results.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Same projection as GetMegaEpcMovWs, so a change to the MegaEpcMovWs mapping must be
            // made in both places.
            return this.ObjectContext.MEGA_EPC_MOV_WS.Select(entity0 => new MegaEpcMovWs {
                    Data = entity0.DATA, 
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    DataProcesso = entity0.DATA_PROCESSO, 
                    IdOrigem = entity0.ID_ORIGEM, 
                    IndicaEstorno = entity0.INDICA_ESTORNO, 
                    LogProcesso = entity0.LOG_PROCESSO, 
                    Status = entity0.STATUS});
        }
        [MegaEpcMovItemQueryCustomAuthorization]
        [MegaEpcMovItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<MegaEpcMovItem> GetJsonMegaEpcMovItemNoAssociations()
        {
            return this.GetMegaEpcMovItemNoAssociations();
        }
        [Query(HasSideEffects=true)]
        [MegaEpcMovItemQueryCustomAuthorizationAuto()]
        [MegaEpcMovItemQueryCustomAuthorization]
        public IQueryable<MegaEpcMovItem> GetMegaEpcMovItemNoAssociations()
        {
            // Accepted names are this method and its Json wrapper. Being served as
            // GetMegaEpcMovItem does not count, because that name is not in this list.
            if ((this.IsSecure == false))
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetMegaEpcMovItemNoAssociations,GetJsonMegaEpcMovItemNoAssociations,".Contains(("," + (this.ServiceContext.Operation.Name + ","))) == false)))))
                {
                    AuthorizationResult results;
                    results = new MegaEpcMovItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((results != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(results.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            return this.ObjectContext.MEGA_EPC_MOV_ITEM.Select(entity0 => new MegaEpcMovItem {
                    Epc = entity0.EPC, 
                    IdOrigem = entity0.ID_ORIGEM});
        }
        [Invoke(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The Guid's string form is the cache key, so the same Guid must be passed to the
            // query and the removal calls. The third argument is handed unchanged to the cache
            // helper.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        [Invoke(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Uses the same string key as AddEntitySearchId, so it drops the definition stored for
            // this Guid.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        [Query(HasSideEffects=true)]
        public IQueryable<MegaEpcDetalhe> GetMegaEpcDetalheByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when the key is absent or the cached value is not a string,
            // and that null is passed on unchanged to GetMegaEpcDetalheByEntitySearch.
            var searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMegaEpcDetalheByEntitySearch(searchDefinition);
        }
    }
}
