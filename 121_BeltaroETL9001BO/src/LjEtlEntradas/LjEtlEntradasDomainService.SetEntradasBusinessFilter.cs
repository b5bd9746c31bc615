/*
 * Narrows an Entradas query by turning parsed search criteria into LINQ Where clauses on the
 * FiltroRep and TabelaRep columns. SetEntradasBusinessFilter scans the EntitySearch list in two
 * passes. The first handles searches named "Entradas" and filters FiltroRep; the second handles
 * searches named "ENTRADAS" and filters TabelaRep. Each pass looks for consecutive Field, Operator
 * and Value expressions and appends a predicate to the query passed by ref, AND-ed onto any
 * earlier ones, with execution left deferred. GetJsonLjEntFiscalByEntitySearch is a query
 * operation that returns GetLjEntFiscalByEntitySearch's result for the serialized search
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using System.Data.Common;


// Implementação do serviço de domínio LjEtlEntradasDomainService.
// Este serviço é o ponto de entrada do lado servidor para o cliente Silverlight.
// ATENÇÃO: lembre-se de definir no arquivo de serviço de domínio do
// cliente, os mesmos atributos de autorização definidos aqui.

namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// Domain Service LjEtlEntradasDomainService
    /// </summary>
    public partial class LjEtlEntradasDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

        /// <summary>
        /// Filtro principal da consulta de Entradas
        /// </summary>
        [Ignore]
        private void SetEntradasBusinessFilter(ref IQueryable<Entradas> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the caller's query untouched; the list itself must not be null,
            // since Count is read directly.
            if (entitySearchList.Count > 0)
            {
                // Only searches whose EntityName is exactly "Entradas" take part here; string
                // equality is case-sensitive, so searches named "ENTRADAS" are handled only by the
                // second pass.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => (e.EntityName == "Entradas")))
                {
                    // A field qualifies by the property name FiltroRep or by the concatenated key
                    // expression text. Each qualifying field is handled on its own, so two
                    // criteria on FiltroRep yield two AND-ed filters.
                    foreach (EntitySearchExpression expression in 
                            entitySearch.Expressions.
                                Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || 
                                                                 e.Value.ToString() == "'NF_ENTRADA=' + ENTRADAS.NF_ENTRADA + '{#}NOME_CLIFOR=' + ENTRADAS.NOME_CLIFOR + '{#}SERIE_NF_ENTRADA=' + ENTRADAS.SERIE_NF_ENTRADA"))
                            )
                    {
                        // The criterion is expected as three consecutive expressions: Field at
                        // index, Operator at index + 1, Value at index + 2.
                        int index = entitySearch.Expressions.IndexOf(expression);

                        // Guards both following items. With 3 expressions and the field at 0, 2 <
                        // 3 passes; a field at index 1 gives 3 < 3, so it is skipped without
                        // error.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // If the neighbours are not Operator and Value in that order, the
                            // criterion is ignored rather than rejected.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && 
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string operation = entitySearch.Expressions[index + 1].Value.ToString();

                                var value = entitySearch.Expressions[index + 2].Value;

                                // A null or empty value adds no filter, so a blank criterion does
                                // not restrict rows.
                                if (!value.IsNullOrEmpty())
                                {

                                    // Operators other than ==, !=, Like, Contains, StartsWith and
                                    // EndsWith add nothing to the query.
                                    if (operation == "==")
                                    {
                                        // The value is copied to a string local because the query
                                        // runs later, and the lambda captures this local, which
                                        // LINQ to Entities passes as a query parameter.
                                        var tmpFiltroRep1 = (string)value;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                    }
                                    else if (operation == "!=")
                                    {
                                        var tmpFiltroRep2 = (string)value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                    }
                                    else if (operation == "Like")
                                    {
                                        // Like is rewritten into one of the three string
                                        // operators, and value is replaced by the pattern without
                                        // percent signs. Control then falls through to the second
                                        // if chain below instead of filtering here.
                                        string tmpValue = value.ToString();
                                        // "%abc%" becomes Contains "abc".
                                        if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                        {
                                            // Replace removes every percent sign, inner ones
                                            // included, so "%a%b%" searches for "ab".
                                            tmpValue = tmpValue.Replace("%", "");
                                            operation = "Contains";
                                        }
                                        else if (tmpValue.Left(1) == "%")
                                        {
                                            // "%abc" becomes EndsWith "abc".
                                            tmpValue = tmpValue.Replace("%", "");
                                            operation = "EndsWith";
                                        }
                                        else
                                        {
                                            // Any other pattern becomes StartsWith, including
                                            // "abc%" and plain "abc" with no percent sign.
                                            tmpValue = tmpValue.Replace("%", "");
                                            operation = "StartsWith";
                                        }
                                        value = tmpValue;
                                    }
                                    
                                    // Reached both for Contains, StartsWith or EndsWith sent
                                    // directly and for the Like rewrite above. Since == and !=
                                    // match none of these, they are not filtered twice.
                                    if (operation == "Contains")
                                    {
                                        var tmpFiltroRep7 = (string)value;
                                        // LINQ to Entities translates this Contains into a SQL
                                        // LIKE with wildcards on both sides.
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                    }
                                    else if (operation == "StartsWith")
                                    {
                                        var tmpFiltroRep8 = (string)value;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                    }
                                    else if (operation == "EndsWith")
                                    {
                                        var tmpFiltroRep9 = (string)value;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                    }

                                }
                            }
                        }
                    }
                }
            }


            // Repeats the same triple parsing for TabelaRep. Because it runs after the first pass,
            // its filters stack onto any FiltroRep filters already on the query.
            if (entitySearchList.Count > 0)
            {
                // Only searches whose EntityName is exactly "ENTRADAS" in upper case take part in
                // this pass.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => (e.EntityName == "ENTRADAS")))
                {
                    // A field qualifies by the property name TabelaRep or by the quoted literal
                    // text 'ENTRADAS'.
                    foreach (EntitySearchExpression expression in 
                            entitySearch.Expressions.
                                Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || 
                                                                 e.Value.ToString() == "'ENTRADAS'"))
                            )
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);

                        // Same bounds rule as the first pass: the Operator and Value items must
                        // both exist after the field.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && 
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string operation = entitySearch.Expressions[index + 1].Value.ToString();

                                var value = entitySearch.Expressions[index + 2].Value;

                                // A blank value again adds no TabelaRep filter.
                                if (!value.IsNullOrEmpty())
                                {

                                    if (operation == "==")
                                    {
                                        // The typed local gives the deferred query a fixed string
                                        // parameter.
                                        var tmpTabelaRep1 = (string)value;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                    }
                                    else if (operation == "!=")
                                    {
                                        var tmpTabelaRep2 = (string)value;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                    }
                                    else if (operation == "Like")
                                    {
                                        string tmpValue = value.ToString();
                                        // Same Like mapping: "%x%" gives Contains, "%x" gives
                                        // EndsWith, anything else gives StartsWith, with every
                                        // percent sign removed.
                                        if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            operation = "Contains";
                                        }
                                        else if (tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            operation = "EndsWith";
                                        }
                                        else
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            operation = "StartsWith";
                                        }
                                        value = tmpValue;
                                    }
                                    
                                    // Applies either the operator sent directly or the one
                                    // produced by the Like rewrite.
                                    if (operation == "Contains")
                                    {
                                        var tmpTabelaRep7 = (string)value;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                    }
                                    else if (operation == "StartsWith")
                                    {
                                        var tmpTabelaRep8 = (string)value;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                    }
                                    else if (operation == "EndsWith")
                                    {
                                        var tmpTabelaRep9 = (string)value;
                                        // After both passes, the caller's query variable holds
                                        // every predicate added, combined with AND.
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                    }

                                }
                            }
                        }
                    }
                }
            }
        }
        #region EntradasEntradasFiscal

        /// <summary>
        /// Obtem EntradasLjEntFiscal por filtro de EntitySearch com atributos de paginacao, ordenacao e entidades
        /// relacionadas.
        /// </summary>
        /// <param name="serializedEntitySearch">Entidade de Filtro serializada no padrão aceito pela classe Beltaro.Tools.EntitySearch de Beltaro.Tools.dll.</param>
        /// <returns>Coleção da Entidade EntradasLjEntFiscal</returns>
        [Query(HasSideEffects = false)]
        [LjEntFiscalQueryCustomAuthorization]
        [LjEntFiscalQueryCustomAuthorizationAuto]
        public IQueryable<LjEntFiscal> GetJsonLjEntFiscalByEntitySearch(string serializedEntitySearch)
        {
            // Retorna a consulta
            return GetLjEntFiscalByEntitySearch(serializedEntitySearch);
        }
        #endregion EntradasEntradasFiscal
    }
}
