/*
 * Serves entity-search queries over the NCM table. A serialized list of search criteria is
 * deserialized and rewritten, then turned into an Entity SQL filter with parameters. That filter
 * is applied to TABELA_LX_NCM, and the rows are projected into TabelaLxNcm. The computed fields
 * FiltroRep and TabelaRep exist only in that projection, so SetTabelaLxNcmBusinessFilter narrows
 * them afterwards with LINQ predicates before TabelaLxNcm.OnSearching receives the query. A
 * per-instance IsSecure flag lets the authorization check pass once and then be skipped, and the
 * CestNcm JSON query just delegates to GetCestNcmByEntitySearch.
 */
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    public partial class LjEtlCestNcmDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// Entity Search Version
        /// </summary>
        [Query(HasSideEffects = true)]
        [TabelaLxNcmQueryCustomAuthorizationAuto]
        [TabelaLxNcmQueryCustomAuthorization]
        public IQueryable<TabelaLxNcm> GetTabelaLxNcmByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            AuthorizationResult authorizationResult;
            // Once a call on this instance has passed authorization, IsSecure stays set and later
            // calls skip the check entirely.
            if (!IsSecure)
            {
                // The check is skipped only when the current operation is one of the two names
                // listed. Commas wrap both the list and the name, so only a whole name matches:
                // "GetTabelaLxNcm" becomes ",GetTabelaLxNcm," and is not found. A missing
                // authorization context, service context or operation always forces the check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetTabelaLxNcmByEntitySearchNoAssociations,GetJsonTabelaLxNcmByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // A result other than Allowed throws DomainException with the attribute's
                    // message. Success sets IsSecure for later calls on this instance.
                    authorizationResult = new TabelaLxNcmQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    else
                        IsSecure = true;

                }
            }
            
            // Null or empty input gives an empty list, which leads to an unfiltered query below.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string filterQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Only this rewritten list feeds the Entity SQL filter. The original entitySearchList
            // is what the business filter and OnSearching receive later.
            List<EntitySearch> replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelaLxNcm), true);


            // Fills filterQuery by ref and appends the matching ObjectParameter values to
            // parameters.
            replacedEntitySearchList.GetEntityQueryExpression(ref filterQuery, parameters);
            // With no criteria the filter text stays empty, so the literal "true" is used as a
            // valid predicate that keeps every row.
            if (filterQuery.IsNullOrEmpty())
                filterQuery = "true";
                    ObjectQuery<TABELA_LX_NCM> query = ObjectContext.TABELA_LX_NCM.Where(filterQuery, parameters.ToArray());
                // FiltroRep is built in SQL, where StringConvert(value, 10, 0) right-justifies the
                // ID in ten characters. For example, ID 42 gives "ID_TABELA_LX_NCM=        42"
                // with eight spaces, so an equality filter on FiltroRep must include that padding.
                IQueryable<TabelaLxNcm> result = query.Select(entity => new TabelaLxNcm()
                           {
                                      CodigoNcm = entity.CODIGO_NCM
,                                      DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA
,                                      Descricao = entity.DESCRICAO
,                                      Id = entity.ID
,                                      FiltroRep = "ID_TABELA_LX_NCM=" + SqlFunctions.StringConvert((decimal)entity.ID, 10, 0)
,                                      TabelaRep = "TABELA_LX_NCM"

                           } );
            
                // Must run after the projection, because it filters the projected FiltroRep and
                // TabelaRep fields. It receives the unrewritten criteria and may replace the query
                // through ref.
                this.SetTabelaLxNcmBusinessFilter(ref result, entitySearchList);
                            TabelaLxNcm.OnSearching(ref result, true, entitySearchList);
                // The query is still deferred; nothing has been executed against the database yet.
                return result;
            
        }
        
        #region Business Filter
        
        /// <summary>
        /// Ignore keeps this helper from being exposed as a domain operation. Every matching
        /// predicate is added with another Where, so several criteria on these fields combine with
        /// AND.
        /// </summary>
        [Ignore]
        void SetTabelaLxNcmBusinessFilter(ref IQueryable<TabelaLxNcm> query, List<EntitySearch> entitySearchList)
        {
            // With no criteria the query is left unchanged.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "TabelaLxNcm"))
                {
                     // The field can arrive either as its property name or as the exact projection
                     // expression text, so both forms are matched.
                     foreach (EntitySearchExpression expressionFieldFiltroRep in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_TABELA_LX_NCM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)TABELA_LX_NCM.ID,10,0))")))
                    {
                        // The Field expression's position is used to read the Operator and Value
                        // expressions that must directly follow it.
                        int indexofFiltroRep = entitySearch.Expressions.IndexOf(expressionFieldFiltroRep);
                        // Unless the Field is followed by an Operator and then a Value, the
                        // criterion is silently ignored.
                        if (indexofFiltroRep + 2 < entitySearch.Expressions.Count
                            && entitySearch.Expressions[indexofFiltroRep + 1].Name == "Operator"
                            && entitySearch.Expressions[indexofFiltroRep + 2].Name == "Value")
                        {
                            string filterOp = entitySearch.Expressions[indexofFiltroRep + 1].Value.ToString();
                            object filterValue = entitySearch.Expressions[indexofFiltroRep + 2].Value;
                            
                            // A null or empty value adds no filter.
                            if (!filterValue.IsNullOrEmpty())
                            {
                                if (filterOp == "Like") // Tipo do campo Textual
                                {
                                    #region Tratamento Like
                                    
                                    string filterLike = filterValue.ToString();
                                    // Like patterns become string methods. "%abc%" becomes
                                    // Contains "abc", "%abc" becomes EndsWith "abc", and "abc%" or
                                    // plain "abc" becomes StartsWith "abc". Every % is removed,
                                    // including inner ones, so "a%b%" becomes StartsWith "ab", and
                                    // a lone "%" becomes Contains "", which keeps all rows.
                                    if (filterLike.Right(1) == "%" && filterLike.Left(1) == "%")
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        filterOp = "Contains";
                                    }
                                    else if (filterLike.Left(1) == "%")
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        filterOp = "EndsWith";
                                    }
                                    else
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        filterOp = "StartsWith";
                                    }
                                    filterValue = filterLike;
                                    
                                    #endregion Tratamento Like
                                }
                                
                                db filterObjFiltroRep = new db();
                                
                                // Only these five operators add a predicate; any other operator
                                // leaves the query unchanged. The (string) casts expect the value
                                // to be a string, and any other type throws InvalidCastException
                                // here.
                                switch (filterOp)
                                {
                                    case "==":
                                        filterObjFiltroRep.tmpFiltroRep1 = (string)filterValue;
                                        // The predicate reads its value from the object's field
                                        // rather than from a local constant.
                                        query = query.Where(r => r.FiltroRep == filterObjFiltroRep.tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        filterObjFiltroRep.tmpFiltroRep2 = (string)filterValue;
                                        query = query.Where(r => r.FiltroRep != filterObjFiltroRep.tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        filterObjFiltroRep.tmpFiltroRep7 = (string)filterValue;
                                        query = query.Where(r => r.FiltroRep.Contains(filterObjFiltroRep.tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        filterObjFiltroRep.tmpFiltroRep8 = (string)filterValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(filterObjFiltroRep.tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        filterObjFiltroRep.tmpFiltroRep9 = (string)filterValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(filterObjFiltroRep.tmpFiltroRep9));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                     // TabelaRep is matched by property name or by the quoted literal used in the
                     // projection. Every projected row carries "TABELA_LX_NCM" here, so ==
                     // "TABELA_LX_NCM" keeps all rows and == with any other value keeps none.
                     foreach (EntitySearchExpression expressionFieldTabelaRep in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'TABELA_LX_NCM'")))
                    {
                        int indexofTabelaRep = entitySearch.Expressions.IndexOf(expressionFieldTabelaRep);
                        if (indexofTabelaRep + 2 < entitySearch.Expressions.Count
                            && entitySearch.Expressions[indexofTabelaRep + 1].Name == "Operator"
                            && entitySearch.Expressions[indexofTabelaRep + 2].Name == "Value")
                        {
                            string filterOp = entitySearch.Expressions[indexofTabelaRep + 1].Value.ToString();
                            object filterValue = entitySearch.Expressions[indexofTabelaRep + 2].Value;
                            
                            if (!filterValue.IsNullOrEmpty())
                            {
                                if (filterOp == "Like") // Tipo do campo Textual
                                {
                                    #region Tratamento Like
                                    
                                    string filterLike = filterValue.ToString();
                                    // Same Like-to-method mapping as for FiltroRep: both ends %
                                    // gives Contains, leading % gives EndsWith, otherwise
                                    // StartsWith, with every % stripped.
                                    if (filterLike.Right(1) == "%" && filterLike.Left(1) == "%")
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        filterOp = "Contains";
                                    }
                                    else if (filterLike.Left(1) == "%")
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        filterOp = "EndsWith";
                                    }
                                    else
                                    {
                                        filterLike = filterLike.Replace("%", "");
                                        filterOp = "StartsWith";
                                    }
                                    filterValue = filterLike;
                                    
                                    #endregion Tratamento Like
                                }
                                
                                dc filterObjTabelaRep = new dc();
                                
                                // Same operator handling as for FiltroRep; unknown operators add
                                // nothing.
                                switch (filterOp)
                                {
                                    case "==":
                                        filterObjTabelaRep.tmpTabelaRep1 = (string)filterValue;
                                        query = query.Where(r => r.TabelaRep == filterObjTabelaRep.tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        filterObjTabelaRep.tmpTabelaRep2 = (string)filterValue;
                                        query = query.Where(r => r.TabelaRep != filterObjTabelaRep.tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        filterObjTabelaRep.tmpTabelaRep7 = (string)filterValue;
                                        query = query.Where(r => r.TabelaRep.Contains(filterObjTabelaRep.tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        filterObjTabelaRep.tmpTabelaRep8 = (string)filterValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(filterObjTabelaRep.tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        filterObjTabelaRep.tmpTabelaRep9 = (string)filterValue;
                                        query = query.Where(r => r.TabelaRep.EndsWith(filterObjTabelaRep.tmpTabelaRep9));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            
            
        }
        #endregion

                /// <summary>
                /// Unlike the TabelaLxNcm query, this one is marked HasSideEffects = false, so the
                /// framework may issue it as a GET rather than a POST.
                /// </summary>
                [CestNcmQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [CestNcmQueryCustomAuthorization]
        public IQueryable<CestNcm> GetJsonCestNcmByEntitySearch(string serializedEntitySearch)
        {
            // Returns GetCestNcmByEntitySearch's query unchanged, with the same serialized
            // criteria.
            return this.GetCestNcmByEntitySearch(serializedEntitySearch);
        }
    }
}
