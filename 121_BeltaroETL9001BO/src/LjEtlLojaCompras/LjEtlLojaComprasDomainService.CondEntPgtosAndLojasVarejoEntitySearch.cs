/*
 * Serves payment conditions and retail stores as queryable results, filtered by a search the
 * client sends as a serialized string. Each search method first runs its automatic authorization
 * attribute, unless the service is already marked secure or the current operation is one of the
 * names it lists. It then deserializes the search list and turns it into an Entity SQL predicate
 * with parameters. That predicate is applied to the context's entity set, and the rows are
 * projected onto the domain types. The Json-prefixed methods carry the same attributes but
 * delegate to their counterparts, so both entry points share one filtering path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.EntityClient;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {
        [CondEntPgtosQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [CondEntPgtosQueryCustomAuthorizationAuto()]
        public IQueryable<CondEntPgtos> GetCondEntPgtosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // IsSecure acts as a per-instance flag: once an authorization here succeeds it is set,
            // and later calls skip the code check entirely.
            if (!IsSecure)
            {
                // Wrapping both the list and the operation name in commas forces a whole-name
                // match. For example, ",GetJsonCondEntPgtosByEntitySearchNoAssociations," is
                // found, while a partial name such as "CondEntPgtos" is not. A missing context or
                // operation also falls through to the explicit check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCondEntPgtosByEntitySearchNoAssociations,GetJsonCondEntPgtosByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var codeAttribute = new CondEntPgtosQueryCustomAuthorizationAutoAttribute();
                    var result = codeAttribute.Authorize(this);

                    // Any result other than Allowed aborts the query with the attribute's error
                    // message before any data is read.
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

            // A null or empty string yields an empty criteria list instead of being deserialized,
            // which leads to the match-all predicate below.
            List<EntitySearch> entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> ps = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListModified = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CondEntPgtos), true);
            // This fills query with predicate text and appends matching parameters to ps. "it" is
            // the alias Entity SQL builder methods use for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListModified, ref query, ps, "", "it", 0);
            // With no criteria the builder leaves the text empty. "true" gives Where a valid
            // predicate that keeps every row, so an empty search returns the whole COND_ENT_PGTOS
            // set.
            if (query.IsNullOrEmpty())
                query = "true";
            // The parameter array must carry the names referenced in the query text, which is why
            // both come from the same builder call.
            var condEntPgtosQuery = ObjectContext.COND_ENT_PGTOS.Where(query, ps.ToArray());
            // The projection stays an IQueryable, so nothing runs against the database until the
            // result is enumerated. Columns map one-to-one onto the domain type.
            return condEntPgtosQuery.Select(entity0 => new CondEntPgtos
            {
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
                TipoCondicao = entity0.TIPO_CONDICAO,
            });

        }


        /// <summary>
        /// With HasSideEffects false this query can be invoked through GET, unlike the POST-bound
        /// counterpart it calls.
        /// </summary>
        [LojasVarejoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [LojasVarejoQueryCustomAuthorizationAuto()]
        public IQueryable<LojasVarejo> GetJsonLojasVarejoByEntitySearch(string serializedEntitySearch)
        {
            // The shared method's operation-name list includes this Json name, so a call arriving
            // here skips the code authorization check there.
            return GetLojasVarejoByEntitySearch(serializedEntitySearch);
        }

        [LojasVarejoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [LojasVarejoQueryCustomAuthorizationAuto()]
        public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearch(string serializedEntitySearch)
        {
            // The steps match the payment-condition search: a secure flag, then a name check, then
            // the automatic attribute, now for the store queries.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojasVarejoByEntitySearch,GetJsonLojasVarejoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var codeAttribute = new LojasVarejoQueryCustomAuthorizationAutoAttribute();
                    var result = codeAttribute.Authorize(this);

                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

            // The same empty-input rule applies: no string means an empty criteria list and, in
            // the end, all stores.
            List<EntitySearch> entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> ps = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListModified = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojasVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListModified, ref query, ps, "", "it", 0);
            if (query.IsNullOrEmpty())
                query = "true";
            // The store predicate is applied to LOJAS_VAREJO with the parameters built for it.
            var lojasVarejoQuery = ObjectContext.LOJAS_VAREJO.Where(query, ps.ToArray());
            // The store columns are projected onto LojasVarejo, and execution is deferred until
            // enumeration.
            return lojasVarejoQuery.Select(entity0 => new LojasVarejo
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL,
                SenhaTecnica = entity0.SENHA_TECNICA,
                SequenciaClientes = entity0.SEQUENCIA_CLIENTES,
                SequenciaEntradas = entity0.SEQUENCIA_ENTRADAS,
                SequenciaReserva = entity0.SEQUENCIA_RESERVA,
                SequenciaSaidas = entity0.SEQUENCIA_SAIDAS,
                SequenciaTicket = entity0.SEQUENCIA_TICKET,
            });

        }


        [LojasVarejoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [LojasVarejoQueryCustomAuthorizationAuto()]
        public IQueryable<LojasVarejo> GetJsonLojasVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to the no-associations store search, keeping the same filtering and
            // authorization attributes.
            return GetLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
}
