/*
 * Narrows a query of Compras rows using search descriptors in which each EntitySearch holds a flat
 * sequence of Field, Operator and Value entries. The private filter scans each Compras search
 * twice, once for FiltroRep fields and once for TabelaRep fields. For every field it finds, it
 * reads the next two entries as operator and value and turns a Like pattern into Contains,
 * StartsWith or EndsWith. It then wraps the query passed by ref in another Where, so all matched
 * conditions combine with AND. A public JSON query method hands its serialized search string to
 * GetCondEntPgtosByEntitySearch.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Entidades = Beltaro.POS9508.EDM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    #region DomainService

    /// <summary>
    /// DomainService
    /// </summary>
    public partial class LorveRexLojaComprasDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        #region Business Filter

        /// <summary>
        /// Kept out of the exposed domain operations. Its only output is the narrowed query written
        /// back through the ref parameter.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        private void SetComprasBusinessFilter(ref IQueryable<Compras> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query exactly as it came in.
            if (entitySearchList.Count > 0)
            {
                // Searches for other entities are ignored. Several Compras entries each add their
                // own clauses on top of earlier ones.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "Compras"))
                {
                    // Either the property name or the alternative field text selects the FiltroRep
                    // column.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "FiltroRep") || (e.Value.ToString() == "'PEDIDO=' + COMPRAS.PEDIDO"))))
                    {
                        // The index locates the field so its operator and value can be read from
                        // the next two slots. For example, in [Field FiltroRep, Operator ==, Value
                        // "X"] the field is at 0, the operator at 1 and the value at 2.
                        var expressionIndex = entitySearch.Expressions.IndexOf(expression);
                        // The bounds test ensures both following entries exist. A field not
                        // followed by an Operator and then a Value adds no filter.
                        if ((expressionIndex + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[expressionIndex + 1].Name == "Operator") && (entitySearch.Expressions[expressionIndex + 2].Name == "Value"))
                        {
                            var operatorValue = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                            var valor = entitySearch.Expressions[expressionIndex + 2].Value;
                            // A null or empty value skips this field entirely rather than
                            // filtering on an empty string.
                            if (!valor.IsNullOrEmpty())
                            {
                                if (operatorValue == "Like")
                                {
                                    var valorString = valor.ToString();
                                    // Traces: "%abc%" gives Contains "abc", "%abc" gives EndsWith
                                    // "abc", and both "abc%" and "abc" give StartsWith "abc".
                                    // Every % is removed, so "a%b%" becomes StartsWith "ab". A
                                    // lone "%" matches both ends and becomes Contains with an
                                    // empty string.
                                    if (valorString.Right(1) == "%" && valorString.Left(1) == "%")
                                    {
                                        valorString = valorString.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (valorString.Left(1) == "%") 
                                    {
                                        valorString = valorString.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        valorString = valorString.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    // Storing the stripped string back into valor makes the string
                                    // casts in the switch below receive text.
                                    valor = valorString;
                                }

                                // Operators other than these five, such as ">", add no clause. The
                                // (string) casts throw if a non-Like value is not a string.
                                switch (operatorValue)
                                {
                                    case "==":
                                        // Copying the value into a local before the lambda fixes
                                        // what the query captures, so Entity Framework sends it as
                                        // a parameter.
                                        var tmpFiltroRep1 = (string)valor;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        var tmpFiltroRep2 = (string)valor;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
    		                        case "Contains":
                                        var tmpFiltroRep7 = (string)valor;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
		                                break;
    		                        case "StartsWith":
                                        var tmpFiltroRep8 = (string)valor;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
		                                break;
    		                        case "EndsWith":
                                        var tmpFiltroRep9 = (string)valor;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
		                                break;
                                }
                            }
                        }
                    }

                    // Same procedure as for FiltroRep, applied to the TabelaRep column. It is
                    // selected either by its property name or by the alternative field text. It
                    // runs after the FiltroRep pass, so its clauses are added on top of those.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "TabelaRep") || (e.Value.ToString() == "'COMPRAS'"))))
                    {
                        var expressionIndex = entitySearch.Expressions.IndexOf(expression);
                        if ((expressionIndex + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[expressionIndex + 1].Name == "Operator") && (entitySearch.Expressions[expressionIndex + 2].Name == "Value"))
                        {
                            var operatorValue = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                            var valor = entitySearch.Expressions[expressionIndex + 2].Value;
                            if (!valor.IsNullOrEmpty())
                            {
                                if (operatorValue == "Like")
                                {
                                    var valorString = valor.ToString();
                                    // The same Like translation as above: leading and trailing %
                                    // gives Contains, leading only gives EndsWith, anything else
                                    // gives StartsWith.
                                    if (valorString.Right(1) == "%" && valorString.Left(1) == "%")
                                    {
                                        valorString = valorString.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if (valorString.Left(1) == "%") 
                                    {
                                        valorString = valorString.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else
                                    {
                                        valorString = valorString.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    valor = valorString;
                                }

                                // Unlisted operators add nothing. A non-string value on ==, != or
                                // the string methods causes the cast to throw.
                                switch (operatorValue)
                                {
                                    case "==":
                                        var tmpTabelaRep1 = (string)valor;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        var tmpTabelaRep2 = (string)valor;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
    		                        case "Contains":
                                        var tmpTabelaRep7 = (string)valor;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
		                                break;
    		                        case "StartsWith":
                                        var tmpTabelaRep8 = (string)valor;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
		                                break;
    		                        case "EndsWith":
                                        var tmpTabelaRep9 = (string)valor;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
		                                break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
  
        #region CondEntPgtos

        /// <summary>
        /// Filtra CondEntPgtos por chave de pesquisa
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects=false)]
        [CondEntPgtosQueryCustomAuthorizationAttribute()]
        [CondEntPgtosQueryCustomAuthorizationAuto()]
        public IQueryable<CondEntPgtos> GetJsonCondEntPgtosByEntitySearch(string serializedEntitySearch)
        {
            // Forwards the serialized search unchanged, so this JSON entry point returns whatever
            // GetCondEntPgtosByEntitySearch builds from it.
            return GetCondEntPgtosByEntitySearch(serializedEntitySearch);
        }

        #endregion

        
    }

    #endregion

}
