/*
 * Narrows a WEtlLojaVendedores query using search criteria from a CRUD screen, and exposes a paged
 * query over LojaVendedores. For each search entry aimed at WEtlLojaVendedores, it scans a flat
 * expression list for a Field entry naming FiltroRep or TabelaRep (or the column expressions
 * shown). It then reads the Operator and Value entries that follow that Field and appends a
 * matching Where clause. A Like operator is first turned into Contains, EndsWith or StartsWith,
 * depending on where its percent signs sit. Because the query is passed by ref, every filter
 * stacks onto the caller's query as an AND.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{    
    public partial class LjEtlLojaVendedoresDomainService : LinqToEntitiesDomainService<POS9522.EDM.POS9522>, IDataServiceContext
    {
        #region Funções de busca 
        /// <summary>
        /// Ignore keeps this helper from being exposed as a RIA Services domain operation, so it
        /// can only be called from inside the service.
        /// </summary>
        [Ignore]
        private void SetWEtlLojaVendedoresBusinessFilter(ref IQueryable<WEtlLojaVendedores> query, List<EntitySearch> entitySearchList)
        {
            #region WEtlLojaVendedores - Regra de filtros da consulta na tela de CRUD

            if (entitySearchList.Count > 0)
            {
                // Entries for any other entity name are skipped, so they never touch this query.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "WEtlLojaVendedores"))
                {
                    // Entity: WEtlLojaVendedores,  Property: FiltroRep

                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'VENDEDOR=' + W_ETL_LOJA_VENDEDORES.VENDEDOR")))
                    {
                        // The expressions are read as positional triples: the Field is followed by
                        // its Operator and then its Value, and the index locates the other two.
                        int index = es.Expressions.IndexOf(ese);

                        // If the Field is last or next-to-last, or the two following entries are
                        // not Operator and Value, the triple is silently skipped and adds no
                        // filter.
                        if (index + 2 < es.Expressions.Count && es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                        {
                            var op = es.Expressions[index + 1].Value.ToString();
                            var val = es.Expressions[index + 2].Value;
                            // A value the IsNullOrEmpty extension reports as empty adds no filter
                            // at all, rather than matching empty columns.
                            if (!val.IsNullOrEmpty())
                            {
                                if (op == "Like")
                                {
                                    string sVal = val.ToString();

                                    // For example, "%abc%" becomes Contains "abc", "%abc" becomes
                                    // EndsWith "abc", and "abc%" becomes StartsWith "abc".
                                    if (sVal.Right(1) == "%" && sVal.Left(1) == "%")
                                    {
                                        sVal = sVal.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (sVal.Left(1) == "%")
                                    {
                                        sVal = sVal.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        // This branch also catches values with no percent sign, so
                                        // Like "abc" becomes a prefix match rather than equality.
                                        // Replace strips every percent sign, inner ones too, so
                                        // "a%b" becomes StartsWith "ab".
                                        sVal = sVal.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    val = sVal;
                                }

                                // Any operator not listed here, such as a comparison like ">",
                                // falls through without adding a filter.
                                switch (op)
                                {
                                    case "==":
                                        // For == and != the value is not converted, so it must
                                        // already be a string, or the cast throws. Copying it into
                                        // a local gives the lambda a plain string that LINQ to
                                        // Entities can send as a query parameter.
                                        var tmpFiltroRep1 = (string)val;
                                        // Assigning back to the ref parameter chains this
                                        // condition onto earlier ones, so several matching triples
                                        // combine as AND.
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        var tmpFiltroRep2 = (string)val;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        var tmpFiltroRep7 = (string)val;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpFiltroRep8 = (string)val;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpFiltroRep9 = (string)val;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    
                    // Entity: WEtlLojaVendedores,  Property: TabelaRep

                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_VENDEDORES'")))
                    {
                        // Same parsing and operator handling as FiltroRep above, applied to the
                        // TabelaRep column.
                        int index = es.Expressions.IndexOf(ese);

                        if (index + 2 < es.Expressions.Count && es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                        {
                            var op = es.Expressions[index + 1].Value.ToString();
                            var val = es.Expressions[index + 2].Value;
                            if (!val.IsNullOrEmpty())
                            {
                                if (op == "Like")
                                {
                                    string sVal = val.ToString();

                                    // The same wildcard rules apply: both ends give Contains, a
                                    // leading percent gives EndsWith, and anything else gives
                                    // StartsWith.
                                    if (sVal.Right(1) == "%" && sVal.Left(1) == "%")
                                    {
                                        sVal = sVal.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (sVal.Left(1) == "%")
                                    {
                                        sVal = sVal.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        sVal = sVal.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    val = sVal;
                                }

                                switch (op)
                                {
                                    case "==":
                                        var tmpTabelaRep1 = (string)val;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        var tmpTabelaRep2 = (string)val;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        var tmpTabelaRep7 = (string)val;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpTabelaRep8 = (string)val;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpTabelaRep9 = (string)val;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                    
                }
            }

            #endregion

        }
        #endregion

        #region Query - Customizado

        /// <summary>
        /// HasSideEffects = false marks this query as free of side effects, which lets RIA Services
        /// clients call it with an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false), LojaVendedoresQueryCustomAuthorization]
        public IQueryable<LojaVendedores> GetJsonPagedLojaVendedores(string serializedEntitySearch, int skip, int take)
        {
            // The serialized search, skip and take are forwarded unchanged, so paging and
            // filtering are decided entirely by GetPagedLojaVendedores.
            return GetPagedLojaVendedores(serializedEntitySearch, skip, take);
        }
        #endregion

    }
}
