/*
 * Narrows a query of CtbExcecaoImposto records using a list of search descriptors, and exposes a
 * paged query entry point. The private filter method walks each EntitySearch for this entity and
 * finds Field/Operator/Value triples for the FiltroRep and TabelaRep properties. It turns a Like
 * value containing percent signs into Contains, StartsWith or EndsWith, then appends one Where
 * clause per usable triple to the query passed by ref. GetJsonPagedCtbExcecaoImposto only forwards
 * its arguments to GetPagedCtbExcecaoImposto and returns that result.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Data.Objects.SqlClient;
    
    // Implements application logic using the POS9531 context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlCtbExcecaoImpostoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlCtbExcecaoImpostoDomainServiceCustomAuthorization]
    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        #region Methods
        
        /// <summary>
        /// BusinessFilter for Beltaro.ETL9001.BO.CtbExcecaoImpostoDomainService
        /// </summary>
        /// <param name="query">EntityQuery that implements the query.</param>
        /// <param name="entitySearchList">List<EntitySearch> received in GetPagedCtbExcecaoImposto()</param>
        [Ignore]
        private void SetCtbExcecaoImpostoBusinessFilter(ref IQueryable<CtbExcecaoImposto> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged. Only entries whose EntityName is exactly
            // "CtbExcecaoImposto" are read, so searches aimed at other entities in the same list
            // are ignored.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch es in entitySearchList
                    .Where(e => e.EntityName == "CtbExcecaoImposto"))
                {
                    // A Field targets FiltroRep when its value is either that name or this exact
                    // SQL-style expression text; both spellings filter the same property. Every
                    // matching Field adds its own Where, and successive Where calls combine with
                    // AND.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_EXCECAO_IMPOSTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_EXCECAO_IMPOSTO.ID_EXCECAO_IMPOSTO)).Trim()")))
                    {
                        // IndexOf locates this Field so its Operator and Value can be read from
                        // the next two positions in the same list.
                        int fieldIndex = es.Expressions.IndexOf(ese);
                        // The next two expressions must be an Operator and then a Value, in that
                        // order. The bounds check keeps both indexes inside the list. A Field
                        // without such a pair is skipped without error.
                        if (fieldIndex + 2 < es.Expressions.Count && es.Expressions[fieldIndex + 1].Name == "Operator" && es.Expressions[fieldIndex + 2].Name == "Value")
                        {
                            //new syntax:
                            string searchOperator = es.Expressions[fieldIndex + 1].Value.ToString();
                            object searchValue = es.Expressions[fieldIndex + 2].Value;
                            // A Value that IsNullOrEmpty reports as empty adds no filter for this
                            // triple.
                            if (!searchValue.IsNullOrEmpty())
                            {
                                //check if operator is Like:
                                if (searchOperator == "Like")
                                {
                                    // A Like pattern is rewritten by where its percent signs sit.
                                    // %abc% becomes Contains "abc" and %abc becomes EndsWith
                                    // "abc". Anything else, including abc% or plain abc with no
                                    // percent sign, becomes StartsWith. Replace strips every
                                    // percent sign, inner ones too, so a%b% becomes StartsWith
                                    // "ab".
                                    string searchValueStr = searchValue.ToString();
                                    //check if its a Contains search 
                                    if (searchValueStr.Right(1) == "%" && searchValueStr.Left(1) == "%")
                                    {
                                        searchValueStr = searchValueStr.Replace("%", "");
                                        searchOperator = "Contains";
                                    }
                                    //check if its a EndsWith search
                                    else if (searchValueStr.Left(1) == "%")
                                    {
                                        searchValueStr = searchValueStr.Replace("%", "");
                                        searchOperator = "EndsWith";
                                    }
                                    else//then its a StartsWith
                                    {
                                        searchValueStr = searchValueStr.Replace("%", "");
                                        searchOperator = "StartsWith";
                                    }
                                    //update searchValue with the cleand string
                                    searchValue = searchValueStr;
                                }

                                // Only these five operators add a filter; any other operator text,
                                // such as "<", falls to default and leaves the query as it was.
                                // Each case casts the Value, so it must hold a string.
                                switch (searchOperator)
                                {
                                    case "==":
                                        // Each case copies the value into its own typed local so
                                        // the lambda captures a string. The query stays deferred,
                                        // so no database work happens in this method.
                                        string tmpFiltroRep1 = (string)searchValue;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)searchValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)searchValue;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)searchValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)searchValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // Same triple handling as the FiltroRep loop, aimed at TabelaRep. The Field
                    // may be the name itself or the quoted literal 'CTB_EXCECAO_IMPOSTO'. Both
                    // loops read the same EntitySearch, so filters on the two properties stack
                    // with AND.
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CTB_EXCECAO_IMPOSTO'")))
                    {
                        // As above, the Operator and Value are read at the two positions after
                        // this Field.
                        int fieldIndex = es.Expressions.IndexOf(ese);
                        if (fieldIndex + 2 < es.Expressions.Count && es.Expressions[fieldIndex + 1].Name == "Operator" && es.Expressions[fieldIndex + 2].Name == "Value")
                        {
                            //new syntax:
                            string searchOperator = es.Expressions[fieldIndex + 1].Value.ToString();
                            object searchValue = es.Expressions[fieldIndex + 2].Value;
                            if (!searchValue.IsNullOrEmpty())
                            {
                                //check if operator is Like:
                                if (searchOperator == "Like")
                                {
                                    // The percent-sign rules match the FiltroRep branch: both ends
                                    // give Contains, a leading % gives EndsWith, and anything else
                                    // gives StartsWith.
                                    string searchValueStr = searchValue.ToString();
                                    //check if its a Contains search 
                                    if (searchValueStr.Right(1) == "%" && searchValueStr.Left(1) == "%")
                                    {
                                        searchValueStr = searchValueStr.Replace("%", "");
                                        searchOperator = "Contains";
                                    }
                                    //check if its a EndsWith search
                                    else if (searchValueStr.Left(1) == "%")
                                    {
                                        searchValueStr = searchValueStr.Replace("%", "");
                                        searchOperator = "EndsWith";
                                    }
                                    else//then its a StartsWith
                                    {
                                        searchValueStr = searchValueStr.Replace("%", "");
                                        searchOperator = "StartsWith";
                                    }
                                    //update searchValue with the cleand string
                                    searchValue = searchValueStr;
                                }

                                // The string passed to Contains, StartsWith and EndsWith already
                                // has its percent signs removed. For example, a Like value of
                                // %abc% ends up as TabelaRep.Contains("abc").
                                switch (searchOperator)
                                {
                                    case "==":
                                        string tmpTabelaRep1 = (string)searchValue;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)searchValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)searchValue;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)searchValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)searchValue;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                    // Unrecognised operators add no TabelaRep filter.
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///  Query to get the CtbExcecaoImposto Paged
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized List of type EntitySearch to exexute a search</param>
        /// <param name="skip">Number of records to Skip</param>
        /// <param name="take">Number of records to retrieve</param>
        /// <returns>List of CtbExcecaoImposto entities</returns>
        [CtbExcecaoImpostoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [CtbExcecaoImpostoQueryCustomAuthorizationAuto]
        public IQueryable<CtbExcecaoImposto> GetJsonPagedCtbExcecaoImposto(string serializedEntitySearch, int skip, int take)
        {
            // Forwards the serialized search text, skip and take unchanged. It applies no checks
            // of its own, and the authorization and query attributes above decide how the call is
            // exposed.
            return GetPagedCtbExcecaoImposto(serializedEntitySearch, skip, take);
        }
        #endregion
    }
}
