/*
 * Exposes query operations of the domain service that read rows of the ETL entity context and
 * project them into LjEtlProcesso and LjEtlArquivo objects. The two methods that build queries
 * first run an authorization guard, driven by the IsSecure flag and the name of the operation
 * being invoked. Each then returns a deferred IQueryable that the service layer composes and runs.
 * The Json variants only delegate to their matching method, so both operation names share one
 * query. The LjEtlArquivo query joins each file to its type, keeps one origin and one processing
 * state, and orders the files by id.
 */
namespace Beltaro.POS9502.BO.LjEtlArquivos
{
    using System;
    using System.Data.Objects;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Data;
    using SolsaDex.EDM;
    
    
    /// <summary>
    /// Descri????o de m??dulo LjEtlArquivosDomainService
    /// </summary>
    public partial class LjEtlArquivosDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {
        /// <summary>
        /// Recupera????o das Entidades LjEtlProcesso pelo contexto LjEtlProcessoEntityContext.LevelParameter => GetUserLevel(), LjEtlProcesso.Level.Response.Set
        /// </summary>
        [LjEtlProcessoQueryCustomAuthorization()]
        [LjEtlProcessoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlProcesso> GetLjEtlProcesso()
        {
            // IsSecure stays true once any guard on this instance has passed, so later queries on
            // the same instance skip the check.
            if (!this.IsSecure)
            {
                // The guard runs here when any part of the context is missing, or when the
                // operation being invoked is not one of the listed names, which carry the
                // authorization attributes themselves. Wrapping the name in commas makes the match
                // exact: "GetJsonLjEtlProcesso" becomes ",GetJsonLjEtlProcesso," and matches,
                // while a shorter name such as "GetLjEtl" becomes ",GetLjEtl," and does not.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlProcesso,GetJsonLjEtlProcesso,".Contains(("," + (this.ServiceContext.Operation.Name + ",").ToString())))
                {
                    AuthorizationResult authorizationResult = new LjEtlProcessoQueryCustomAuthorizationAutoAttribute()
                                .Authorize(this);
                    // Any result other than Allowed stops the query with the attribute's message
                    // before any query is built.
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            ObjectSet<SolsaDex.EDM.LJ_ETL_PROCESSO> objectSet = ObjectContext.LJ_ETL_PROCESSO;
            // Only the query is built here. The database is read when the caller enumerates it, so
            // filters or paging added later become part of the same SQL.
            IQueryable<LjEtlProcesso> results = 
                from entity0 in objectSet
                select new LjEtlProcesso
                    {
                        CodRetorno = entity0.COD_RETORNO, 
                        CriticaProcesso = entity0.CRITICA_PROCESSO, 
                        DataHoraProcesso = entity0.DATA_HORA_PROCESSO, 
                        IdEtlArquivo = entity0.ID_ETL_ARQUIVO, 
                        IdEtlProcesso = entity0.ID_ETL_PROCESSO
                    };
            return results;
        }
        /// <summary>
        /// Recupera????o das Entidades LjEtlArquivo pelo contexto LjEtlArquivoEntityContext.LevelParameter => GetUserLevel(), LjEtlArquivo.Level.Response.Set (sem exporta????o de associa????es)
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization()]
        [LjEtlArquivoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivoNoAssociations()
        {
            // Runs under this operation's name, which is in the list checked by
            // GetLjEtlArquivoNoAssociations. The guard inside is therefore skipped, and this path
            // relies on the attributes declared on this method.
            return GetLjEtlArquivoNoAssociations();
        }
        
        /// <summary>
        /// Recupera????o das Entidades LjEtlArquivo pelo contexto LjEtlArquivoEntityContext.LevelParameter => GetUserLevel(), LjEtlArquivo.Level.Response.Set (sem exporta????o de associa????es)
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization()]
        [LjEtlArquivoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoNoAssociations()
        {
            if (!this.IsSecure)
            {
                // The same exact comma-delimited name match as in GetLjEtlProcesso, here with the
                // two LjEtlArquivo operation names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlArquivoNoAssociations,GetJsonLjEtlArquivoNoAssociations,".Contains(("," + (this.ServiceContext.Operation.Name + ",").ToString())))
                {
                    AuthorizationResult authorizationResult = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute()
                                .Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            ObjectSet<SolsaDex.EDM.LJ_ETL_ARQUIVO> objectSet = ObjectContext.LJ_ETL_ARQUIVO;
            IQueryable<LjEtlArquivo> results = 
                from entity0 in objectSet
                select new
                {
                    // Pairs each file row with its type through the navigation property, so the
                    // filter and the projection can read type columns.
                    entity0, 
                    entity0Al1 = entity0.LJ_LX_ETL_TIPO
                } into row 
                orderby row.entity0.ID_ETL_ARQUIVO ascending
                where
                    row.entity0Al1.ORIGEM == ((byte)1) && 
                    row.entity0.PROCESSADO == ((short)3)
                select new LjEtlArquivo
                    {
                        // Year, day of month and month are split out of the creation timestamp.
                        // DataCriacao holds only the day number, not a date.
                        AnoCriacao = ((DateTime)row.entity0.DATA_HORA_CRIACAO).Year, 
                        CodigoFilial = row.entity0.CODIGO_FILIAL_FK, 
                        DataCriacao = ((DateTime)row.entity0.DATA_HORA_CRIACAO).Day, 
                        DataHoraCriacao = row.entity0.DATA_HORA_CRIACAO, 
                        DataHoraProximoProcesso = row.entity0.DATA_HORA_PROXIMO_PROCESSO, 
                        DescEtlTipo = row.entity0Al1.DESC_ETL_TIPO, 
                        IdEtlArquivo = row.entity0.ID_ETL_ARQUIVO, 
                        IdEtlTipo = row.entity0Al1.ID_ETL_TIPO, 
                        IdMsgEnsemble = row.entity0.ID_MSG_ENSEMBLE, 
                        MesCriacao = ((DateTime)row.entity0.DATA_HORA_CRIACAO).Month, 
                        Origem = row.entity0Al1.ORIGEM, 
                        PrefixoErpOrigem = row.entity0.PREFIXO_ERP_ORIGEM, 
                        Processado = row.entity0.PROCESSADO, 
                        Versao = row.entity0.VERSAO, 
                        XmlArquivo = row.entity0.XML_ARQUIVO
                    };
            return results;
        }
        /// <summary>
        /// Recupera????o das Entidades LjEtlProcesso pelo contexto LjEtlProcessoEntityContext.LevelParameter => GetUserLevel(), LjEtlProcesso.Level.Response.Set (sem exporta????o de associa????es)
        /// </summary>
        [LjEtlProcessoQueryCustomAuthorization()]
        [LjEtlProcessoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlProcesso> GetJsonLjEtlProcessoNoAssociations()
        {
            // Returns the same query as GetLjEtlProcessoNoAssociations under a second operation
            // name that is marked as having no side effects.
            return GetLjEtlProcessoNoAssociations();
        }
    }
}
