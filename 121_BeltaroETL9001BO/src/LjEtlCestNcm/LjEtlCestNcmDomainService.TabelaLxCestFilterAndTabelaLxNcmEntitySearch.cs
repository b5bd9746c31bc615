/*
 * Builds filtered queries over the CEST and NCM lookup tables for a domain service that takes its
 * search criteria as a serialized list of EntitySearch objects. GetTabelaLxNcmByEntitySearch
 * checks authorization once per service instance and deserializes the criteria. It turns them into
 * an Entity SQL predicate with parameters and projects TABELA_LX_NCM rows into TabelaLxNcm. It
 * then layers business filters and the entity's OnSearching hook onto the same IQueryable, which
 * is returned unexecuted. The TabelaLxCest business filter handles the FiltroRep and TabelaRep
 * properties by appending LINQ Where clauses. The GetJson methods only forward to the main query
 * methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices;

namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    public partial class LjEtlCestNcmDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// IgnoreAttribute keeps this method from being exposed as a service operation. Criteria
        /// arrive as a flat Expressions list in which a Field entry must be followed directly by an
        /// Operator entry and a Value entry. Any other shape, a null or empty value, or an operator
        /// other than ==, !=, Like, Contains, StartsWith and EndsWith leaves the query unchanged.
        /// Each matching triple adds one more Where, so repeated conditions combine with AND.
        /// </summary>
        [IgnoreAttribute()]
        private void SetTabelaLxCestBusinessFilter(ref IQueryable<TabelaLxCest> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "TabelaLxCest"))
                {
                    // A FiltroRep field is recognised either by its property name or by the
                    // expression text that computes it from the table's ID.
                    foreach (EntitySearchExpression lvExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_TABELA_LX_CEST=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)TABELA_LX_CEST.ID,10,0))")))
                    {
                        int lvExpIndex = entitySearch.Expressions.IndexOf(lvExpression);
                        // The bounds check keeps both lookahead reads inside the list before the
                        // Operator and Value names are tested.
                        if (lvExpIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[lvExpIndex + 1].Name == "Operator" && entitySearch.Expressions[lvExpIndex + 2].Name == "Value")
                        {
                            string lvExpOp = entitySearch.Expressions[lvExpIndex + 1].Value.ToString();
                            object lvExpValue = entitySearch.Expressions[lvExpIndex + 2].Value;
                            if (!lvExpValue.IsNullOrEmpty())
                            {
                                // Like is mapped by where % sits: "%ab%" becomes Contains "ab",
                                // "%ab" becomes EndsWith "ab", and "ab%" or a plain "ab" becomes
                                // StartsWith "ab". Every % is stripped, including interior ones,
                                // so "a%b" becomes StartsWith "ab".
                                if (lvExpOp == "Like")
                                {
                                    string lvExpValueStr = lvExpValue.ToString();
                                    if (lvExpValueStr.Right(1) == "%" && lvExpValueStr.Left(1) == "%")
                                    {
                                        lvExpValueStr = lvExpValueStr.Replace("%", "");
                                        lvExpOp = "Contains";
                                    }
                                    else if (lvExpValueStr.Left(1) == "%")
                                    {
                                        lvExpValueStr = lvExpValueStr.Replace("%", "");
                                        lvExpOp = "EndsWith";
                                    }
                                    else
                                    {
                                        lvExpValueStr = lvExpValueStr.Replace("%", "");
                                        lvExpOp = "StartsWith";
                                    }
                                    lvExpValue = lvExpValueStr;
                                }
                                // lvExpValue is declared inside the loop, so each lambda captures
                                // its own value. The == and != branches cast the raw value without
                                // converting it, so that value must already be a string.
                                switch (lvExpOp)
                                {
                                    case "==":
                                        query = query.Where(r => r.FiltroRep == (string)lvExpValue);
                                        break;
                                    case "!=":
                                        query = query.Where(r => r.FiltroRep != (string)lvExpValue);
                                        break;
                                    case "Contains":
                                        query = query.Where(r => r.FiltroRep.Contains((string)lvExpValue));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.FiltroRep.StartsWith((string)lvExpValue));
                                        break;
                                    case "EndsWith":
                                        query = query.Where(r => r.FiltroRep.EndsWith((string)lvExpValue));
                                        break;
                                }
                            }
                        }
                    }
                    // TabelaRep goes through the same steps, recognised either by its property
                    // name or by the quoted table-name literal.
                    foreach (EntitySearchExpression lvExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'TABELA_LX_CEST'")))
                    {
                        int lvExpIndex = entitySearch.Expressions.IndexOf(lvExpression);
                        if (lvExpIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[lvExpIndex + 1].Name == "Operator" && entitySearch.Expressions[lvExpIndex + 2].Name == "Value")
                        {
                            string lvExpOp = entitySearch.Expressions[lvExpIndex + 1].Value.ToString();
                            object lvExpValue = entitySearch.Expressions[lvExpIndex + 2].Value;
                            if (!lvExpValue.IsNullOrEmpty())
                            {
                                if (lvExpOp == "Like")
                                {
                                    string lvExpValueStr = lvExpValue.ToString();
                                    if (lvExpValueStr.Right(1) == "%" && lvExpValueStr.Left(1) == "%")
                                    {
                                        lvExpValueStr = lvExpValueStr.Replace("%", "");
                                        lvExpOp = "Contains";
                                    }
                                    else if (lvExpValueStr.Left(1) == "%")
                                    {
                                        lvExpValueStr = lvExpValueStr.Replace("%", "");
                                        lvExpOp = "EndsWith";
                                    }
                                    else
                                    {
                                        lvExpValueStr = lvExpValueStr.Replace("%", "");
                                        lvExpOp = "StartsWith";
                                    }
                                    lvExpValue = lvExpValueStr;
                                }
                                // Operators not listed in this switch, such as ordering
                                // comparisons, add no condition.
                                switch (lvExpOp)
                                {
                                    case "==":
                                        query = query.Where(r => r.TabelaRep == (string)lvExpValue);
                                        break;
                                    case "!=":
                                        query = query.Where(r => r.TabelaRep != (string)lvExpValue);
                                        break;
                                    case "Contains":
                                        query = query.Where(r => r.TabelaRep.Contains((string)lvExpValue));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.TabelaRep.StartsWith((string)lvExpValue));
                                        break;
                                    case "EndsWith":
                                        query = query.Where(r => r.TabelaRep.EndsWith((string)lvExpValue));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #region LxNcm
        /// <summary>
        /// This read-only query entry point carries the same authorization attributes and returns
        /// whatever the main method builds.
        /// </summary>
        [TabelaLxNcmQueryCustomAuthorizationAuto]
        [TabelaLxNcmQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TabelaLxNcm> GetJsonTabelaLxNcmByEntitySearch(string serializedEntitySearch)
        {
            return GetTabelaLxNcmByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services clients invoke this query with POST rather
        /// than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TabelaLxNcmQueryCustomAuthorizationAuto]
        [TabelaLxNcmQueryCustomAuthorization]
        public IQueryable<TabelaLxNcm> GetTabelaLxNcmByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // The authorization attribute is run by hand only when the call did not arrive as
                // one of the two operations named here, or when the authorization or operation
                // context is missing. The names are wrapped in commas so that a shorter name such
                // as "GetTabelaLxNcm" cannot match as a substring of a longer one.
                if ((this.AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetTabelaLxNcmByEntitySearch,GetJsonTabelaLxNcmByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    var authorizationCore = new TabelaLxNcmQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCore != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationCore.ErrorMessage);
                    }
                    // IsSecure records the passed check, so later calls on the same service
                    // instance skip it.
                    IsSecure = true;
                }
            }
            // A null or empty string yields an empty list and so no criteria.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string baseEntityQueryFilter = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            List<EntitySearch> replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelaLxNcm), true);
            // This call fills baseEntityQueryFilter and entityQueryParameters through their
            // references, working from the replaced criteria.
            this.ObjectContext.GetEntityQueryExpression(replacedEntitySearchList, ref baseEntityQueryFilter, entityQueryParameters);
            if (baseEntityQueryFilter.IsNullOrEmpty())
            {
                // Entity SQL Where needs a predicate, so "true" is used to return every row when
                // the criteria produced none.
                baseEntityQueryFilter = "true";
            }
            // Where with a string takes an Entity SQL predicate together with the collected
            // ObjectParameter values.
            ObjectQuery<TABELA_LX_NCM> LxCest = this.ObjectContext.TABELA_LX_NCM.Where(baseEntityQueryFilter, entityQueryParameters.ToArray());
            // The projection runs in the database. StringConvert maps to SQL STR with length 10
            // and no decimals, so an Id of 42 gives FiltroRep "ID_TABELA_LX_NCM=        42" with
            // eight padding spaces. An equality search on FiltroRep must match that padded text.
            IQueryable<TabelaLxNcm> Container_ChecklistPadraoResult = LxCest.Select(entity0 => new TabelaLxNcm()
            {
                CodigoNcm = entity0.CODIGO_NCM,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Descricao = entity0.DESCRICAO,
                Id = entity0.ID,
                FiltroRep = "ID_TABELA_LX_NCM=" + "" + SqlFunctions.StringConvert((decimal?)entity0.ID, 10, 0),
                TabelaRep = "TABELA_LX_NCM",
            });
            // The business filter gets the replaced criteria, while OnSearching receives the
            // original list. Both can add conditions to the still-unexecuted query.
            SetTabelaLxNcmBusinessFilter(ref Container_ChecklistPadraoResult, replacedEntitySearchList);
            TabelaLxNcm.OnSearching(ref Container_ChecklistPadraoResult, false, entitySearchList);
            return Container_ChecklistPadraoResult;
        }

        /// <summary>
        /// This method forwards the same serialized criteria to
        /// GetTabelaLxNcmByEntitySearchNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TabelaLxNcmQueryCustomAuthorization]
        [TabelaLxNcmQueryCustomAuthorizationAuto]
        public IQueryable<TabelaLxNcm> GetJsonTabelaLxNcmByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetTabelaLxNcmByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
}
