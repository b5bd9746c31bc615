/*
 * Builds read-only monitor views for the ETL monitor screens from lower-level entity queries, and
 * adds a helper that narrows a Filtro query by month and year. Each public query first runs an
 * authorization check unless IsSecure is already true. It then rewrites the serialized search so
 * that view field names become entity field names, and opens a second MonitorDomainService on the
 * same EDM and headers with the current IsSecure value. Finally it projects the entity rows into
 * the view type. IsSecure is the shared state: it is set once authorization passes and is passed
 * to every nested service this code creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9003.BO.Monitor
{
    public partial class MonitorDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {
        #region setup

        #region filtro

        /// <summary>
        /// Returns one Monitor per monitor row, left-joined by CodigoFilial to store parameter rows
        /// so that each row can carry DataHoraUltimoPing. Both sources are read into arrays before
        /// the join, so the join and the sort run in memory rather than in the database.
        /// </summary>
        [MonitorQueryCustomAuthorization]
        [MonitorQueryCustomAuthorizationAutoAttribute]
        [Query(HasSideEffects = true)]
        public IEnumerable<Monitor> GetMonitorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Once IsSecure is true on this instance, the whole authorization block is skipped, so
            // a nested service built with IsSecure = true does no second check here.
            if (!IsSecure)
            {
                // The explicit check runs when there is no authorization context or operation, or
                // when the current operation is not one of the two listed names. The surrounding
                // commas force a whole-name match: a "GetMonitor" operation becomes
                // ",GetMonitor,", which is not a substring because a "B" follows in the list. When
                // the name does match, this block leaves IsSecure unchanged.
                if (AuthorizationContext == null
                    || ServiceContext == null || ServiceContext.Operation == null
                    || !(",GetMonitorByEntitySearchNoAssociations,GetJsonMonitorByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // A refused result throws DomainException with the result's message and no
                    // rows are returned. An allowed result sets IsSecure, which is then copied
                    // into the nested services below.
                    var authorizationResult = new MonitorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    else
                        IsSecure = true;
                }
            }

            // A copy is rewritten here so that the unmodified serializedEntitySearch is still
            // available for the ParametrosLoja filter further down.
            string newSerializedEntitySearch = serializedEntitySearch;

            // Rewrites Monitor expressions in the search into LjEtlMonitor field names. Each "a#b"
            // pair links a Monitor field to an LjEtlMonitor field, and here every pair keeps the
            // same name.
            newSerializedEntitySearch = EntitySearch.FilterExpressionFields(newSerializedEntitySearch, "Monitor", "LjEtlMonitor", 0, new[] { "Ano#Ano", "CodigoFilial#CodigoFilial", "Dia#Dia", "Dia1#Dia1", "Dia10#Dia10", "Dia11#Dia11", "Dia12#Dia12", "Dia13#Dia13", "Dia14#Dia14", "Dia15#Dia15", "Dia16#Dia16", "Dia17#Dia17", "Dia18#Dia18", "Dia19#Dia19", "Dia2#Dia2", "Dia20#Dia20", "Dia21#Dia21", "Dia22#Dia22", "Dia23#Dia23", "Dia24#Dia24", "Dia25#Dia25", "Dia26#Dia26", "Dia27#Dia27", "Dia28#Dia28", "Dia29#Dia29", "Dia3#Dia3", "Dia30#Dia30", "Dia31#Dia31", "Dia4#Dia4", "Dia5#Dia5", "Dia6#Dia6", "Dia7#Dia7", "Dia8#Dia8", "Dia9#Dia9", "Empresa#Empresa", "Filial#Filial", "Id#Id", "Mes#Mes", "Ping#Ping", "Uf#Uf" });
            // The same string also carries MonitorDetalhes expressions, which are rewritten to
            // LjEtlMonitorDetalhes names before the string is handed to the monitor query.
            newSerializedEntitySearch = EntitySearch.FilterExpressionFields(newSerializedEntitySearch, "MonitorDetalhes", "LjEtlMonitorDetalhes", 0, new[] { "Ano#Ano", "CodigoFilial#CodigoFilial", "DataProcesso#DataProcesso", "Dia#Dia", "Filial#Filial", "Id#Id", "IdEtlArquivo#IdEtlArquivo", "IdEtlProcesso#IdEtlProcesso", "LancamentoCaixa#LancamentoCaixa", "Mensagem#Mensagem", "Mes#Mes", "Origem#Origem", "StatusMovimento#StatusMovimento", "Terminal#Terminal", "Ticket#Ticket" });

            // The nested instance shares this EDM and these headers, and it receives IsSecure so
            // that it knows whether authorization already passed.
            var ljEtlMonitorDomainService = new MonitorDomainService(this.GetEDM(), this.Headers) { IsSecure = IsSecure };

            // The parameter service is built from the headers alone, so its query runs separately
            // from the monitor EDM; that is why both results are materialized and joined in
            // memory.
            var parametrosLojaDomainService = new ParametrosLoja.ParametrosLojaDomainService(this.Headers) { IsSecure = IsSecure };

            // ToArray runs the monitor query immediately and fixes its rows before the join.
            var query1 = ljEtlMonitorDomainService.GetLjEtlMonitorByEntitySearchNoAssociations(newSerializedEntitySearch).ToArray();

            // This filter is built from the original search, not the rewritten one, and maps
            // DataHoraUltimoPing to the entity's ValorAtual. That pairing matches the projection
            // below, which copies ValorAtual back into DataHoraUltimoPing.
            var query2 = parametrosLojaDomainService.GetParametrosLojaByEntitySearchNoAssociations(
                EntitySearch.FilterExpressionFields(serializedEntitySearch, "Monitor", "ParametrosLoja", 1, new[] { "DataHoraUltimoPing#ValorAtual", "DataParaTransferencia#DataParaTransferencia", "Parametro#Parametro", "PermiteAlterarNaLoja#PermiteAlterarNaLoja" })).ToArray();

            // The group join followed by DefaultIfEmpty is a left outer join, so every monitor row
            // appears at least once. Example: store 10 with no parameter row gives one Monitor
            // with a null ping. Store 20 with two parameter rows gives two Monitor rows, one per
            // ValorAtual. Output is sorted by CodigoFilial.
            var result = from LjEtlMonitor_Rep1 in query1
                         join ParametrosLoja_Rep1Tmp in query2 on LjEtlMonitor_Rep1.CodigoFilial equals ParametrosLoja_Rep1Tmp.CodigoFilial into tmpParametrosLoja_Rep1
                         from ParametrosLoja_Rep1 in tmpParametrosLoja_Rep1.DefaultIfEmpty()
                         orderby LjEtlMonitor_Rep1.CodigoFilial
                         select new Monitor()
                         {
                             // When the left join found no parameter row, ParametrosLoja_Rep1 is
                             // null and DataHoraUltimoPing is left null for that branch.
                             Ano = LjEtlMonitor_Rep1.Ano,
                             CodigoFilial = LjEtlMonitor_Rep1.CodigoFilial,
                             DataHoraUltimoPing = ParametrosLoja_Rep1 == null ? null : ParametrosLoja_Rep1.ValorAtual,
                             Dia = LjEtlMonitor_Rep1.Dia,
                             Dia1 = LjEtlMonitor_Rep1.Dia1,
                             Dia10 = LjEtlMonitor_Rep1.Dia10,
                             Dia11 = LjEtlMonitor_Rep1.Dia11,
                             Dia12 = LjEtlMonitor_Rep1.Dia12,
                             Dia13 = LjEtlMonitor_Rep1.Dia13,
                             Dia14 = LjEtlMonitor_Rep1.Dia14,
                             Dia15 = LjEtlMonitor_Rep1.Dia15,
                             Dia16 = LjEtlMonitor_Rep1.Dia16,
                             Dia17 = LjEtlMonitor_Rep1.Dia17,
                             Dia18 = LjEtlMonitor_Rep1.Dia18,
                             Dia19 = LjEtlMonitor_Rep1.Dia19,
                             Dia2 = LjEtlMonitor_Rep1.Dia2,
                             Dia20 = LjEtlMonitor_Rep1.Dia20,
                             Dia21 = LjEtlMonitor_Rep1.Dia21,
                             Dia22 = LjEtlMonitor_Rep1.Dia22,
                             Dia23 = LjEtlMonitor_Rep1.Dia23,
                             Dia24 = LjEtlMonitor_Rep1.Dia24,
                             Dia25 = LjEtlMonitor_Rep1.Dia25,
                             Dia26 = LjEtlMonitor_Rep1.Dia26,
                             Dia27 = LjEtlMonitor_Rep1.Dia27,
                             Dia28 = LjEtlMonitor_Rep1.Dia28,
                             Dia29 = LjEtlMonitor_Rep1.Dia29,
                             Dia3 = LjEtlMonitor_Rep1.Dia3,
                             Dia30 = LjEtlMonitor_Rep1.Dia30,
                             Dia31 = LjEtlMonitor_Rep1.Dia31,
                             Dia4 = LjEtlMonitor_Rep1.Dia4,
                             Dia5 = LjEtlMonitor_Rep1.Dia5,
                             Dia6 = LjEtlMonitor_Rep1.Dia6,
                             Dia7 = LjEtlMonitor_Rep1.Dia7,
                             Dia8 = LjEtlMonitor_Rep1.Dia8,
                             Dia9 = LjEtlMonitor_Rep1.Dia9,
                             Empresa = LjEtlMonitor_Rep1.Empresa,
                             Filial = LjEtlMonitor_Rep1.Filial,
                             Id = LjEtlMonitor_Rep1.Id,
                             Mes = LjEtlMonitor_Rep1.Mes,
                             Ping = LjEtlMonitor_Rep1.Ping,
                             Uf = LjEtlMonitor_Rep1.Uf,
                         };

            // The projection is deferred and runs when the caller enumerates, but it works only
            // over the two arrays already fetched, so no further database access happens at that
            // point.
            return result;
        }

        #endregion

        #region detalhes

        /// <summary>
        /// JSON entry point that returns the same rows as the query below. Its name is in that
        /// query's allow-list, so a call arriving through this operation skips the explicit
        /// authorization check there.
        /// </summary>
        [MonitorDetalhesQueryCustomAuthorization]
        [MonitorDetalhesQueryCustomAuthorizationAutoAttribute]
        [Query(HasSideEffects = false)]
        public IEnumerable<MonitorDetalhes> GetJsonMonitorDetalhesByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the search through unchanged; the IQueryable result is returned as an
            // IEnumerable and nothing is materialized here.
            return GetMonitorDetalhesByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Returns MonitorDetalhes rows projected from LjEtlMonitorDetalhes. Unlike the Monitor
        /// query there is no join and no ToArray, so the result remains a composable IQueryable
        /// that the caller can page or filter further.
        /// </summary>
        [MonitorDetalhesQueryCustomAuthorization]
        [MonitorDetalhesQueryCustomAuthorizationAutoAttribute]
        [Query(HasSideEffects = true)]
        public IQueryable<MonitorDetalhes> GetMonitorDetalhesByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same authorization pattern as the Monitor query, using the MonitorDetalhes attribute
            // and its own two allowed operation names.
            if (!IsSecure)
            {
                if (AuthorizationContext == null
                    || ServiceContext == null || ServiceContext.Operation == null
                    || !(",GetMonitorDetalhesByEntitySearchNoAssociations,GetJsonMonitorDetalhesByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // A refusal throws DomainException; success marks this instance as secure for
                    // the nested call below.
                    var authorizationResult = new MonitorDetalhesQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    else
                        IsSecure = true;
                }
            }

            string newSerializedEntitySearch = serializedEntitySearch;

            // Only MonitorDetalhes expressions need rewriting here, since the query reads no
            // Monitor fields.
            newSerializedEntitySearch = EntitySearch.FilterExpressionFields(newSerializedEntitySearch, "MonitorDetalhes", "LjEtlMonitorDetalhes", 0, new[] { "Ano#Ano", "CodigoFilial#CodigoFilial", "DataProcesso#DataProcesso", "Dia#Dia", "Filial#Filial", "Id#Id", "IdEtlArquivo#IdEtlArquivo", "IdEtlProcesso#IdEtlProcesso", "LancamentoCaixa#LancamentoCaixa", "Mensagem#Mensagem", "Mes#Mes", "Origem#Origem", "StatusMovimento#StatusMovimento", "Terminal#Terminal", "Ticket#Ticket" });

            var ljEtlMonitorDomainService = new MonitorDomainService(this.GetEDM(), this.Headers) { IsSecure = IsSecure };

            // query1 must be an IQueryable for the projection below to return one, so the select
            // composes onto the entity query instead of copying rows.
            var query1 = ljEtlMonitorDomainService.GetLjEtlMonitorDetalhesByEntitySearchNoAssociations(newSerializedEntitySearch);

            var result = from LjEtlMonitorDetalhes_Rep1 in query1
                         select new MonitorDetalhes()
                         {
                             // A field-by-field copy with no conversion, so each detail row maps
                             // to exactly one MonitorDetalhes row.
                             Ano = LjEtlMonitorDetalhes_Rep1.Ano,
                             CodigoFilial = LjEtlMonitorDetalhes_Rep1.CodigoFilial,
                             DataProcesso = LjEtlMonitorDetalhes_Rep1.DataProcesso,
                             Dia = LjEtlMonitorDetalhes_Rep1.Dia,
                             Filial = LjEtlMonitorDetalhes_Rep1.Filial,
                             Id = LjEtlMonitorDetalhes_Rep1.Id,
                             IdEtlArquivo = LjEtlMonitorDetalhes_Rep1.IdEtlArquivo,
                             IdEtlProcesso = LjEtlMonitorDetalhes_Rep1.IdEtlProcesso,
                             LancamentoCaixa = LjEtlMonitorDetalhes_Rep1.LancamentoCaixa,
                             Mensagem = LjEtlMonitorDetalhes_Rep1.Mensagem,
                             Mes = LjEtlMonitorDetalhes_Rep1.Mes,
                             Origem = LjEtlMonitorDetalhes_Rep1.Origem,
                             StatusMovimento = LjEtlMonitorDetalhes_Rep1.StatusMovimento,
                             Terminal = LjEtlMonitorDetalhes_Rep1.Terminal,
                             Ticket = LjEtlMonitorDetalhes_Rep1.Ticket,
                         };

            // Nothing has executed yet; the query runs when the caller enumerates it or applies
            // paging to it.
            return result;
        }

        #endregion

        #region Util

        /// <summary>
        /// Narrows a Filtro query with the Mes and Ano conditions found in every entity search
        /// named "Filtro". Each condition is a Field, Operator, Value triple in Expressions.
        /// Example: Field "Mes", Operator "&gt;=", Value 3 adds Where(r =&gt; r.Mes &gt;= 3). The
        /// query is passed by ref so the caller's variable receives the narrowed query. [Ignore]
        /// keeps this helper from being exposed as a domain operation.
        /// </summary>
        [Ignore]
        private void SetFiltroBusinessFilter(ref IQueryable<Filtro> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                // Searches for other entities are ignored, and each Filtro search is applied in
                // turn on top of the previous filters.
                foreach (var FiltroEntitySearch in entitySearchList.Where(e => e.EntityName == "Filtro"))
                {
                    // Selects Field entries naming Mes, and also entries whose value is the
                    // literal "''". Those same "''" entries are picked again by the Ano pass, so
                    // one such triple filters both columns. ToList takes a snapshot before the
                    // loop.
                    var FiltroLstWhereMesOperandLeftFiltro = FiltroEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Mes" || e.Value.ToString() == "''")).ToList();
                    foreach (var item in FiltroLstWhereMesOperandLeftFiltro)
                    {
                        int index = FiltroEntitySearch.Expressions.IndexOf(item);
                        // The operator and value must sit directly after the field and inside the
                        // list; a field in the last or second-to-last slot, or one followed by
                        // other kinds of entries, is skipped.
                        if (index + 2 < FiltroEntitySearch.Expressions.Count && FiltroEntitySearch.Expressions[index + 1].Name == "Operator" && FiltroEntitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string tmpOperand = FiltroEntitySearch.Expressions[index + 1].Value.ToString();
                            object tmpValue = FiltroEntitySearch.Expressions[index + 2].Value;
                            // A value that IsNullOrEmpty reports adds no condition, so an empty
                            // value on a search form does not filter.
                            if (!tmpValue.IsNullOrEmpty())
                                switch (tmpOperand)
                                {
                                    // Only these six operators have a case; any other operator
                                    // falls out of the switch and adds nothing.
                                    case "==":
                                        {
                                            // Unboxing requires a boxed int; a value stored as a
                                            // long, a string or another type throws
                                            // InvalidCastException.
                                            int tmpMes1 = (int)tmpValue;
                                            // Each matched triple adds another Where, so repeated
                                            // conditions combine with AND: ">= 3" together with
                                            // "<= 6" keeps months 3 through 6.
                                            query = query.Where(r => r.Mes == tmpMes1);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            int tmpMes2 = (int)tmpValue;
                                            query = query.Where(r => r.Mes != tmpMes2);
                                            break;
                                        }
                                    case "<":
                                        {
                                            int tmpMes3 = (int)tmpValue;
                                            query = query.Where(r => r.Mes < tmpMes3);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            int tmpMes4 = (int)tmpValue;
                                            query = query.Where(r => r.Mes <= tmpMes4);
                                            break;
                                        }
                                    case ">":
                                        {
                                            int tmpMes5 = (int)tmpValue;
                                            // Every case copies the value into its own local
                                            // before the lambda, so each Where captures a fixed
                                            // number rather than the loop's tmpValue.
                                            query = query.Where(r => r.Mes > tmpMes5);

                                            break;
                                        }
                                    case ">=":
                                        {
                                            int tmpMes6 = (int)tmpValue;
                                            query = query.Where(r => r.Mes >= tmpMes6);
                                            break;
                                        }
                                }
                        }
                    }

                    // The same scan for Ano runs after the Mes scan on the same Filtro search,
                    // adding its conditions to the query that already has the month filters.
                    var FiltroLstWhereAnoOperandLeftFiltro = FiltroEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Ano" || e.Value.ToString() == "''")).ToList();
                    foreach (var item in FiltroLstWhereAnoOperandLeftFiltro)
                    {
                        int index = FiltroEntitySearch.Expressions.IndexOf(item);
                        // Same bounds and shape check as for Mes, so a truncated or malformed Ano
                        // triple is skipped.
                        if (index + 2 < FiltroEntitySearch.Expressions.Count && FiltroEntitySearch.Expressions[index + 1].Name == "Operator" && FiltroEntitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string tmpOperand = FiltroEntitySearch.Expressions[index + 1].Value.ToString();
                            object tmpValue = FiltroEntitySearch.Expressions[index + 2].Value;
                            if (!tmpValue.IsNullOrEmpty())
                                switch (tmpOperand)
                                {
                                    // Equality and the other comparisons below work exactly like
                                    // the Mes cases but on the Ano column.
                                    case "==":
                                        {
                                            // Like the Mes cases, this cast throws if the value is
                                            // not a boxed int.
                                            int tmpAno1 = (int)tmpValue;
                                            query = query.Where(r => r.Ano == tmpAno1);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            int tmpAno2 = (int)tmpValue;
                                            query = query.Where(r => r.Ano != tmpAno2);
                                            break;
                                        }
                                    case "<":
                                        {
                                            int tmpAno3 = (int)tmpValue;
                                            query = query.Where(r => r.Ano < tmpAno3);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            int tmpAno4 = (int)tmpValue;
                                            query = query.Where(r => r.Ano <= tmpAno4);
                                            break;
                                        }
                                    case ">":
                                        {
                                            int tmpAno5 = (int)tmpValue;
                                            query = query.Where(r => r.Ano > tmpAno5);

                                            break;
                                        }
                                    case ">=":
                                        {
                                            int tmpAno6 = (int)tmpValue;
                                            // After both scans, any Filtro search with no Mes or
                                            // Ano triples leaves the query as it was.
                                            query = query.Where(r => r.Ano >= tmpAno6);
                                            break;
                                        }
                                }
                        }
                    }
                }
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Paged JSON entry point that passes the search, skip and take unchanged to
        /// GetPagedLjEtlMonitor and returns its query as is.
        /// </summary>
        [LjEtlMonitorQueryCustomAuthorization]
        [LjEtlMonitorQueryCustomAuthorizationAutoAttribute]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlMonitor> GetJsonPagedLjEtlMonitor(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLjEtlMonitor(serializedEntitySearch, skip, take);
        }
    }
}
