/*
 * Exposes filtered, read-only queries over external identities, user profiles and applications,
 * each taking a serialized list of search criteria and returning a deferred projection onto a
 * service-side type. Each main query method first runs its custom authorization unless the
 * framework is already invoking it as one of its own listed operations; success sets IsSecure,
 * which skips the check on later calls through the same instance. Identity and application filters
 * are turned into an Entity SQL predicate over the entity set, while profile searches are
 * rewritten and handed to a second domain service. The GetJson variants only forward to their
 * counterparts.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using System.Web;
using System.Web.ApplicationServices;
using System.Web.Security;
using Beltaro.Data;
using Beltaro.MID6601.BO.TcsUsuario;
using Beltaro.Resources.Localization;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    /// <summary>
    /// Classe que extende os métodos e operações relacionadas ao assunto Tcs Usuario do Beltaro.MID6601.BO
    /// </summary>
    public partial class TcsUsuarioDSDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Obtém uma lista de objetos do tipo TcsIdentidadeExterna 
        /// </summary>
        /// <param name="serializedEntitySearch">Parametro serializedEntitySearch</param>
        /// <returns>Retorna o valor de TcsIdentidadeExterna</returns>
        [Query(HasSideEffects = true)]
        [Beltaro.MID6601.BO.TcsUsuarioDS.TcsIdentidadeExternaQueryCustomAuthorization()]
        [Beltaro.MID6601.BO.TcsUsuarioDS.TcsIdentidadeExternaQueryCustomAuthorizationAuto()]
        public IQueryable<TcsIdentidadeExterna> GetTcsIdentidadeExternaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Triggads pelo atributo TcsIdentidadeExternaQueryCustomAuthorizationAuto
            if (!this.IsSecure)
            {
                // The framework runs the attribute itself when it invokes this operation by name,
                // so the block is left empty. The name is wrapped in commas and searched in a
                // comma-delimited list, so only whole names match: an operation named
                // "GetJsonTcsIdentidadeExternaByEntitySearchNoAssociations" becomes
                // ",GetJson…NoAssociations," and is found. A partial name such as
                // "GetTcsIdentidade" is not. A missing context or operation, or any other name,
                // such as a direct call from code, goes to the else branch.
                if ((!((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null) 
                            || (this.ServiceContext.Operation == null)))
                            && ((",GetTcsIdentidadeExternaByEntitySearchNoAssociations,GetJsonTcsIdentidadeExternaByEntitySearchNoAssociations," + ",")
                                .Contains((("," + this.ServiceContext.Operation.Name) 
                                + ","))))
                {}
                else
                {
                    // The attribute is created and evaluated by hand here because no framework
                    // pipeline has run it for this call path.
                    TcsIdentidadeExternaQueryCustomAuthorizationAutoAttribute customAuthorizationObj = new TcsIdentidadeExternaQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResultObj = customAuthorizationObj.Authorize(this);
                    if ((authorizationResultObj != AuthorizationResult.Allowed))
                    {
                        // Any result other than Allowed aborts the query and sends the attribute's
                        // error message back as a DomainException.
                        throw new DomainException(authorizationResultObj.ErrorMessage);
                    }
                    else
                    {
                        // Marks the instance as authorized, so later calls on this service skip
                        // the whole check block.
                        this.IsSecure = true;
                    }
                }
            }
            List<EntitySearch> entitySearchList;
            // A null or empty argument becomes an empty criteria list, which yields no filter text
            // and so returns every row.
            if (serializedEntitySearch.IsNullOrEmpty())
            {
                entitySearchList = new List<EntitySearch>();
            }
            else
            {
                entitySearchList = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            string entityQueryString = string.Empty;
            // Coloca os parâmetros em um objeto List<ObjectParameter> para que o uso do ObjectContextExtensions.GetEntityQueryExpression continue funcionando. 
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The criteria are matched against the TcsIdentidadeExterna type before being turned
            // into query text.
            List<EntitySearch> finalFilterByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsIdentidadeExterna), true);
            // Fills entityQueryString with an Entity SQL condition that refers to the row through
            // the alias "it", which is the default alias of ObjectQuery builder methods. Values
            // are collected into parameters rather than inlined.
            ObjectContextExtensions.GetEntityQueryExpression(finalFilterByDataKey, ref entityQueryString, parameters, "", "it", 0);
            if (entityQueryString.IsNullOrEmpty())
            {
                // ObjectQuery.Where needs a predicate string, so the literal "true" stands in when
                // there are no criteria and matches all rows.
                entityQueryString = "true";
            }
            // Applies the Entity SQL predicate with its parameters to the entity set; nothing runs
            // against the database yet.
            ObjectQuery<Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_IDENTIDADE_EXTERNA> cs_IDENTIDADE_EXTERNAQuery = ObjectContext.TCS_IDENTIDADE_EXTERNA.Where(entityQueryString, parameters.ToArray());
            // Projects onto the service type. UidUsuario is read through the
            // TCS_USUARIO_AUTENTICACAO navigation property, so the query joins that related table.
            IQueryable<TcsIdentidadeExterna> tcs_IDENTIDADE_EXTERNACustomQuery = cs_IDENTIDADE_EXTERNAQuery.Select(entity0 => new TcsIdentidadeExterna()
            {
                IdentidadeExterna = entity0.IDENTIDADE_EXTERNA, 
                UidIdentidadeExterna = entity0.UID_IDENTIDADE_EXTERNA, 
                UidUsuario = entity0.TCS_USUARIO_AUTENTICACAO.UID_USUARIO
            });
            // The query is returned unexecuted, so the domain service framework can still add
            // sorting, paging or client filters before it runs.
            return tcs_IDENTIDADE_EXTERNACustomQuery;
        }
        
        /// <summary>
        /// Obtém uma lista de objetos do tipo TcsUsuarioPerfil 
        /// </summary>
        /// <param name="serializedEntitySearch">Parametro serializedEntitySearch</param>
        /// <returns>Retorna o valor de TcsUsuarioPerfil</returns>
        [Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioPerfilQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioPerfilQueryCustomAuthorization()]
        public IQueryable<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same result as the main method; only the Query attribute differs, with
            // HasSideEffects false instead of true.
            return this.GetTcsUsuarioPerfilByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Obtém uma lista de objetos do tipo TcsUsuarioPerfil 
        /// </summary>
        /// <param name="serializedEntitySearch">Parametro serializedEntitySearch</param>
        /// <returns>Retorna o valor de TcsUsuarioPerfil</returns>
        [Query(HasSideEffects = true)]
        [Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioPerfilQueryCustomAuthorization()]
        [Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioPerfilQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Triggads pelo atributo TcsUsuarioPerfilQueryCustomAuthorizationAuto
            if (!this.IsSecure)
            {
                // Same whole-name membership test as the other query methods, here listing the two
                // TcsUsuarioPerfil operation names.
                if ((!((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null) 
                            || (this.ServiceContext.Operation == null)))
                            && ((",GetTcsUsuarioPerfilByEntitySearchNoAssociations,GetJsonTcsUsuarioPerfilByEntitySearchNoAssociations," + ",")
                                .Contains((("," + this.ServiceContext.Operation.Name) 
                                + ","))))
                {}
                else
                {
                    // Manual authorization for calls not dispatched by the framework under one of
                    // the listed names. The result either throws or sets IsSecure.
                    TcsUsuarioPerfilQueryCustomAuthorizationAutoAttribute customAuthorizationObj = new TcsUsuarioPerfilQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResultObj = customAuthorizationObj.Authorize(this);
                    if ((authorizationResultObj != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResultObj.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // The incoming string is copied so the rewritten criteria are kept apart from the
            // caller's argument.
            string serializedEntitySearchUsr = serializedEntitySearch;
            // Rewrites the serialized criteria for the TcsUsuarioPerfil entity using the listed
            // pairs, written as name#name. Both sides of each pair are identical here. IdPerfilFk
            // and UidUsuarioFk appear in the list even though the projection below does not return
            // them.
            serializedEntitySearchUsr = EntitySearch.FilterExpressionFields(serializedEntitySearchUsr, "TcsUsuarioPerfil", "TcsUsuarioPerfil", 0, new String[] {
                        "DescPerfil#DescPerfil",
                        "IdPerfil#IdPerfil",
                        "UidUsuario#UidUsuario",
                        "IdPerfilFk#IdPerfilFk",
                        "UidUsuarioFk#UidUsuarioFk"});
            // Builds the second domain service with this service's Headers so the inner query runs
            // with the same request headers.
            Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioDomainService tcsUsuarioPerfilDomainService = new Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioDomainService(this.Headers);
            // operação Retrieve.
            tcsUsuarioPerfilDomainService.IsSecure = this.IsSecure;
            // The inner service performs the actual retrieval; the result is still a deferred
            // query.
            IQueryable<Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioPerfil> tcs_USUARIO_PERFILQuery = tcsUsuarioPerfilDomainService.GetTcsUsuarioPerfilByEntitySearchNoAssociations(serializedEntitySearchUsr);
            // Narrows the inner service's profile type to the three properties exposed by this
            // service.
            IQueryable<TcsUsuarioPerfil> tcs_USUARIO_PERFILCustomQuery = tcs_USUARIO_PERFILQuery.Select(TcsUsuarioPerfil_Rep => new TcsUsuarioPerfil()
            {
                DescPerfil = TcsUsuarioPerfil_Rep.DescPerfil, 
                IdPerfil = TcsUsuarioPerfil_Rep.IdPerfil, 
                UidUsuario = TcsUsuarioPerfil_Rep.UidUsuario
            });
            return tcs_USUARIO_PERFILCustomQuery;
        }
        
        /// <summary>
        /// Seta os filtros de negócio
        /// </summary>
        /// <param name="query">Parametro query</param>
        /// <param name="entitySearchList">Parametro entitySearchList</param>
        [Ignore()]
        private void SetTcsUsuarioAutenticacaoBusinessFilter(ref IQueryable<TcsUsuarioAutenticacao> query, List<EntitySearch> entitySearchList)
        {
            // An empty list skips all work, leaving the query unchanged.
            if ((entitySearchList.Count > 0))
            {
                // Only criteria whose EntityName is exactly "TcsUsuarioAutenticacao" are
                // considered. Each matching criterion can add its own Where, so several matches
                // combine as AND conditions.
                foreach (EntitySearch currentEntitySearch in entitySearchList.Where(e => (e.EntityName == "TcsUsuarioAutenticacao")))
                {
                    // A criterion is read as a flat list of Field, Operator and Value expressions.
                    // Only fields whose value text is "DataCriacao" or "DateTime.Now" start a
                    // triplet.
                    foreach (EntitySearchExpression currentExpression in currentEntitySearch.Expressions.Where(e => ((e.Name == "Field") 
                                    && ((e.Value.ToString() == "DataCriacao") || (e.Value.ToString() == "DateTime.Now")))))
                    {
                        // IndexOf returns the first equal element, which locates the operator and
                        // value that follow this field.
                        int index = currentEntitySearch.Expressions.IndexOf(currentExpression);
                        // Requires two more items after the field, named Operator and Value in
                        // that order. For example, [Field "DataCriacao", Operator "==", Value
                        // date] at index 0 passes, because 0+2 < 3.
                        if ((((index + 2) < currentEntitySearch.Expressions.Count) 
                                    && (currentEntitySearch.Expressions[(index + 1)].Name == "Operator") 
                                    && (currentEntitySearch.Expressions[(index + 2)].Name == "Value")))
                        {
                            string valueOperator = currentEntitySearch.Expressions[(index + 1)].Value.ToString();
                            object valueComp = currentEntitySearch.Expressions[(index + 2)].Value;
                            // Null or empty values add no filter for this triplet.
                            if (!valueComp.IsNullOrEmpty())
                            {
                                // Only "==" and "!=" are handled; any other operator adds no
                                // condition.
                                switch (valueOperator)
                                {
                                    case "==":
                                            {
                                            // The value must already be a boxed DateTime,
                                            // otherwise the cast throws InvalidCastException. The
                                            // local copy gives the lambda its own captured value.
                                            System.DateTime tmpDataCriacao1 = ((System.DateTime)(valueComp));
                                            // Reassigns through the ref parameter so the caller's
                                            // query gains the equality condition.
                                            query = query.Where(r => (r.DataCriacao == tmpDataCriacao1));
                                        }
                                        break;
                                    case "!=":
                                            {
                                            // Same cast rule as the equality case, with its own
                                            // local for the lambda to capture.
                                            System.DateTime tmpDataCriacao2 = ((System.DateTime)(valueComp));
                                            // Adds the inequality condition to the caller's query
                                            // through the ref parameter.
                                            query = query.Where(r => (r.DataCriacao != tmpDataCriacao2));
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Obtém uma lista de objetos do tipo TcsAplicacao 
        /// </summary>
        /// <param name="serializedEntitySearch">Parametro serializedEntitySearch</param>
        /// <returns>Retorna o valor de TcsAplicacao</returns>
        [Beltaro.MID6601.BO.TcsUsuarioDS.TcsAplicacaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [Beltaro.MID6601.BO.TcsUsuarioDS.TcsAplicacaoQueryCustomAuthorization()]
        public IQueryable<TcsAplicacao> GetJsonTcsAplicacaoByEntitySearch(string serializedEntitySearch)
        {
            // Delegates unchanged; both methods carry the same pair of authorization attributes.
            return this.GetTcsAplicacaoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Obtém uma lista de objetos do tipo TcsAplicacao 
        /// </summary>
        /// <param name="serializedEntitySearch">Parametro serializedEntitySearch</param>
        /// <returns>Retorna o valor de TcsAplicacao</returns>
        [Query(HasSideEffects = true)]
        [Beltaro.MID6601.BO.TcsUsuarioDS.TcsAplicacaoQueryCustomAuthorization()]
        [Beltaro.MID6601.BO.TcsUsuarioDS.TcsAplicacaoQueryCustomAuthorizationAuto()]
        public IQueryable<TcsAplicacao> GetTcsAplicacaoByEntitySearch(string serializedEntitySearch)
        {
            // Triggads pelo atributo TcsAplicacaoQueryCustomAuthorizationAuto
            if (!this.IsSecure)
            {
                // Whole-name membership test against the two TcsAplicacao operation names, as in
                // the other query methods.
                if ((!((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null) 
                            || (this.ServiceContext.Operation == null)))
                            && ((",GetTcsAplicacaoByEntitySearch,GetJsonTcsAplicacaoByEntitySearch," + ",")
                                .Contains((("," + this.ServiceContext.Operation.Name) 
                                + ","))))
                {}
                else
                {
                    // Manual authorization path; either throws with the attribute's message or
                    // marks the instance secure.
                    TcsAplicacaoQueryCustomAuthorizationAutoAttribute customAuthorizationObj = new TcsAplicacaoQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResultObj = customAuthorizationObj.Authorize(this);
                    if ((authorizationResultObj != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResultObj.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Same parsing as the identity query: empty input gives an empty list and therefore no
            // filter.
            List<EntitySearch> entitySearchList;
            if (serializedEntitySearch.IsNullOrEmpty())
            {
                entitySearchList = new List<EntitySearch>();
            }
            else
            {
                entitySearchList = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            string entityQueryString = string.Empty;
            // Coloca os parâmetros em um objeto List<ObjectParameter> para que o uso do ObjectContextExtensions.GetEntityQueryExpression continue funcionando. 
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Matches the criteria against the TcsAplicacao type before building the query text.
            List<EntitySearch> finalFilterByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsAplicacao), true);
            // Produces an Entity SQL condition over alias "it" plus its parameter list.
            ObjectContextExtensions.GetEntityQueryExpression(finalFilterByDataKey, ref entityQueryString, parameters, "", "it", 0);
            if (entityQueryString.IsNullOrEmpty())
            {
                // Falls back to a predicate that matches every row when no condition was produced.
                entityQueryString = "true";
            }
            // Filters the application entity set with the built predicate and parameters, still
            // without executing.
            ObjectQuery<Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_APLICACAO> cs_APLICACAOQuery = ObjectContext.TCS_APLICACAO.Where(entityQueryString, parameters.ToArray());
            // Maps each column to its service-side property; no navigation properties are read
            // here.
            IQueryable<TcsAplicacao> tcs_APLICACAOCustomQuery = cs_APLICACAOQuery.Select(entity0 => new TcsAplicacao()
            {
                DescricaoAplicacao = entity0.DESCRICAO_APLICACAO, 
                EmDesenvolvimento = entity0.EM_DESENVOLVIMENTO, 
                IdAplicativo = entity0.ID_APLICATIVO, 
                UidAplicacao = entity0.UID_APLICACAO, 
                Url = entity0.URL
            });
            // Returned as a deferred query for the framework to compose and run.
            return tcs_APLICACAOCustomQuery;
        }
        
        /// <summary>
        /// Obtém uma lista de objetos do tipo TcsAplicacao 
        /// </summary>
        /// <param name="serializedEntitySearch">Parametro serializedEntitySearch</param>
        /// <returns>Retorna o valor de TcsAplicacao</returns>
        [Query(HasSideEffects = false)]
        [Beltaro.MID6601.BO.TcsUsuarioDS.TcsAplicacaoQueryCustomAuthorization()]
        [Beltaro.MID6601.BO.TcsUsuarioDS.TcsAplicacaoQueryCustomAuthorizationAuto()]
        public IQueryable<TcsAplicacao> GetJsonTcsAplicacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the NoAssociations query and returns its result as is.
            return this.GetTcsAplicacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
