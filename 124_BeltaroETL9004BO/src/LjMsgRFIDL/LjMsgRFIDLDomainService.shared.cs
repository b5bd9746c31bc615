/*
 * Exposes read queries for movement-log records. GetJsonMegaEpcMovLogNoAssociations hands off to
 * GetMegaEpcMovLogNoAssociations. That method may authorize the caller once per service instance,
 * using the IsSecure flag. It then projects MEGA_EPC_MOV_LOG rows into MegaEpcMovLog objects and
 * lets MegaEpcMovLog.OnSearching adjust the query before returning it.
 */
namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;

    /// <summary>
    /// Domain service to expose select, insert, update by primary key, and delete methods on entity type 'LjMsgRFIDL'.
    /// </summary>
    [EnableClientAccess()]
    [LjMsgRFIDLDomainServiceCustomAuthorization]
    public partial class LjMsgRFIDLDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        [Query(HasSideEffects = false)]
        [MegaEpcMovLogQueryCustomAuthorizationAuto()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "json")]
        [MegaEpcMovLogQueryCustomAuthorization()]
        public IQueryable<MegaEpcMovLog> GetJsonMegaEpcMovLogNoAssociations()
        {
            // The JSON and plain endpoints get the same projection and the same authorization step
            // by forwarding here.
            return this.GetMegaEpcMovLogNoAssociations();
        }
        
        [Query(HasSideEffects = true)]
        [MegaEpcMovLogQueryCustomAuthorizationAuto()]
        [MegaEpcMovLogQueryCustomAuthorization()]
    public IQueryable<MegaEpcMovLog> GetMegaEpcMovLogNoAssociations()
            {
                // IsSecure is set only after a successful check, so later calls on the same
                // service instance skip the check.
                if (!this.IsSecure)
                {
                    // The explicit check runs when the context is missing or the current operation
                    // is neither of these two names. Wrapping both sides in commas means only a
                    // whole name matches, not part of a longer name.
                    if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMegaEpcMovLogNoAssociations,GetJsonMegaEpcMovLogNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                    {
                        var result = new MegaEpcMovLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != AuthorizationResult.Allowed)
                        {
                            // Any result other than Allowed stops the query with that result's
                            // message.
                            throw new DomainException(result.ErrorMessage);
                        }
                        this.IsSecure = true;
                    }
                }
                // For a row with ID_LOG 42, FiltroRep becomes "ID_LOG=42" and TabelaRep names the
                // source table.
                IQueryable<MegaEpcMovLog> query = ObjectContext.MEGA_EPC_MOV_LOG.Select(entity0 => new MegaEpcMovLog
                        {
                            Chave = entity0.CHAVE,
                            CodFilial = entity0.COD_FILIAL,
                            Conteudo = entity0.CONTEUDO,
                            Data = entity0.DATA,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            IdLog = entity0.ID_LOG,
                            Tipo = entity0.TIPO,
                            Usuario = entity0.USUARIO,
                            FiltroRep = ("ID_LOG=" + entity0.ID_LOG),
                            TabelaRep = "MEGA_EPC_MOV_LOG"
                        }
                        );
                // The query is passed by ref, so OnSearching can replace it before it is returned.
                MegaEpcMovLog.OnSearching(ref query, true, null);
                return query;
            }
        
        [Query(HasSideEffects = false)]
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "json")]
                [MegaEpcMovQueryCustomAuthorizationAuto()]
                [MegaEpcMovQueryCustomAuthorization()]
                public IQueryable<MegaEpcMov> GetJsonMegaEpcMov()
                {
                    // Returns whatever GetMegaEpcMov builds, so both endpoints yield the same
                    // query.
                    return this.GetMegaEpcMov();
                }
    }
}
