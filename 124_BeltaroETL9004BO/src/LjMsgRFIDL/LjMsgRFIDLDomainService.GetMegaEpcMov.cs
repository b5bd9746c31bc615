/*
 * Exposes a query over movement records, projecting each MEGA_EPC_MOV row into a MegaEpcMov whose
 * Ws and Item child lists come from rows sharing its ID_ORIGEM. Before building the query, the
 * method may run an authorization check and then set IsSecure, so later calls on the same service
 * instance skip it. The query is handed to MegaEpcMov.OnSearching, which receives it by reference,
 * before being returned. A second query serves the Ws records by delegating to GetMegaEpcMovWs.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using POS9508 = Beltaro.POS9508.EDM.POS9508; 
using Beltaro.Business.Tools;


namespace Beltaro.ETL9004.BO.LjMsgRFIDL {
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 context.
    [DomainIdentifier("ProcessorOverviewLjMsgRFIDLDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjMsgRFIDLDomainServiceCustomAuthorization]
    public partial class LjMsgRFIDLDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {

        [Query(HasSideEffects = true)]
        [MegaEpcMovQueryCustomAuthorization]  
        [MegaEpcMovQueryCustomAuthorizationAuto]  
        public IQueryable<MegaEpcMov> GetMegaEpcMov() {

               if (!IsSecure) { 
                    // The operation name is wrapped in commas so only exact names match:
                    // "GetMegaEpcMov" finds ",GetMegaEpcMov," and skips the check, while
                    // "GetMegaEpc" yields ",GetMegaEpc," and does not. A null authorization
                    // context, service context or operation also forces the check.
                    if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(",GetMegaEpcMov,GetJsonMegaEpcMov,").Contains("," + this.ServiceContext.Operation.Name + ",")) { 
                        var authorizationResult = new MegaEpcMovQueryCustomAuthorizationAutoAttribute().Authorize(this);  
                        if  (authorizationResult != AuthorizationResult.Allowed)  {
                            // A refusal aborts the query with the attribute's error message, and
                            // IsSecure stays unset.
                            throw new DomainException(authorizationResult.ErrorMessage);     
                        }

                        // Reached only after Allowed, so later calls on this instance pass the
                        // outer test without re-authorizing.
                        IsSecure = true; 
                    }
                 }


                // Only a deferred query is built here; the database is read when the caller
                // enumerates it.
                var entity = 
                        from entity0 in this.ObjectContext.MEGA_EPC_MOV 
                        select new MegaEpcMov {
                             // FiltroRep is built per row, so an ID_ORIGEM of 17 gives
                             // "ID_ORIGEM=17", and TabelaRep is fixed for every row.
                             Chave = entity0.CHAVE,
                             CodFilial = entity0.COD_FILIAL,
                             DataMov = entity0.DATA_MOV,
                             DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                             IdOrigem = entity0.ID_ORIGEM,
                             NaoAtualizaTipo = entity0.NAO_ATUALIZA_TIPO,
                             TabelaPai = entity0.TABELA_PAI,
                             Tipo = entity0.TIPO,
                             Transacao = entity0.TRANSACAO,
                             FiltroRep = "ID_ORIGEM=" + entity0.ID_ORIGEM,
                             TabelaRep = "MEGA_EPC_MOV",
                             MegaEpcMovWsList = 
                                 from entity1 in this.ObjectContext.MEGA_EPC_MOV_WS.Where(entity1 => entity1.ID_ORIGEM == entity0.ID_ORIGEM)
                                 select new MegaEpcMovWs {
                                     // The Ws list holds the MEGA_EPC_MOV_WS rows with the
                                     // parent's ID_ORIGEM, and is empty when none match.
                                     Data = entity1.DATA,
                                     DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                     DataProcesso = entity1.DATA_PROCESSO,
                                     IdOrigem = entity1.ID_ORIGEM,
                                     IndicaEstorno = entity1.INDICA_ESTORNO,
                                     LogProcesso = entity1.LOG_PROCESSO,
                                     Status = entity1.STATUS
                                 },
                             MegaEpcMovItemList = 
                                 from entity1 in this.ObjectContext.MEGA_EPC_MOV_ITEM.Where(entity1 => entity1.ID_ORIGEM == entity0.ID_ORIGEM)
                                 select new MegaEpcMovItem {
                                     // Item rows are matched on ID_ORIGEM the same way.
                                     Epc = entity1.EPC,
                                     IdOrigem = entity1.ID_ORIGEM
                                 }
                        };
            // The query is passed by reference, so OnSearching can replace it before the return
            // below.
            MegaEpcMov.OnSearching(ref entity, false, null);  
            return entity;
        }

        [MegaEpcMovWsQueryCustomAuthorization]  
        [MegaEpcMovWsQueryCustomAuthorizationAuto]  
        [Query(HasSideEffects = false)]
        public IQueryable<MegaEpcMovWs> GetJsonMegaEpcMovWs() {
            // Reuses GetMegaEpcMovWs, so this query returns the same result.
            return GetMegaEpcMovWs();
        }
    }
}
