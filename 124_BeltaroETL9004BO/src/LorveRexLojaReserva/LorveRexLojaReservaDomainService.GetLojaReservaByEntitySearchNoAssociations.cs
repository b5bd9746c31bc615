/*
 * Exposes two domain-service queries that return store reservations (LojaReserva) filtered by a
 * serialized list of EntitySearch criteria, plus a JSON-named counterpart for reservation products
 * (LojaReservaProduto). The Json-named methods only forward to the matching query methods. The
 * LojaReserva query checks authorization unless the operation already did, and turns the criteria
 * into an Entity SQL predicate over the LOJA_RESERVA table. It then projects each row into a
 * LojaReserva through a hand-built expression tree and passes the query through business-filter
 * and OnSearching hooks. The query stays deferred until the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Business.Tools;
using System.Data;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.ETL9004.BO.LorveRexLojaReserva
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaReservaDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Marked without side effects, unlike the method it forwards to, so this name can be
        /// called with GET. It reuses the same authorization, filtering and projection.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaReservaQueryCustomAuthorizationAuto()]
        [LojaReservaQueryCustomAuthorization()]
        public IQueryable<LojaReserva> GetJsonLojaReservaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetLojaReservaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [LojaReservaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [LojaReservaQueryCustomAuthorization()]
        public IQueryable<LojaReserva> GetLojaReservaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // IsSecure is shared state on the service: once an authorization succeeds here, later
            // calls on the same instance skip the check.
            if (!IsSecure)
            {
                // When the running operation is one of these two names, the attributes on that
                // operation have already been applied, so the manual check is skipped. Wrapping
                // the list and the name in commas forces a whole-name match, so an operation named
                // "GetLojaReserva" does not match inside the longer names. A missing authorization
                // or service context also forces the manual check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetLojaReservaByEntitySearchNoAssociations,GetJsonLojaReservaByEntitySearchNoAssociations,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Runs the same rule as the LojaReservaQueryCustomAuthorizationAuto attribute
                    // directly, because the attribute is not applied when this method is called
                    // from another operation or outside a service call.
                    var result = new LojaReservaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

            // A null or empty string yields an empty criteria list, which produces no predicate
            // and so returns every row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string predicate = string.Empty;
            var parameters = new List<System.Data.Objects.ObjectParameter>();
            // The untouched list is kept in entitySearch, because the business filter and the
            // OnSearching hook below receive the original criteria rather than this rewritten one.
            var entitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaReserva), true);
            // Appends an Entity SQL condition to predicate and adds its ObjectParameters to
            // parameters. "it" is the default alias that ObjectQuery.Where uses for the current
            // row, and 0 is the starting index passed for the criteria.
            entitySearchFiltered.GetEntityQueryExpression(ref predicate, parameters, "", "it", 0);

            if (predicate.IsNullOrEmpty())
            {
                // ObjectQuery.Where needs a non-empty Entity SQL expression, so a constant true
                // condition keeps every row.
                predicate = "true";
            }

            // The string form of Where sends the predicate to the store as Entity SQL, with values
            // passed as parameters instead of being spliced into the text.
            var queryGenerator = this.ObjectContext.LOJA_RESERVA.Where(predicate, parameters.ToArray<ObjectParameter>());
            IQueryable<LojaReserva> queryLojaReserva;

            var parameterEntity0 = System.Linq.Expressions.Expression.Parameter(typeof(LOJA_RESERVA), "entity0");
            // Each setter is looked up by name and exact parameter type. If a property's type
            // changes, GetMethod returns null and Expression.Bind throws when the query is built.
            // As an expression tree, this projection is translated by LINQ to Entities instead of
            // running in memory. FiltroRep is built by string concatenation: FILIAL "01" with
            // NUMERO_RESERVA "123" gives "FILIAL=01{#}NUMERO_RESERVA=123". TabelaRep is always
            // "LOJA_RESERVA".
            var initializerLojaReserva = System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(LojaReserva).GetConstructor(new Type[0])),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_CodigoCliente", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "CODIGO_CLIENTE")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_CodigoReserva", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "CODIGO_RESERVA")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_CodigoTabPreco", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "CODIGO_TAB_PRECO")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_DataParaTransferencia", new Type[] { typeof(DateTime?) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "DATA_PARA_TRANSFERENCIA")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_Emissao", new Type[] { typeof(DateTime) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "EMISSAO")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_Encerramento", new Type[] { typeof(DateTime?) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "ENCERRAMENTO")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_FatorPreco", new Type[] { typeof(decimal?) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "FATOR_PRECO")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_Filial", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "FILIAL")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_LxStatusReserva", new Type[] { typeof(byte) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "LX_STATUS_RESERVA")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_NumeroNf", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "NUMERO_NF")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_NumeroNfRetorno", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "NUMERO_NF_RETORNO")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_NumeroReserva", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "NUMERO_RESERVA")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_Obs", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "OBS")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_PrevisaoRetorno", new Type[] { typeof(DateTime?) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "PREVISAO_RETORNO")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_QtdeTotal", new Type[] { typeof(decimal?) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "QTDE_TOTAL")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_SerieNf", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "SERIE_NF")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_SerieNfRetorno", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "SERIE_NF_RETORNO")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_Timestamp", new Type[] { typeof(byte[]) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "TIMESTAMP")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_ValorTotal", new Type[] { typeof(decimal?) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "VALOR_TOTAL")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_Vendedor", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "VENDEDOR")),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_FiltroRep"), System.Linq.Expressions.Expression.Add(System.Linq.Expressions.Expression.Add(System.Linq.Expressions.Expression.Add(System.Linq.Expressions.Expression.Constant("FILIAL="), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "FILIAL"), typeof(string).GetMethod("Concat", new Type[] { typeof(string), typeof(string) })), System.Linq.Expressions.Expression.Constant("{#}NUMERO_RESERVA="), typeof(string).GetMethod("Concat", new Type[] { typeof(string), typeof(string) })), System.Linq.Expressions.Expression.PropertyOrField(parameterEntity0, "NUMERO_RESERVA"), typeof(string).GetMethod("Concat", new Type[] { typeof(string), typeof(string) }))),
                System.Linq.Expressions.Expression.Bind(typeof(LojaReserva).GetMethod("set_TabelaRep"), System.Linq.Expressions.Expression.Constant("LOJA_RESERVA")));
            queryLojaReserva = queryGenerator.Select(System.Linq.Expressions.Expression.Lambda<Func<LOJA_RESERVA, LojaReserva>>(initializerLojaReserva, new ParameterExpression[] { parameterEntity0 }));
            // The business filter and then OnSearching both take the query by ref, so either may
            // replace it. The returned query is whatever they leave.
            this.SetLojaReservaBusinessFilter(ref queryLojaReserva, entitySearch);
            LojaReserva.OnSearching(ref queryLojaReserva, true, entitySearch);
            return queryLojaReserva;
        }
        /// <summary>
        /// Marked without side effects and forwards to
        /// GetLojaReservaProdutoByEntitySearchNoAssociations, under the product query's own
        /// authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaReservaProdutoQueryCustomAuthorizationAuto()]
        [LojaReservaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaReservaProduto> GetJsonLojaReservaProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetLojaReservaProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
