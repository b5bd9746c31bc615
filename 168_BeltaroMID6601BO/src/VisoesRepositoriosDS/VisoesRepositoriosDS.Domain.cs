/*
 * Exposes read-only queries that project rows of several note-lot tables in the MID6601 Entity
 * Framework context into flat objects with no associations. The tables come in pairs of queries: a
 * Json-named query delegates to its plain counterpart, and the plain query performs an explicit
 * authorization check before building the projection. The check runs only while the instance's
 * IsSecure flag is false. Once a check passes, the flag is set to true, so every later query on
 * the same service instance skips it. Results are returned as IQueryable, so the projection is
 * composed by the caller and executed only when enumerated.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.MID6601.EDM;
    
    
    // Implements application logic using the MID6601 context.
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// In RIA Services, HasSideEffects=true makes the client invoke this query with an HTTP
        /// POST. The Json variant below leaves it false.
        /// </summary>
        [Query(HasSideEffects=true)]
        [MidNotaLoteMovQueryCustomAuthorization()]
        [MidNotaLoteMovQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteMov> GetMidNotaLoteMovNoAssociations()
        {
            AuthorizationResult midNotaLoteMovEmailAuthorize;
            // Wrapping both the name list and the current operation name in commas makes Contains
            // match whole names only. For example, ",GetMidNotaLoteMovNoAssociations," matches,
            // but a shorter name such as "GetMidNotaLoteMov" does not. The explicit check is
            // skipped only when a full context exists and the invoked operation is one of these
            // two names. Otherwise, for example when called from another operation or with no
            // service context, it runs here.
            if (!IsSecure && (AuthorizationContext is null || ServiceContext is null || ServiceContext.Operation is null || !",GetMidNotaLoteMovNoAssociations,GetJsonMidNotaLoteMovNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // The automatic authorization attribute is created directly and evaluated against
                // this service instance. This gives the same decision that its declaration on the
                // method expresses.
                midNotaLoteMovEmailAuthorize = new MidNotaLoteMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (midNotaLoteMovEmailAuthorize != AuthorizationResult.Allowed)
                {
                    // A denied result aborts the query before any query expression is built, and
                    // its error message is passed to the client.
                    throw new DomainException(midNotaLoteMovEmailAuthorize.ErrorMessage);
                }
                else
                {
                    // Marking the instance secure means repeated or nested queries on this
                    // instance do not authorize again.
                    this.IsSecure = true;
                }
            }
            // Each column is copied one to one into the DTO. No filtering is applied, so every row
            // of the table is reachable, subject to what the caller composes.
            return from entity0 in this.ObjectContext.MID_NOTA_LOTE_MOV
                    select new MidNotaLoteMov
               {
                   CodStatus = entity0.COD_STATUS, 
                   CodStatusNota = entity0.COD_STATUS_NOTA, 
                   DataEnvio = entity0.DATA_ENVIO, 
                   DataRetorno = entity0.DATA_RETORNO, 
                   DescrStatus = entity0.DESCR_STATUS, 
                   DescrStatusNota = entity0.DESCR_STATUS_NOTA, 
                   IdGpeconFk = entity0.ID_GPECON_FK, 
                   IdNotaLoteFk = entity0.ID_NOTA_LOTE_FK, 
                   IdNotaLoteMov = entity0.ID_NOTA_LOTE_MOV, 
                   IdProdutoFk = entity0.ID_PRODUTO_FK, 
                   LxStatusLoteMov = entity0.LX_STATUS_LOTE_MOV, 
                   QtdeEnvio = entity0.QTDE_ENVIO, 
                   XmlRetorno = entity0.XML_RETORNO
               };
        }
        
        [Query(HasSideEffects=false)]
        [MidNotaLoteMovEmailQueryCustomAuthorization()]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteMovEmail> GetJsonMidNotaLoteMovEmailNoAssociations()
        {
            // Delegating means the authorization check inside the callee runs with this
            // operation's name. That name is in the callee's list, so the check is skipped unless
            // a context is missing or IsSecure is already true.
            return this.GetMidNotaLoteMovEmailNoAssociations();
        }
        
        [Query(HasSideEffects=true)]
        [MidNotaLoteMovEmailQueryCustomAuthorization()]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailNoAssociations()
        {
            AuthorizationResult midNotaLoteMovEmailAuthorize;
            // Same whole-name match as the other queries, using this pair's two operation names.
            if (!IsSecure && (AuthorizationContext is null || ServiceContext is null || ServiceContext.Operation is null || !",GetMidNotaLoteMovEmailNoAssociations,GetJsonMidNotaLoteMovEmailNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                midNotaLoteMovEmailAuthorize = new MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (midNotaLoteMovEmailAuthorize != AuthorizationResult.Allowed)
                {
                    throw new DomainException(midNotaLoteMovEmailAuthorize.ErrorMessage);
                }
                else
                {
                    this.IsSecure = true;
                }
            }
            // Deferred projection of every email movement row. It includes the free-text Obs
            // column and several nullable-looking foreign keys, copied as stored.
            return from entity0 in this.ObjectContext.MID_NOTA_LOTE_MOV_EMAIL
                    select new MidNotaLoteMovEmail
               {
                   DataEnvio = entity0.DATA_ENVIO, 
                   DataRetorno = entity0.DATA_RETORNO, 
                   EmailEnvio = entity0.EMAIL_ENVIO, 
                   IdGpeconFk = entity0.ID_GPECON_FK, 
                   IdNotaCcFk = entity0.ID_NOTA_CC_FK, 
                   IdNotaFk = entity0.ID_NOTA_FK, 
                   IdNotaLoteFk = entity0.ID_NOTA_LOTE_FK, 
                   IdNotaLoteMovEmail = entity0.ID_NOTA_LOTE_MOV_EMAIL, 
                   IdNotaLoteMovFk = entity0.ID_NOTA_LOTE_MOV_FK, 
                   IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK, 
                   LxStatusEmail = entity0.LX_STATUS_EMAIL, 
                   Obs = entity0.OBS
               };
        }

        [Query(HasSideEffects = false)]
        [MidNotaLoteDeleteQueryCustomAuthorization()]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteDelete> GetJsonMidNotaLoteDeleteNoAssociations()
        {
            // Returns the plain query's result directly, so authorization and projection both
            // happen there.
            return GetMidNotaLoteDeleteNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [MidNotaLoteDeleteQueryCustomAuthorization()]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDeleteNoAssociations()
        {
            AuthorizationResult midNotaLoteDeleteAuthorize;
            // The explicit check follows the same rule as the other queries. It sets IsSecure on
            // success and throws DomainException on any result other than Allowed.
            if (!IsSecure && (AuthorizationContext is null || ServiceContext is null || ServiceContext.Operation is null || !",GetMidNotaLoteDeleteNoAssociations,GetJsonMidNotaLoteDeleteNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                midNotaLoteDeleteAuthorize = new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (midNotaLoteDeleteAuthorize != AuthorizationResult.Allowed)
                {
                    throw new DomainException(midNotaLoteDeleteAuthorize.ErrorMessage);
                }
                else
                {
                    this.IsSecure = true;
                }
            }
            // Deferred projection of the delete-request rows. This includes the movement and email
            // foreign keys plus the IndicaProcesso column, with no filtering.
            return from entity0 in this.ObjectContext.MID_NOTA_LOTE_DELETE
                   select new MidNotaLoteDelete
                   {
                       IdNotaFk = entity0.ID_NOTA_FK,
                       IdNotaLoteDelete = entity0.ID_NOTA_LOTE_DELETE,
                       IdNotaLoteFk = entity0.ID_NOTA_LOTE_FK,
                       IdNotaLoteMovEmailFk = entity0.ID_NOTA_LOTE_MOV_EMAIL_FK,
                       IdNotaLoteMovFk = entity0.ID_NOTA_LOTE_MOV_FK,
                       IndicaProcesso = entity0.INDICA_PROCESSO                       
                   };
        }

        [Query(HasSideEffects = false)]
        [MidNotaEntradaQueryCustomAuthorization()]
        [MidNotaEntradaQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaEntrada> GetJsonMidNotaEntradaNoAssociations()
        {
            // Delegates to the plain entry-note query and returns its queryable unchanged. Any
            // authorization and projection happen in that method.
            return GetMidNotaEntradaNoAssociations();
        }

    }
}
