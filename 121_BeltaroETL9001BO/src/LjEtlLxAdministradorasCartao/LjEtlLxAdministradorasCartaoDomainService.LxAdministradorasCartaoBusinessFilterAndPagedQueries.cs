/*
 * Builds paged, filtered lists of card administrators for domain service clients.
 * GetPagedLxAdministradorasCartao checks authorization once per service instance, turns the
 * serialized search list into an Entity SQL condition over LX_ADMINISTRADORAS_CARTAO, and projects
 * rows into LxAdministradorasCartao with two computed fields, FiltroRep and TabelaRep.
 * SetLxAdministradorasCartaoBusinessFilter then filters on those computed fields, which the
 * database condition cannot see. Paging is applied only after both filter stages, and OnSearching
 * gets the final query. The Json methods just forward their arguments to the matching GetPaged
 * method.
 */
namespace Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9531.EDM;

    /// <summary>
    /// Administradoras de Cartao
    /// </summary>
    public partial class LjEtlLxAdministradorasCartaoDomainService
    {
        #region SetLxAdministradorasCartaoBusinessFilter

        /// <summary>
        /// Filters on the computed FiltroRep and TabelaRep fields, reading each search expression
        /// as a Field, Operator, Value triplet in consecutive list positions. The query is passed
        /// by ref, and every match adds another Where to it, so all matching filters are combined
        /// with AND. The Ignore attribute keeps the method from being exposed as a domain
        /// operation.
        /// </summary>
        [Ignore]
        private void SetLxAdministradorasCartaoBusinessFilter(ref IQueryable<LxAdministradorasCartao> query, List<EntitySearch> entitySearchList)
        {
            ///Aplicar filtro no campo Querys Front-End para que o Roteiro Quente real seja a única fonte de origem da rotina 102 e do Legado. 
            if (entitySearchList.Count > 0)
            {
                // Only searches whose EntityName is "LxAdministradorasCartao" are used. Searches
                // for other entities are left alone.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LxAdministradorasCartao"))
                {
                    //FiltroRep = LX_COD_ADMINISTRADORA
                    foreach (var entitySearchExpressionFiltroRep in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'LX_COD_ADMINISTRADORA=' + LX_ADMINISTRADORAS_CARTAO.LX_COD_ADMINISTRADORA")))
                    {
                        // IndexOf gives the first position of this expression object in the list.
                        // The operator and value are expected in the next two positions.
                        Int32 filterIndex = entitySearch.Expressions.IndexOf(entitySearchExpressionFiltroRep);
                        // Makes sure both following positions exist before they are read, so a
                        // Field at or near the end of the list is skipped rather than read past
                        // the end.
                        if (filterIndex + 2 < entitySearch.Expressions.Count)
                        {
                            // The triplet is used only if the next two entries are named exactly
                            // Operator and Value. Any other layout adds no filter.
                            if (entitySearch.Expressions[filterIndex + 1].Name == "Operator" && entitySearch.Expressions[filterIndex + 2].Name == "Value")
                            {
                                String curOperator = entitySearch.Expressions[filterIndex + 1].Value.ToString();
                                Object curValue = entitySearch.Expressions[filterIndex + 2].Value;

                                // A value that IsNullOrEmpty reports as empty adds no filter,
                                // whatever the operator.
                                if (!curValue.IsNullOrEmpty())
                                {
                                    // Turns a SQL-style Like pattern into a string method. For
                                    // example, "%12%" becomes Contains "12", and "%12" becomes
                                    // EndsWith "12". Any other pattern, including one with no % at
                                    // all, becomes StartsWith. Every %, even inside the text, is
                                    // removed.
                                    if (curOperator == "Like")
                                    {
                                        String textValue = curValue.ToString();
                                        if (textValue.Right(1) == "%" && textValue.Left(1) == "%")
                                        {
                                            textValue = textValue.Replace("%", "");
                                            curOperator = "Contains";
                                        }
                                        else if (textValue.Left(1) == "%")
                                        {
                                            textValue = textValue.Replace("%", "");
                                            curOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            textValue = textValue.Replace("%", "");
                                            curOperator = "StartsWith";
                                        }
                                        curValue = textValue;
                                    }

                                    // Each operator has its own captured local. Because these are
                                    // declared inside the loop body, each iteration's lambda keeps
                                    // its own value when the deferred query finally runs.
                                    String tmpFiltroRep1 = "";
                                    String tmpFiltroRep2 = "";
                                    String tmpFiltroRep7 = "";
                                    String tmpFiltroRep8 = "";
                                    String tmpFiltroRep9 = "";

                                    // Only ==, !=, Contains, StartsWith and EndsWith add a filter.
                                    // Any other operator string is ignored without error.
                                    switch (curOperator)
                                    {
                                        case "==":
                                            tmpFiltroRep1 = (String)curValue;
                                            // FiltroRep holds "LX_COD_ADMINISTRADORA=" followed by
                                            // the code, so an exact match picks one administrator.
                                            // For example, "LX_COD_ADMINISTRADORA=12" matches code
                                            // 12.
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        case "!=":
                                            tmpFiltroRep2 = (String)curValue;
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        case "Contains":
                                            tmpFiltroRep7 = (String)curValue;
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            tmpFiltroRep8 = (String)curValue;
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            tmpFiltroRep9 = (String)curValue;
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    //TabelaRep = LX_ADMINISTRADORAS_CARTAO
                    foreach (var entitySearchExpressionTabelaRep in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LX_ADMINISTRADORAS_CARTAO'")))
                    {
                        // Same triplet lookup as for FiltroRep, here for the Field named
                        // TabelaRep.
                        Int32 filterIndex = entitySearch.Expressions.IndexOf(entitySearchExpressionTabelaRep);
                        if (filterIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[filterIndex + 1].Name == "Operator" && entitySearch.Expressions[filterIndex + 2].Name == "Value")
                            {
                                String curOperator = entitySearch.Expressions[filterIndex + 1].Value.ToString();
                                Object curValue = entitySearch.Expressions[filterIndex + 2].Value;

                                // An empty value adds no filter.
                                if (!curValue.IsNullOrEmpty())
                                {
                                    // Same Like conversion as above. For example, "LX_%" becomes
                                    // StartsWith "LX_".
                                    if (curOperator == "Like")
                                    {
                                        String textValue = curValue.ToString();
                                        if (textValue.Right(1) == "%" && textValue.Left(1) == "%")
                                        {
                                            textValue = textValue.Replace("%", "");
                                            curOperator = "Contains";
                                        }
                                        else if (textValue.Left(1) == "%")
                                        {
                                            textValue = textValue.Replace("%", "");
                                            curOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            textValue = textValue.Replace("%", "");
                                            curOperator = "StartsWith";
                                        }
                                        curValue = textValue;
                                    }

                                    // One captured local per operator, declared fresh on each
                                    // iteration.
                                    String tmpTabelaRep1 = "";
                                    String tmpTabelaRep2 = "";
                                    String tmpTabelaRep7 = "";
                                    String tmpTabelaRep8 = "";
                                    String tmpTabelaRep9 = "";

                                    // TabelaRep is the constant "LX_ADMINISTRADORAS_CARTAO" for
                                    // every projected row. So == with that text keeps all rows,
                                    // and != with it keeps none.
                                    switch (curOperator)
                                    {
                                        case "==":
                                            tmpTabelaRep1 = (String)curValue;
                                            // Equality against the constant table name.
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        case "!=":
                                            tmpTabelaRep2 = (String)curValue;
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        case "Contains":
                                            tmpTabelaRep7 = (String)curValue;
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            tmpTabelaRep8 = (String)curValue;
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            tmpTabelaRep9 = (String)curValue;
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

        #endregion SetLxAdministradorasCartaoBusinessFilter

        #region LxAdministradorasCartao

        /// <summary>
        /// Painel.
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros de consulta serializados.</param>
        /// <param name="skip">Quantidade de registros a serem ignorados na query.</param>
        /// <param name="take">Quantidade máxima de registros retornados na query.</param>
        /// <returns>Um IEnumerable contendo a consulta realizada no serviço de dados físico.</returns>
        [Query(HasSideEffects = false)]
        [LxAdministradorasCartaoQueryCustomAuthorizationAuto]
        [LxAdministradorasCartaoQueryCustomAuthorization]
        public IQueryable<LxAdministradorasCartao> GetJsonPagedLxAdministradorasCartao(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            // Returns exactly what GetPagedLxAdministradorasCartao returns for the same arguments.
            return this.GetPagedLxAdministradorasCartao(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Painel.
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros de consulta serializados.</param>
        /// <param name="skip">Quantidade de registros a serem ignorados na query.</param>
        /// <param name="take">Quantidade máxima de registros retornados na query.</param>
        /// <returns>Um IEnumerable contendo a consulta realizada no serviço de dados físico.</returns>
        [Query(HasSideEffects = true)]
        [LxAdministradorasCartaoQueryCustomAuthorizationAuto]
        [LxAdministradorasCartaoQueryCustomAuthorization]
        public IQueryable<LxAdministradorasCartao> GetPagedLxAdministradorasCartao(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            // IsSecure is kept on the instance. Once it is set to true, later calls on the same
            // instance skip this block.
            if (!IsSecure)
            {
                // When the current operation is one of these two method names, nothing is done
                // here and IsSecure stays unchanged.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && new String[] {
                    "GetPagedLxAdministradorasCartao",
                    "GetJsonPagedLxAdministradorasCartao"
                }.Contains(ServiceContext.Operation.Name))
                {
                }
                else
                {
                    // Runs the auto-authorization attribute directly against this service.
                    AuthorizationResult authorizationResult = new LxAdministradorasCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed stops the query with a DomainException that
                    // carries the result's error message.
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // A null or empty search string gives an empty list, and then no search filter is
            // applied.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereCondition = String.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // The rewritten list feeds only the database condition. The original entitySearchList
            // is still used later by the business filter and by OnSearching.
            List<EntitySearch> innerEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxAdministradorasCartao), true);
            // Fills whereCondition and objectParameterList, using "it", the default Entity SQL
            // alias for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(innerEntityList, ref whereCondition, objectParameterList, edmParentEntityName: "", alias: "it", level: 0);

            // An empty condition is replaced by "true", so Where still gets a valid predicate and
            // keeps every row.
            if (whereCondition.IsNullOrEmpty())
            {
                whereCondition = "true";
            }
            // ObjectQuery.Where takes the Entity SQL text and its parameters, so the condition
            // runs in the database.
            var entitySource10 = this.ObjectContext.LX_ADMINISTRADORAS_CARTAO.Where(whereCondition, objectParameterList.ToArray());
            // LINQ to Entities needs an ordering before Skip, and ordering by code keeps page
            // contents the same from one call to the next.
            var entitySource11 = entitySource10.OrderBy(entity0 => entity0.LX_COD_ADMINISTRADORA);
            // FiltroRep is the code with "LX_COD_ADMINISTRADORA=" in front of it. TabelaRep is the
            // fixed table name. Neither is a column, so they can only be filtered after this
            // projection.
            var entitySource12 = entitySource11.Select(entity0 => new LxAdministradorasCartao(){
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                LxAdministradora = entity0.LX_ADMINISTRADORA,
                LxCodAdministradora = entity0.LX_COD_ADMINISTRADORA,
                FiltroRep = ("LX_COD_ADMINISTRADORA=" + entity0.LX_COD_ADMINISTRADORA),
                TabelaRep = "LX_ADMINISTRADORAS_CARTAO"
            });
            // The query is copied to a local so it can be passed by ref to the business filter.
            IQueryable<LxAdministradorasCartao> returnValue = entitySource12;
            /// Aplicar filtro no campo Querys Front-End para que o Roteiro Quente real seja a única fonte de origem da rotina 102 e do Legado. 
            SetLxAdministradorasCartaoBusinessFilter(ref returnValue, entitySearchList);
            // Paging comes after every filter, so skip and take count only rows that passed. For
            // example, skip 20 and take 10 returns filtered rows 21 to 30 in code order.
            returnValue = returnValue.Skip(skip).Take(take);

            // Gets the paged query by ref and may replace it before it is returned. It is passed
            // true and the original search list.
            LxAdministradorasCartao.OnSearching(ref returnValue, true, entitySearchList);
            return returnValue;
        }

        #endregion LxAdministradorasCartao

        #region AdministradorasCartao

        /// <summary>
        /// Painel.
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros de consulta serializados.</param>
        /// <param name="skip">Quantidade de registros a serem ignorados na query.</param>
        /// <param name="take">Quantidade máxima de registros retornados na query.</param>
        /// <returns>Um IEnumerable contendo a consulta realizada no serviço de dados físico.</returns>
        [Query(HasSideEffects = false)]
        [AdministradorasCartaoQueryCustomAuthorizationAuto]
        [AdministradorasCartaoQueryCustomAuthorization]
        public IQueryable<AdministradorasCartao> GetJsonPagedAdministradorasCartao(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            // Forwards the same three arguments to GetPagedAdministradorasCartao and returns its
            // query unchanged.
            return this.GetPagedAdministradorasCartao(serializedEntitySearch, skip, take);
        }

        #endregion AdministradorasCartao
    }
}
