/*
 * Exposes CondEntPgtos records to RIA clients through a query filtered by a serialized search
 * list. The search method first checks authorization, unless the service is already marked secure
 * or the call arrives as one of its two listed operation names. It then turns the search list into
 * a parameterized predicate over COND_ENT_PGTOS and maps each row to a CondEntPgtos object. The
 * JSON variant hands its search string to a no-associations query on this service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    // ***
    // *** RIA domain service class
    // ***

    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        #region Query Methods

        [CondEntPgtosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [CondEntPgtosQueryCustomAuthorization]
        public IQueryable<CondEntPgtos> GetCondEntPgtosByEntitySearch(String serializedEntitySearch)
        {
            // Once IsSecure is set, later calls on this instance skip the check. The commas around
            // the operation name force a whole-name match, so a name that only contains a listed
            // name does not count.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCondEntPgtosByEntitySearch,GetJsonCondEntPgtosByEntitySearch,".Contains(String.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    // The attribute is run by hand, with this service as its argument, only when
                    // the call is not one of the two listed operations or the context is missing.
                    var result = new CondEntPgtosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A refusal stops the query before anything is built, and the attribute's
                        // error message is passed on to the caller.
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // A null or empty string gives an empty search list, so no filter is applied.
            var lstSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String entitySearchExpression = String.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            // Field names in the search entries are rewritten against the CondEntPgtos type before
            // the expression is built.
            var lstTranslatedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstSearch, typeof(CondEntPgtos), true);
            // The predicate text is written into entitySearchExpression, and the parameters it
            // uses are added to the list.
            lstTranslatedEntitySearch.GetEntityQueryExpression(ref entitySearchExpression, parameters);
            // Where needs a predicate, so an empty one becomes "true" and every row matches.
            if (entitySearchExpression.IsNullOrEmpty())
                entitySearchExpression = "true";
            // The filter goes in as a string plus ObjectParameters rather than as a lambda. The
            // query runs only when the returned IQueryable is enumerated.
            var query = from entity0 in this.ObjectContext.COND_ENT_PGTOS.Where(entitySearchExpression, parameters.ToArray())
                        select new CondEntPgtos
                        {
                            // Each column is copied to the property of the same meaning.
                            // Installments and percentages 1 to 12 are copied one by one.
                            CondicaoEspecial = entity0.CONDICAO_ESPECIAL,
                            CondicaoPgto = entity0.CONDICAO_PGTO,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            DescCondPgto = entity0.DESC_COND_PGTO,
                            ExclusivoBeltaro = entity0.EXCLUSIVO_BELTARO,
                            NumeroParcelas = entity0.NUMERO_PARCELAS,
                            Parcela1 = entity0.PARCELA_1,
                            Parcela10 = entity0.PARCELA_10,
                            Parcela11 = entity0.PARCELA_11,
                            Parcela12 = entity0.PARCELA_12,
                            Parcela2 = entity0.PARCELA_2,
                            Parcela3 = entity0.PARCELA_3,
                            Parcela4 = entity0.PARCELA_4,
                            Parcela5 = entity0.PARCELA_5,
                            Parcela6 = entity0.PARCELA_6,
                            Parcela7 = entity0.PARCELA_7,
                            Parcela8 = entity0.PARCELA_8,
                            Parcela9 = entity0.PARCELA_9,
                            Porcentagem1 = entity0.PORCENTAGEM_1,
                            Porcentagem10 = entity0.PORCENTAGEM_10,
                            Porcentagem11 = entity0.PORCENTAGEM_11,
                            Porcentagem12 = entity0.PORCENTAGEM_12,
                            Porcentagem2 = entity0.PORCENTAGEM_2,
                            Porcentagem3 = entity0.PORCENTAGEM_3,
                            Porcentagem4 = entity0.PORCENTAGEM_4,
                            Porcentagem5 = entity0.PORCENTAGEM_5,
                            Porcentagem6 = entity0.PORCENTAGEM_6,
                            Porcentagem7 = entity0.PORCENTAGEM_7,
                            Porcentagem8 = entity0.PORCENTAGEM_8,
                            Porcentagem9 = entity0.PORCENTAGEM_9,
                            TipoCondicao = entity0.TIPO_CONDICAO
                        };
            // Returned unexecuted, so further operators can still be added before it reaches the
            // database.
            return query;
        }

        [Query(HasSideEffects = false)]
        [CondEntPgtosQueryCustomAuthorization]
        [CondEntPgtosQueryCustomAuthorizationAuto]
        public IQueryable<CondEntPgtos> GetJsonCondEntPgtosByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // The same search string is passed on unchanged, and that method's result is returned
            // as is.
            return this.GetCondEntPgtosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion

    }
}
