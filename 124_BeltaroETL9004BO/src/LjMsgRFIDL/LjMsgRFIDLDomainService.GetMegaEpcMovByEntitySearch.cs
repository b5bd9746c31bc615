/*
 * Serves a domain-service query that turns a serialized list of search criteria into an Entity
 * Framework query over MEGA_EPC_MOV rows. Each row is projected into MegaEpcMov objects along with
 * their related MEGA_EPC_MOV_WS and MEGA_EPC_MOV_ITEM rows. The authorization check runs at most
 * once per service instance, tracked through IsSecure. Further filtering happens in
 * SetMegaEpcMovBusinessFilter and OnSearching. A second operation forwards its JSON variant to
 * GetMegaEpcMovWsByEntitySearch.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LjMsgRFIDLDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [MegaEpcMovQueryCustomAuthorizationAuto]
        [MegaEpcMovQueryCustomAuthorization]
        public IQueryable<MegaEpcMov>
            GetMegaEpcMovByEntitySearch(string serializedEntitySearch)
        {
            #region DomainService AutoCustomAuthorization

            if (this.IsSecure == false)
            {
                // The check is skipped only when the context objects are all present and the
                // current operation is one of the two listed names. Wrapping the name in commas
                // forces an exact match, so an operation named GetMegaEpcMov builds
                // ",GetMegaEpcMov," and does not match.
                if ((this.AuthorizationContext == null)
                    || (this.ServiceContext == null)
                    || (this.ServiceContext.Operation == null)
                    || (!",GetMegaEpcMovByEntitySearch,GetJsonMegaEpcMovByEntitySearch," //Exceção porque essa operação é chamada pela outra
                        .Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // On denial the attribute's ErrorMessage is surfaced to the caller as a
                    // DomainException.
                    AuthorizationResult _autoResult = (new Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMovQueryCustomAuthorizationAutoAttribute()).Authorize(this);

                    if (_autoResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_autoResult.ErrorMessage);
                    }
                    // Once authorized, later calls on this same service instance skip the check.
                    this.IsSecure = true;
                }
            }
            #endregion

            // A null or empty argument yields an empty criteria list, which ends up selecting
            // every row.
            List<EntitySearch> lstSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            string filterExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            List<EntitySearch> userLstSearch = EntitySearch.ReplaceFieldToFilterDataKey(lstSearch, typeof(MegaEpcMov), true);
            // Fills filterExpression and parameterList by reference, using "it", the default
            // Entity SQL alias that ObjectQuery.Where expects.
            ObjectContextExtensions.GetEntityQueryExpression(userLstSearch, ref filterExpression, parameterList, "", "it", 0);

            // With no criteria the filter would be empty, which is not a valid Entity SQL
            // predicate, so the literal "true" is used to keep all rows.
            if (filterExpression.IsNullOrEmpty()) { filterExpression = "true"; };

            ObjectQuery<MEGA_EPC_MOV> queryBase = this.ObjectContext.MEGA_EPC_MOV.Where(filterExpression, parameterList.ToArray());

            IQueryable<MegaEpcMov> resultQuery;
#pragma warning disable 612
            // The child lists are correlated subqueries joined on ID_ORIGEM. FiltroRep is built
            // from the same key, so an ID_ORIGEM of 42 gives "ID_ORIGEM=42".
            resultQuery = queryBase.Select(entity0 => new MegaEpcMov
            {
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

                MegaEpcMovWsList = this.ObjectContext
                    .MEGA_EPC_MOV_WS
                    .Where(entity1 => entity1.ID_ORIGEM == entity0.ID_ORIGEM)
                    .Select(entity1 => new MegaEpcMovWs
                    {
                        Data = entity1.DATA,

                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,

                        DataProcesso = entity1.DATA_PROCESSO,

                        IdOrigem = entity1.ID_ORIGEM,

                        IndicaEstorno = entity1.INDICA_ESTORNO,

                        LogProcesso = entity1.LOG_PROCESSO,

                        Status = entity1.STATUS
                    }),

                MegaEpcMovItemList = this.ObjectContext
                    .MEGA_EPC_MOV_ITEM
                    .Where(entity1 => entity1.ID_ORIGEM == entity0.ID_ORIGEM)
                    .Select(entity1 => new MegaEpcMovItem
                    {
                        Epc = entity1.EPC,

                        IdOrigem = entity1.ID_ORIGEM
                    })
            });
#pragma warning restore 612
            // Receives the original criteria rather than the rewritten userLstSearch, and may
            // replace resultQuery through ref.
            SetMegaEpcMovBusinessFilter(ref resultQuery, lstSearch);
            MegaEpcMov.OnSearching(ref resultQuery, false, lstSearch);
            return resultQuery;
        }

        /// <summary>
        /// Marked without side effects, unlike the MegaEpcMov query above, so it can be called as a
        /// plain query.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MegaEpcMovWsQueryCustomAuthorizationAuto]
        [MegaEpcMovWsQueryCustomAuthorization]
        public IQueryable<MegaEpcMovWs>
            GetJsonMegaEpcMovWsByEntitySearch(string serializedEntitySearch)
        {

            // Passes the serialized criteria through unchanged and returns that query as is.
            return this.GetMegaEpcMovWsByEntitySearch(
                serializedEntitySearch
                );
        }
    }
}
