/*
 * Narrows a query of wLojaTransitoEntradas rows by client search criteria and exposes a paged
 * query of LojaEntradas over the same domain service. The filter method walks every EntitySearch
 * aimed at wLojaTransitoEntradas. For each Field expression that names LancadoLoja, FiltroRep or
 * TabelaRep (or one of the alternative field texts), it reads the Operator and Value entries that
 * follow it and appends a Where clause. Each filter is chained onto the query passed by ref, so
 * all matching criteria combine as AND. The paged method only forwards its arguments to
 * GetPagedLojaEntradas.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas {
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    [EnableClientAccess()]
    [LorveRexLojaTransitoEntradasDomainServiceCustomAuthorization()]
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext {
        /// <summary>
        /// Ignore keeps this helper from being published as a domain operation to clients, so it
        /// can only be called from inside the service.
        /// </summary>
        [IgnoreAttribute()]
        private void SetwLojaTransitoEntradasBusinessFilter(ref IQueryable<wLojaTransitoEntradas> query, List<EntitySearch> entitySearchList) {
            // An empty search list leaves the query exactly as it was passed in.
            if (entitySearchList.Count > 0) {
                EntitySearch entitySearch;
                // These hold the operator and value of the current match. They are shared by all
                // three filter regions and overwritten on every match, so no region depends on
                // what another left behind.
                string entitySearchOperator;
                object entitySearchValue;
                #region Filter LancadoLoja
                {
                    // Each operator gets its own typed local, which the Where lambda below
                    // captures.
                    bool tmpLancadoLoja1;
                    bool tmpLancadoLoja2;
                    // Criteria addressed to other entity names are ignored here.
                    foreach (EntitySearch e in entitySearchList.Where(e => e.EntityName == "wLojaTransitoEntradas"))
                        foreach (EntitySearchExpression sei in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "LancadoLoja" || x.Value.ToString() == "false"))) {
                            // A criterion is a flat triple: Field at index i, Operator at i+1,
                            // Value at i+2. For example, a Field at index 3 in a list of 5
                            // expressions passes the bounds check, because 3 + 2 = 4 < 5.
                            int index = e.Expressions.IndexOf(sei);
                            // Without this check, a Field near the end of the list would make the
                            // indexer below throw ArgumentOutOfRangeException.
                            if (index + 2 < e.Expressions.Count)
                                if (e.Expressions[index + 1].Name == "Operator" && e.Expressions[index + 2].Name == "Value") {
                                    entitySearchOperator = e.Expressions[index + 1].Value.ToString();
                                    entitySearchValue = e.Expressions[index + 2].Value;
                                    // A value that IsNullOrEmpty rejects adds no filter, so an
                                    // empty search box does not restrict the rows.
                                    if (!entitySearchValue.IsNullOrEmpty()) {
                                        // Only equality and inequality are meaningful for a
                                        // boolean column; any other operator string is silently
                                        // ignored.
                                        switch (entitySearchOperator) {
                                            case "==":
                                                // The cast requires the Value to be a boxed bool. A
                                                // string such as "true" would throw
                                                // InvalidCastException here.
                                                tmpLancadoLoja1 = (Boolean)entitySearchValue;
                                                query = query.Where(r => r.LancadoLoja == tmpLancadoLoja1);
                                                break;
                                            case "!=":
                                                tmpLancadoLoja2 = (Boolean)entitySearchValue;
                                                query = query.Where(r => r.LancadoLoja != tmpLancadoLoja2);
                                				break;
                                        }
                                    }
                                }
                        }
                }
                #endregion Filter LancadoLoja
                #region Filter FiltroRep
                {
                    string tmpFiltroRep1;
                    string tmpFiltroRep2;
                    string tmpFiltroRep7;
                    string tmpFiltroRep8;
                    string tmpFiltroRep9;
                    foreach (EntitySearch e in entitySearchList.Where(e => e.EntityName == "wLojaTransitoEntradas"))
                        foreach (EntitySearchExpression sei in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "FiltroRep" || x.Value.ToString() == "'FILIAL=' + System.Data.Objects.EntityFunctions.Left(W_ETL_LOJA_TRANSITO_ENTRADAS.FILIAL+ '                         ',25) + '{#}ROMANEIO_PRODUTO=' + W_ETL_LOJA_TRANSITO_ENTRADAS.ROMANEIO_PRODUTO"))) {
                            int index = e.Expressions.IndexOf(sei);
                            if (index + 2 < e.Expressions.Count)
                                if (e.Expressions[index + 1].Name == "Operator" && e.Expressions[index + 2].Name == "Value") {
                                    entitySearchOperator = e.Expressions[index + 1].Value.ToString();
                                    entitySearchValue = e.Expressions[index + 2].Value;
                                    if (!entitySearchValue.IsNullOrEmpty()) {
                                        // A SQL-style Like pattern is mapped to a string method. A
                                        // pattern with % at both ends becomes Contains, a leading
                                        // % only becomes EndsWith, and anything else becomes
                                        // StartsWith. For example, "%ABC%" turns into
                                        // Contains("ABC"), "%ABC" into EndsWith("ABC"), and "ABC%"
                                        // into StartsWith("ABC").
                                        if (entitySearchOperator == "Like")
                                            if (entitySearchValue.ToString().Right(1) == "%" && entitySearchValue.ToString().Left(1) == "%") {
                                                // Replace strips every %, including any in the
                                                // middle, so "A%B%" becomes StartsWith("AB").
                                                entitySearchValue = entitySearchValue.ToString().Replace("%", "");
                                                entitySearchOperator = "Contains";
                                            }
                                            else if (entitySearchValue.ToString().Left(1) == "%") {
                                                entitySearchValue = entitySearchValue.ToString().Replace("%", "");
                                                entitySearchOperator = "EndsWith";
                                            }
                                            else {
                                                // A Like value with no % at all also lands here, so
                                                // Like "ABC" is treated as a prefix match rather
                                                // than an exact match.
                                                entitySearchValue = entitySearchValue.ToString().Replace("%", "");
                                                entitySearchOperator = "StartsWith";
                                            }

                                        // Operators other than these five, such as ">" or "<", add
                                        // no filter. The Like cases reach this switch already
                                        // renamed by the block above.
                                        switch (entitySearchOperator) {
                                            case "==":
                                                // The value must be a string; the direct cast throws
                                                // for any other type.
                                                tmpFiltroRep1 = (string)entitySearchValue;
                                                query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                                break;
                                            case "!=":
                                                tmpFiltroRep2 = (string)entitySearchValue;
                                                query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                                break;
                                            case "Contains":
                                                tmpFiltroRep7 = (string)entitySearchValue;
                                                // LINQ to Entities translates Contains, StartsWith
                                                // and EndsWith into SQL LIKE conditions, so the
                                                // matching runs in the database rather than in
                                                // memory.
                                                query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                                break;
                                            case "StartsWith":
                                                tmpFiltroRep8 = (string)entitySearchValue;
                                                query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                                break;
                                            case "EndsWith":
                                                tmpFiltroRep9 = (string)entitySearchValue;
                                                query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                                break;
                                        }
                                    }
                                }
                        }
                }
                #endregion Filter FiltroRep
                #region Filter TabelaRep
                {
                    string tmpTabelaRep1;
                    string tmpTabelaRep2;
                    string tmpTabelaRep7;
                    string tmpTabelaRep8;
                    string tmpTabelaRep9;
                    foreach (EntitySearch e in entitySearchList.Where(e => e.EntityName == "wLojaTransitoEntradas"))
                        foreach (EntitySearchExpression sei in e.Expressions.Where(x => x.Name == "Field" && (x.Value.ToString() == "TabelaRep" || x.Value.ToString() == "'W_ETL_LOJA_TRANSITO_ENTRADAS'"))) {
                            int index = e.Expressions.IndexOf(sei);
                            if (index + 2 < e.Expressions.Count)
                                if (e.Expressions[index + 1].Name == "Operator" && e.Expressions[index + 2].Name == "Value") {
                                    entitySearchOperator = e.Expressions[index + 1].Value.ToString();
                                    entitySearchValue = e.Expressions[index + 2].Value;
                                    if (!entitySearchValue.IsNullOrEmpty()) {
                                        // The Like handling is the same as for FiltroRep: "%X%"
                                        // becomes Contains, "%X" becomes EndsWith, and "X%" or "X"
                                        // becomes StartsWith.
                                        if (entitySearchOperator == "Like")
                                            if (entitySearchValue.ToString().Right(1) == "%" && entitySearchValue.ToString().Left(1) == "%") {
                                                entitySearchValue = entitySearchValue.ToString().Replace("%", "");
                                                entitySearchOperator = "Contains";
                                            }
                                            else if (entitySearchValue.ToString().Left(1) == "%") {
                                                entitySearchValue = entitySearchValue.ToString().Replace("%", "");
                                                entitySearchOperator = "EndsWith";
                                            }
                                            else {
                                                entitySearchValue = entitySearchValue.ToString().Replace("%", "");
                                                entitySearchOperator = "StartsWith";
                                            }

                                        // As with FiltroRep, unsupported operators leave the query
                                        // unchanged.
                                        switch (entitySearchOperator) {
                                            case "==":
                                                // The value must be a string for this cast to
                                                // succeed.
                                                tmpTabelaRep1 = (string)entitySearchValue;
                                                query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                                break;
                                            case "!=":
                                                tmpTabelaRep2 = (string)entitySearchValue;
                                                query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                                break;
                                            case "Contains":
                                                tmpTabelaRep7 = (string)entitySearchValue;
                                                query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                                break;
                                            case "StartsWith":
                                                tmpTabelaRep8 = (string)entitySearchValue;
                                                query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                                break;
                                            case "EndsWith":
                                                tmpTabelaRep9 = (string)entitySearchValue;
                                                query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                                break;
                                        }
                                    }
                                }
                        }
                }
                #endregion Filter TabelaRep
            }
        }
		
        /// <summary>
        /// HasSideEffects = false marks this as a read-only query, which lets RIA Services clients
        /// send it with HTTP GET.
        /// </summary>
        [Query(HasSideEffects= false)]
        [LojaEntradasQueryCustomAuthorization()]
        [LojaEntradasQueryCustomAuthorizationAuto()]
        public IQueryable<LojaEntradas> GetJsonPagedLojaEntradas(String serializedEntitySearch, Int32 skip, Int32 take) {
            // The serialized search, skip and take values are passed through unchanged. Parsing,
            // filtering and paging are all done by GetPagedLojaEntradas.
            return GetPagedLojaEntradas(serializedEntitySearch, skip, take);
        }
    }
}
