/*
 * Builds a query of LjvCaixaLancamento records from the LJV_CAIXA_LANCAMENTO table, filtered by a
 * serialized list of EntitySearch criteria and an optional second filter string. Unless IsSecure
 * is set, the method may first run an authorization check. It then deserializes the criteria,
 * adjusts the excluded filters and maps field names to data keys. From that it builds a filter
 * string with parameters, and joins any converted second filter to it with " And ". The matching
 * rows are projected into LjvCaixaLancamento objects, and SetLjvCaixaLancamentoBusinessFilter may
 * change the query before it is returned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.BM;
using System.Collections.Generic;

#region Business Namespaces
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
#endregion

namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
    public partial class LjvEtlCaixaLancamentoDomainService : DomainService, IDataServiceContext
    {
        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region "-- Security input too --"

            if (!IsSecure)
            {
                // If the context is missing, or the current operation is not the one with this
                // method's name, the attribute's Authorize is called directly, and any result
                // other than Allowed throws a DomainException carrying its message.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                    ServiceContext.Operation.Name != "GetLjvCaixaLancamentoByEntitySearchNoAssociations")
                {
                    var autoSecurityAttributeSecurityResult = new LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autoSecurityAttributeSecurityResult != AuthorizationResult.Allowed)
                        throw new DomainException(autoSecurityAttributeSecurityResult.ErrorMessage);
                }
            }

            #endregion "-- Security input too --"

            // A null or empty string gives an empty list, which adds no criteria.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryFilter = String.Empty;
            var entityQueryFilterVars = new List<ObjectParameter>();

            // Excluded filters are adjusted on the deserialized list before field names are
            // replaced, so the replacement sees the adjusted criteria.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCaixaLancamento), true);
            // Writes the filter text into entityQueryFilter by ref and appends its parameters to
            // entityQueryFilterVars, the same list the second filter adds to below.
            DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref entityQueryFilter, entityQueryFilterVars);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEntityFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, entityQueryFilterVars);
                // For example, a filter "A" and a converted filter "B" give "A And B"; if the
                // first is empty, the result is just "B".
                if (!jEntityFilter.IsNullOrEmpty())
                    entityQueryFilter += (entityQueryFilter.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
            // An empty filter becomes "true", so the Where call gets a valid predicate that
            // matches every row.
            if (entityQueryFilter.IsNullOrEmpty())
                entityQueryFilter = "true";

            // IdCaixaCtrl is read through the LJV_CAIXA_CTRL navigation, not a column of this
            // table, and LxStatusRegistro is always set to 0.
            var query = 

                        from entity0 in DbContext.LJV_CAIXA_LANCAMENTO.Where(entityQueryFilter, entityQueryFilterVars.ToArray())
                        let entity0Al1 = entity0.LJV_CAIXA_CTRL
                        select new LjvCaixaLancamento
                        {
                            // mapped fields and literals
                            Cancelado = entity0.CANCELADO, // naming equal: CANCELADO => Cancelado
                            CanceladoEcf = entity0.CANCELADO_ECF, // naming equal: CANCELADO_ECF => CanceladoEcf
                            DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO, // naming equal: DATA_HORA_CANCELAMENTO => DataHoraCancelamento
                            DataHoraLancamento = entity0.DATA_HORA_LANCAMENTO, // naming equal: DATA_HORA_LANCAMENTO => DataHoraLancamento
                            Historico = entity0.HISTORICO, // naming equal: HISTORICO => Historico
                            IdCaixaCtrl = entity0Al1.ID_CAIXA_CTRL, // naming equal: ID_CAIXA_CTRL => IdCaixaCtrl
                            IdCaixaLancamento = entity0.ID_CAIXA_LANCAMENTO, // naming equal: ID_CAIXA_LANCAMENTO => IdCaixaLancamento
                            IdEcfOperacao = entity0.ID_ECF_OPERACAO, // naming equal: ID_ECF_OPERACAO => IdEcfOperacao
                            IdLancamentoTipo = entity0.ID_LANCAMENTO_TIPO, // naming equal: ID_LANCAMENTO_TIPO => IdLancamentoTipo
                            LxIdTipoPgto = entity0.LX_ID_TIPO_PGTO, // naming equal: LX_ID_TIPO_PGTO => LxIdTipoPgto
                            Valor = entity0.VALOR, // naming equal: VALOR => Valor
                            LxStatusRegistro = (byte)0
                        };

            // The query is passed by ref so the method can replace it, and it gets the original
            // criteria list, not the one with replaced field names.
            SetLjvCaixaLancamentoBusinessFilter(ref query, entitySearch); // <<-- Custom filters should be set into this method

            // Returns Entity's IQueryable
            return query;
        }
    }
}
