/*
 * Exposes filtered, read-only queries over the POS9531 entity context for product bar codes and
 * products. Each query method deserializes a search list from a string, turns it into a query text
 * plus parameters, and runs it against the object context, projecting rows into the service's
 * entity types. Before querying, each method may run its authorization attribute by hand and
 * record success in the shared IsSecure flag. The Json methods pass straight through to their
 * non-Json counterparts. SetProdutosBusinessFilter separately narrows a Produtos query by
 * FiltroRep and TabelaRep conditions found in a search list.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutos {
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.POS9531.EDM;

    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext {
        
        /// <summary>
        /// Returns bar-code rows matching the serialized search, mapped column by column into
        /// Etl03ProdutosBarra with no related entities loaded.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [Etl03ProdutosBarraQueryCustomAuthorizationAuto()]
        [Etl03ProdutosBarraQueryCustomAuthorization()]
        public IQueryable<Etl03ProdutosBarra> GetEtl03ProdutosBarraByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Once IsSecure is true on this instance, the manual authorization below is skipped
            // for every later call.
            if (!this.IsSecure) {
                // The manual check runs when there is no authorization or service context, no
                // current operation, or an operation name outside the comma list. Commas wrap both
                // sides so only whole names match: an operation named
                // "GetJsonEtl03ProdutosBarraByEntitySearchNoAssociations" finds
                // ",GetJson...NoAssociations," and skips the check, while a name that merely
                // contains one of the listed names does not.
                if ((((this.AuthorizationContext == null) || (this.ServiceContext == null)) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetEtl03ProdutosBarraByEntitySearchNoAssociations,GetJsonEtl03ProdutosBarraByEntitySearchNoAssociations,".IndexOf((("," + this.ServiceContext.Operation.Name) + ",")) == -1)))) {
                    // Runs the same authorization the Auto attribute declares, passing this
                    // service as the context.
                    Etl03ProdutosBarraQueryCustomAuthorizationAutoAttribute authAttr_Etl03ProdutosBarraQueryCustomAuthorizationAutoAttribute = new Etl03ProdutosBarraQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult authRes_Etl03ProdutosBarraQueryCustomAuthorizationAutoAttribute = authAttr_Etl03ProdutosBarraQueryCustomAuthorizationAutoAttribute.Authorize(this);
                    if ((authRes_Etl03ProdutosBarraQueryCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)) {
                        // Any result other than Allowed aborts the query with the attribute's
                        // error message.
                        throw new DomainException(authRes_Etl03ProdutosBarraQueryCustomAuthorizationAutoAttribute.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A null or empty string gives an empty search list, which later yields the match-all
            // condition.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            String query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> tempEntitySearchList0 = new List<EntitySearch>();
            // The rewritten list, not the original, is what the query text is built from.
            tempEntitySearchList0 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Etl03ProdutosBarra));
            // Fills query and parameters in place; the parameter names referenced in the text must
            // match the entries added to the list.
            tempEntitySearchList0.GetEntityQueryExpression(ref query, parameters, "");
            if (query.IsNullOrEmpty()) {
                // With no conditions, "true" makes the string-based Where match every row instead
                // of failing on empty text.
                query = "true";
            }
            // ObjectQuery.Where with a string takes an Entity SQL predicate, so query must be
            // valid Entity SQL over PRODUTOS_BARRA.
            ObjectQuery<PRODUTOS_BARRA> tempStar0 = base.ObjectContext.PRODUTOS_BARRA.Where(query, parameters.ToArray());
            // The projection is deferred; nothing is read from the database until the caller
            // enumerates the result.
            IQueryable<Etl03ProdutosBarra> returnVar = tempStar0.Select(entity0 => new Etl03ProdutosBarra {
                CodigoBarra = entity0.CODIGO_BARRA,
                CodigoBarraPadrao = entity0.CODIGO_BARRA_PADRAO,
                CorProduto = entity0.COR_PRODUTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Grade = entity0.GRADE,
                IdSku = entity0.ID_SKU,
                Inativo = entity0.INATIVO,
                LxHash = entity0.LX_HASH,
                Produto = entity0.PRODUTO,
                Tamanho = entity0.TAMANHO,
                TipoCodBar = entity0.TIPO_COD_BAR
            });
            return returnVar;
        }
        /// <summary>
        /// Ignore keeps this helper from being exposed as a domain operation. The caller's query is
        /// replaced through the ref parameter, so each matching condition adds one more Where that
        /// is combined with AND.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        private void SetProdutosBusinessFilter(ref IQueryable<Produtos> query, List<EntitySearch> entitySearchList) {
            // An empty search list leaves the query unchanged.
            if ((entitySearchList.Count > 0)) {
                // Only searches aimed at the "Produtos" entity are considered; others are ignored
                // here.
                IEnumerable<EntitySearch> searchesToChange = entitySearchList.Where(delegate(EntitySearch e) {
                            return (e.EntityName == "Produtos");
                        });
                foreach (EntitySearch currentEntitySearch in searchesToChange) {
                    IEnumerable<EntitySearchExpression> tempSearchFields;
                    Int32 line;
                    String tempStrOperator;
                    Object tempValue;
                    // Picks Field entries naming FiltroRep, either by property name or by the
                    // literal expression text.
                    tempSearchFields = currentEntitySearch.Expressions.Where(delegate(EntitySearchExpression e) {
                                return ((e.Name == "Field") 
                                            && ((e.Value.ToString() == "FiltroRep") 
                                            || (e.Value.ToString() == "\'PRODUTO=\' + PRODUTOS.PRODUTO")));
                            });
                    foreach (EntitySearchExpression field in tempSearchFields) {
                        // Expressions are read as a Field, Operator, Value sequence, so the
                        // operator and value are expected at the next two positions.
                        line = currentEntitySearch.Expressions.IndexOf(field);
                        // Guards the two look-ahead reads. For example, with three expressions and
                        // the field at index 0, 2 < 3 passes; with the field at index 1, 3 < 3
                        // fails and the field is skipped.
                        if (((line + 2) 
                                    < currentEntitySearch.Expressions.Count)) {
                            // If the neighbors are not an Operator followed by a Value, the field
                            // is skipped rather than misread.
                            if (((currentEntitySearch.Expressions[(line + 1)].Name == "Operator") 
                                        && (currentEntitySearch.Expressions[(line + 2)].Name == "Value"))) {
                                tempStrOperator = currentEntitySearch.Expressions[(line + 1)].Value.ToString();
                                tempValue = currentEntitySearch.Expressions[(line + 2)].Value;
                                // A null or empty value adds no filter for this field.
                                if (!tempValue.IsNullOrEmpty()) {
                                    // Like patterns become string methods. "%abc%" becomes
                                    // Contains "abc", "%abc" becomes EndsWith "abc", and "abc%" or
                                    // "abc" becomes StartsWith "abc". Every % is removed,
                                    // including inner ones, so "a%b%" searches StartsWith "ab".
                                    if ((tempStrOperator == "Like")) {
                                        string tempValueNoWildcards = tempValue.ToString();
                                        if (((tempValueNoWildcards.Right(1) == "%") 
                                                    && (tempValueNoWildcards.Left(1) == "%"))) {
                                            tempValueNoWildcards = tempValueNoWildcards.Replace("%", "");
                                            tempStrOperator = "Contains";
                                        }
                                        else {
                                            if ((tempValueNoWildcards.Left(1) == "%")) {
                                                tempValueNoWildcards = tempValueNoWildcards.Replace("%", "");
                                                tempStrOperator = "EndsWith";
                                            }
                                            else {
                                                tempValueNoWildcards = tempValueNoWildcards.Replace("%", "");
                                                tempStrOperator = "StartsWith";
                                            }
                                        }
                                        tempValue = tempValueNoWildcards;
                                    }
                                    // Only these five operators add a filter; any other operator
                                    // string leaves the query as it was.
                                    switch (tempStrOperator) {
                                        case "==":
                                            // The value is copied into a fresh local so the lambda
                                            // captures it and not the loop variable. The cast
                                            // expects a string value.
                                            string tmpFiltroRep1_81 = ((string)(tempValue));
                                            query = query.Where(r => (r.FiltroRep == tmpFiltroRep1_81));
                                            break;
                                        case "!=":
                                            string tmpFiltroRep2_101 = ((string)(tempValue));
                                            query = query.Where(r => (r.FiltroRep != tmpFiltroRep2_101));
                                            break;
                                        // Contains, StartsWith and EndsWith are applied as written
                                        // to FiltroRep inside the expression tree.
                                        case "Contains":
                                            string tmpFiltroRep7 = ((string)(tempValue));
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpFiltroRep8 = ((string)(tempValue));
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpFiltroRep9 = ((string)(tempValue));
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Repeats the same Field, Operator, Value scan for TabelaRep, matched by
                    // property name or by its literal text. Filters from both passes stack on the
                    // same query.
                    IEnumerable<EntitySearchExpression> tempSearchFields0;
                    tempSearchFields0 = currentEntitySearch.Expressions.Where(delegate(EntitySearchExpression e) {
                                return ((e.Name == "Field") 
                                            && ((e.Value.ToString() == "TabelaRep") 
                                            || (e.Value.ToString() == "\'PRODUTOS\'")));
                            });
                    foreach (EntitySearchExpression field in tempSearchFields0) {
                        line = currentEntitySearch.Expressions.IndexOf(field);
                        // Same bounds rule as the FiltroRep pass: both the operator and the value
                        // must exist after the field.
                        if (((line + 2) 
                                    < currentEntitySearch.Expressions.Count)) {
                            if (((currentEntitySearch.Expressions[(line + 1)].Name == "Operator") 
                                        && (currentEntitySearch.Expressions[(line + 2)].Name == "Value"))) {
                                tempStrOperator = currentEntitySearch.Expressions[(line + 1)].Value.ToString();
                                tempValue = currentEntitySearch.Expressions[(line + 2)].Value;
                                if (!tempValue.IsNullOrEmpty()) {
                                    // Same Like-to-method conversion as the FiltroRep pass, with
                                    // every % stripped from the value.
                                    if ((tempStrOperator == "Like")) {
                                        string tempValueNoWildcards = tempValue.ToString();
                                        if (((tempValueNoWildcards.Right(1) == "%") 
                                                    && (tempValueNoWildcards.Left(1) == "%"))) {
                                            tempValueNoWildcards = tempValueNoWildcards.Replace("%", "");
                                            tempStrOperator = "Contains";
                                        }
                                        else {
                                            if ((tempValueNoWildcards.Left(1) == "%")) {
                                                tempValueNoWildcards = tempValueNoWildcards.Replace("%", "");
                                                tempStrOperator = "EndsWith";
                                            }
                                            else {
                                                tempValueNoWildcards = tempValueNoWildcards.Replace("%", "");
                                                tempStrOperator = "StartsWith";
                                            }
                                        }
                                        tempValue = tempValueNoWildcards;
                                    }
                                    // As above, unknown operators add nothing. Each case copies
                                    // the value to a local before building its lambda.
                                    switch (tempStrOperator) {
                                        case "==":
                                            string tmpTabelaRep1_219 = ((string)(tempValue));
                                            query = query.Where(r => (r.TabelaRep == tmpTabelaRep1_219));
                                            break;
                                        case "!=":
                                            string tmpTabelaRep2_239 = ((string)(tempValue));
                                            query = query.Where(r => (r.TabelaRep != tmpTabelaRep2_239));
                                            break;
                                        case "Contains":
                                            string tmpTabelaRep7 = ((string)(tempValue));
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpTabelaRep8 = ((string)(tempValue));
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpTabelaRep9 = ((string)(tempValue));
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Json entry point for paged products. It is marked without side effects, unlike the
        /// method it calls.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [ProdutosQueryCustomAuthorizationAuto()]
        [ProdutosQueryCustomAuthorization()]
        public IQueryable<Produtos> GetJsonPagedProdutos(string serializedEntitySearch, int skip, int take) {
            // Passes the search string, skip and take through unchanged. Authorization in the
            // callee is skipped when the current operation is named GetJsonPagedProdutos.
            return this.GetPagedProdutos(serializedEntitySearch, skip, take);
        }
        /// <summary>
        /// Returns products matching the serialized search, built through the Produtos search hook.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [ProdutosQueryCustomAuthorizationAuto()]
        [ProdutosQueryCustomAuthorization()]
        public IQueryable<Produtos> GetPagedProdutos(string serializedEntitySearch, int skip, int take) {
            // Same once-per-instance authorization pattern as the bar-code query, using the
            // Produtos attribute and operation names.
            if (!this.IsSecure) {
                if ((((this.AuthorizationContext == null) || (this.ServiceContext == null)) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetPagedProdutos,GetJsonPagedProdutos,".IndexOf((("," + this.ServiceContext.Operation.Name) + ",")) == -1)))) {
                    ProdutosQueryCustomAuthorizationAutoAttribute authAttr_ProdutosQueryCustomAuthorizationAutoAttribute = new ProdutosQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult authRes_ProdutosQueryCustomAuthorizationAutoAttribute = authAttr_ProdutosQueryCustomAuthorizationAutoAttribute.Authorize(this);
                    if ((authRes_ProdutosQueryCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)) {
                        throw new DomainException(authRes_ProdutosQueryCustomAuthorizationAutoAttribute.ErrorMessage);
                    }
                    // Marks the instance as authorized so later calls through this service do not
                    // repeat the check.
                    this.IsSecure = true;
                }
            }
            // A null or empty string gives an empty search list and therefore the match-all
            // condition.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            String query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> tempEntitySearchList0 = new List<EntitySearch>();
            // The rewrite is done against the Produtos type, so the built text refers to Produtos
            // fields.
            tempEntitySearchList0 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Produtos));
            tempEntitySearchList0.GetEntityQueryExpression(ref query, parameters, "");
            // An empty condition becomes "true" so the query matches every row.
            if (query.IsNullOrEmpty()) {
                query = "true";
            }
            // The hook receives the built text, its parameters and also the original, unrewritten
            // search list; the rows returned come entirely from it.
            IQueryable<Produtos> tempStar0 = Produtos.OnSearchingReplacement(base.ObjectContext, query, parameters, entitySearchList);
            // The identity projection returns the hook's query as-is, still unexecuted.
            IQueryable<Produtos> returnVar = tempStar0.Select(entity0 => entity0);
            return returnVar;
        }
        /// <summary>
        /// Json entry point for paged product colors, marked without side effects.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [Etl02ProdutoCoresQueryCustomAuthorizationAuto()]
        [Etl02ProdutoCoresQueryCustomAuthorization()]
        public IQueryable<Etl02ProdutoCores> GetJsonPagedEtl02ProdutoCores(string serializedEntitySearch, int skip, int take) {
            // Forwards all three arguments unchanged to GetPagedEtl02ProdutoCores.
            return this.GetPagedEtl02ProdutoCores(serializedEntitySearch, skip, take);
        }
    }
}
