/*
 * Serves one lookup query, entity metadata, blank "clear" records and filtered user queries for
 * the TcsUsuario domain service over the TCS0101 Entity Framework context. The lookup turns a
 * serialized EntitySearch and an optional property/value pair into an Entity SQL predicate with
 * parameters, then projects TCS_PERFIL rows into LookUpTcsPerfil. GetMetaData describes each
 * recognised entity by naming its clear, paged-query and counting methods, and the Clear methods
 * below return the blank records those names refer to. The user queries authorize once per
 * instance through IsSecure, apply the economic-group filter and project TCS_USUARIO rows into
 * TcsUsuario. Methods prefixed Json only delegate to their counterparts, which differ in the
 * HasSideEffects flag.
 */
namespace Beltaro.MID6601.BO.TcsUsuario
{
    using Beltaro.Data;
    using Beltaro.TCS0101.EDM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic; 
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects; 
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;

    public partial class TcsUsuarioDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {
        #region LookupMethods

        /// <summary> 
        /// Busca os valores de tcsPerfil quando realiza pesquisa na LookupDialog
        /// </summary> 
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsPerfil> GetLookUpTcsPerfil(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new one bound to the TCS_PERFIL EDM entity starts
            // empty; otherwise the client's search is deserialized. Either way EntityName is then
            // set to the lookup type.
            EntitySearch search = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch(){ EdmEntityName = "TCS_PERFIL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            search.EntityName = "LookUpTcsPerfil";

            // The extra filter is used only when both the property name and its serialized value
            // are given; if either is missing, propertyValue stays null and only the search's own
            // expressions apply.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins the new field test to the conditions already in the search with an "&&"
                // condition, so it narrows them rather than replacing them.
                if (search.Expressions.Count > 0)
                {
                    search.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                // Each condition is written as the sequence Field, Operator, Value, and that order
                // is what GetEntityQueryExpression reads.
                search.Expressions.Add(new EntitySearchExpression("Field", propertyName));

                // Only a string containing "%" is compared with Like. For example, "Adm%" becomes
                // a Like match, while "Adm" or the number 5 use ==.
                search.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null) && (propertyValue is string) && ((string)propertyValue).Contains("%")) ? "Like" : "=="));

                search.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // With no expressions at all, whereClause stays empty and parameters stay empty.
            if (search.Expressions.Count > 0)
            {
                List<EntitySearch> classGenericListTmp = null;
                classGenericListTmp = new List<EntitySearch>();
                classGenericListTmp.Add(search);

                List<EntitySearch> searchTmp = null;
                // The search goes in as a one-item list with the LookUpTcsPerfil type, so its
                // field names can be replaced before the predicate is built.
                searchTmp = EntitySearch.ReplaceFieldToFilterDataKey(classGenericListTmp, typeof(LookUpTcsPerfil), true);
                // Fills whereClause and parameters through ref and the shared list, so the two
                // always match one another when they reach the Where call below.
                searchTmp.GetEntityQueryExpression(ref whereClause, parameters);
            }

            if (whereClause.IsNullOrEmpty())
            {
                // Entity SQL needs a predicate, and "true" matches every row, so an empty search
                // returns all profiles.
                whereClause = "true";
            }

            ObjectQuery<TCS_PERFIL> TcsPerfilQueryTmp = null;
            // ObjectQuery.Where takes an Entity SQL string plus ObjectParameter values. The
            // parameters built above must supply every name the clause refers to.
            TcsPerfilQueryTmp = this.ObjectContext.TCS_PERFIL.Where(whereClause, parameters.ToArray());

            // Projects only the description and id into LookUpTcsPerfil. The query is deferred and
            // runs against the database only when it is enumerated.
            IQueryable<LookUpTcsPerfil> result = TcsPerfilQueryTmp.Select(entity => new LookUpTcsPerfil { DescPerfil = entity.DESC_PERFIL, IdPerfil = entity.ID_PERFIL });

            return result;
        }

        #endregion
        /// <summary>
        /// Meta data processor do processador tcsUsuarioDomainService
        /// </summary>
        /// <param name="entityName">Nome completo da entidade cujo meta dado é solicitado</param>
        /// <returns>Informações do meta dado do processador</returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Same output as GetMetaData; only the HasSideEffects flag differs.
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Meta data processor do processador tcsUsuarioDomainService
        /// </summary>
        /// <param name="entityName">Nome completo da entidade cujo meta dado é solicitado</param>
        /// <returns>Informações do meta dado do processador</returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Each recognised entity name adds one descriptor. A name matching none of the five
            // checks yields an empty list, which is still serialized and returned.
            List<BeltaroEntityReferenceInfo> entityInfoList = new List<BeltaroEntityReferenceInfo>();

            // The name must equal the full type name. For example,
            // "Beltaro.MID6601.BO.TcsUsuario.TcsPerfil" adds one entry whose ClearMethodName is
            // ClearTcsPerfil.
            if (entityName.InList("Beltaro.MID6601.BO.TcsUsuario.TcsUsuario"))
            {
                entityInfoList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TcsUsuario"
                   ,NameSpace = "Beltaro.MID6601.BO.TcsUsuario"
                   ,ParentClassName = null
                   ,DisplayName = "TcsUsuario"
                   ,ClearMethodName ="ClearTcsUsuario"
                   ,QueryMethodName = "GetPagedTcsUsuario"
                   ,CountingMethodName = "GetTcsUsuarioCounting"
                   ,Properties = System.Type.GetType("Beltaro.MID6601.BO.TcsUsuario.TcsUsuario").GetFunctionalPoints()
                });
            }
            // These checks are independent ifs, so one call can only add the descriptor whose full
            // name it matches.
            if (entityName.InList("Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioGpecon"))
            {
                entityInfoList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TcsUsuarioGpecon"
                   ,NameSpace = "Beltaro.MID6601.BO.TcsUsuario"
                   ,ParentClassName = null
                   ,DisplayName = "TcsUsuarioGpecon"
                   ,ClearMethodName ="ClearTcsUsuarioGpecon"
                   ,QueryMethodName = "GetPagedTcsUsuarioGpecon"
                   ,CountingMethodName = "GetTcsUsuarioGpeconCounting"
                   ,Properties = System.Type.GetType("Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioGpecon").GetFunctionalPoints()
                });
            }
            // Properties comes from resolving the type by its full name through Type.GetType and
            // reading its functional points.
            if (entityName.InList("Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioPerfil"))
            {
                entityInfoList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TcsUsuarioPerfil"
                   ,NameSpace = "Beltaro.MID6601.BO.TcsUsuario"
                   ,ParentClassName = null
                   ,DisplayName = "TcsUsuarioPerfil"
                   ,ClearMethodName ="ClearTcsUsuarioPerfil"
                   ,QueryMethodName = "GetPagedTcsUsuarioPerfil"
                   ,CountingMethodName = "GetTcsUsuarioPerfilCounting"
                   ,Properties = System.Type.GetType("Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioPerfil").GetFunctionalPoints()
                });
            }
            // ClearMethodName names the matching Clear method in this class, which returns the
            // blank instance for that entity.
            if (entityName.InList("Beltaro.MID6601.BO.TcsUsuario.TcsPerfil"))
            {
                entityInfoList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TcsPerfil"
                   ,NameSpace = "Beltaro.MID6601.BO.TcsUsuario"
                   ,ParentClassName = null
                   ,DisplayName = "TcsPerfil"
                   ,ClearMethodName ="ClearTcsPerfil"
                   ,QueryMethodName = "GetPagedTcsPerfil"
                   ,CountingMethodName = "GetTcsPerfilCounting"
                   ,Properties = System.Type.GetType("Beltaro.MID6601.BO.TcsUsuario.TcsPerfil").GetFunctionalPoints()
                });
            }
            // Every descriptor has ParentClassName set to null, so all five entities are described
            // at the top level.
            if (entityName.InList("Beltaro.MID6601.BO.TcsUsuario.TcsPerfilRegraModulo"))
            {
                entityInfoList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TcsPerfilRegraModulo"
                   ,NameSpace = "Beltaro.MID6601.BO.TcsUsuario"
                   ,ParentClassName = null
                   ,DisplayName = "TcsPerfilRegraModulo"
                   ,ClearMethodName ="ClearTcsPerfilRegraModulo"
                   ,QueryMethodName = "GetPagedTcsPerfilRegraModulo"
                   ,CountingMethodName = "GetTcsPerfilRegraModuloCounting"
                   ,Properties = System.Type.GetType("Beltaro.MID6601.BO.TcsUsuario.TcsPerfilRegraModulo").GetFunctionalPoints()
                });
            }

            // The descriptor list is returned as a serialized string rather than as typed objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityInfoList);
        }
        /// <summary>
        /// Clear processor do processador tcsUsuarioDomainService
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsUsuario> ClearJsonTcsUsuario()
        {
            // Delegates to ClearTcsUsuario; only the HasSideEffects flag differs.
            return ClearTcsUsuario();
        }

        /// <summary>
        /// Clear processor do processador tcsUsuarioDomainService
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsUsuario> ClearTcsUsuario()
        {
            // Returns a list of exactly one TcsUsuario in its default constructed state, which
            // serves as a blank record. Nothing is read from the database.
            return (new TcsUsuario[]{
                new TcsUsuario()
            }).ToList();
        }
        /// <summary>
        /// Clear processor do processador tcsUsuarioDomainService
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsUsuarioGpecon> ClearJsonTcsUsuarioGpecon()
        {
            // Delegates to ClearTcsUsuarioGpecon for the same single blank record.
            return ClearTcsUsuarioGpecon();
        }

        /// <summary>
        /// Clear processor do processador tcsUsuarioDomainService
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsUsuarioGpecon> ClearTcsUsuarioGpecon()
        {
            // One default TcsUsuarioGpecon in a list; no database access.
            return (new TcsUsuarioGpecon[]{
                new TcsUsuarioGpecon()
            }).ToList();
        }
        /// <summary>
        /// Clear processor do processador tcsUsuarioDomainService
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsUsuarioPerfil> ClearJsonTcsUsuarioPerfil()
        {
            // Delegates to ClearTcsUsuarioPerfil for the same single blank record.
            return ClearTcsUsuarioPerfil();
        }

        /// <summary>
        /// Clear processor do processador tcsUsuarioDomainService
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsUsuarioPerfil> ClearTcsUsuarioPerfil()
        {
            // One default TcsUsuarioPerfil in a list; no database access.
            return (new TcsUsuarioPerfil[]{
                new TcsUsuarioPerfil()
            }).ToList();
        }
        /// <summary>
        /// Clear processor do processador tcsUsuarioDomainService
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsPerfil> ClearJsonTcsPerfil()
        {
            // Delegates to ClearTcsPerfil for the same single blank record.
            return ClearTcsPerfil();
        }

        /// <summary>
        /// Clear processor do processador tcsUsuarioDomainService
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsPerfil> ClearTcsPerfil()
        {
            // One default TcsPerfil in a list; no database access.
            return (new TcsPerfil[]{
                new TcsPerfil()
            }).ToList();
        }
        /// <summary>
        /// Clear processor do processador tcsUsuarioDomainService
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsPerfilRegraModulo> ClearJsonTcsPerfilRegraModulo()
        {
            // Delegates to ClearTcsPerfilRegraModulo for the same single blank record.
            return ClearTcsPerfilRegraModulo();
        }

        /// <summary>
        /// Clear processor do processador tcsUsuarioDomainService
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsPerfilRegraModulo> ClearTcsPerfilRegraModulo()
        {
            // One default TcsPerfilRegraModulo in a list; no database access.
            return (new TcsPerfilRegraModulo[]{
                new TcsPerfilRegraModulo()
            }).ToList();
        }
        /// <summary>
        /// Query processor do processador tcsUsuarioDomainService
        /// </summary>
        [TcsUsuarioQueryCustomAuthorizationAutoAttribute]
        [TcsUsuarioQueryCustomAuthorizationAttribute]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsUsuario> GetJsonTcsUsuario()
        {
            // Both this name and GetTcsUsuario are in the operation list checked inside
            // GetTcsUsuario, so neither path repeats the manual authorization there.
            return GetTcsUsuario();
        }

        /// <summary>
        /// Query processor do processador tcsUsuarioDomainService
        /// </summary>
        [TcsUsuarioQueryCustomAuthorizationAutoAttribute]
        [TcsUsuarioQueryCustomAuthorizationAttribute]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuario> GetTcsUsuario()
        {
            // IsSecure is shared per service instance. Once it has been set to true, later queries
            // on the same instance skip every check below.
            if (!this.IsSecure) //Se não for um acesso por outro serviço, chama o código de autorização
            {
                // The commas around the list and the name stop partial matches. For example, an
                // operation named GetTcsUsuarioNoAssociations becomes
                // ",GetTcsUsuarioNoAssociations,", which is not in the list, so the auto attribute
                // is run by hand. That also happens when there is no authorization context,
                // service context or operation.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(",GetTcsUsuario,GetJsonTcsUsuario,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // The declared attribute is invoked directly because, when the method is
                    // reached from another operation, the framework applies only that operation's
                    // attributes.
                    AuthorizationResult authorizationResult = new TcsUsuarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A denial stops the query before any database work, and the result's
                        // message is passed to the caller as a DomainException.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    else
                    {
                        // Marks the instance as authorized so further calls on the same instance
                        // skip this check.
                        this.IsSecure = true;
                    }
                }
            }

            // Applies the economic-group filter for TCS_USUARIO, built from the context and the
            // Entity SQL navigation path through TBC_PFJ to its economic group.
            var query = this.ObjectContext.TCS_USUARIO.Where(Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TCS_USUARIO", "it.TBC_PFJ.FILIAL_PFJ_LISTA.TBC_GRUPO_ECONOMICO"));            

            // The first projection pairs each user row with its TBC_PFJ navigation, and the second
            // builds TcsUsuario from that pair. The cast to Nullable<int> lets IdPfj be null when
            // the related row is absent.
            var res = query
                  .Select(entity0 => new 
                  {
                    entity0,
                    entity0Al1 = entity0.TBC_PFJ
                  })
                  .Select(temp0 => new TcsUsuario
                  {
                    IdPfj = ((Nullable<int>)(temp0.entity0Al1.ID_PFJ))
                    , IdPfjFk = ((Nullable<int>)(temp0.entity0.ID_PFJ_FK))
                    , NomeUsuario = temp0.entity0.NOME_USUARIO
                    , UidUsuario = ((Guid)(temp0.entity0.UID_USUARIO))
                  });
            // The query is returned still deferred, so callers can add paging or filters before it
            // runs.
            return res;
        }
        /// <summary>
        /// Query processor do processador tcsUsuarioDomainService
        /// </summary>
        [TcsUsuarioQueryCustomAuthorizationAutoAttribute]
        [TcsUsuarioQueryCustomAuthorizationAttribute]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsUsuario> GetJsonTcsUsuarioNoAssociations()
        {
            // Delegates to GetTcsUsuarioNoAssociations, and its name is in that method's
            // allow-list.
            return GetTcsUsuarioNoAssociations();
        }

        /// <summary>
        /// Query processor do processador tcsUsuarioDomainService
        /// </summary>
        [TcsUsuarioQueryCustomAuthorizationAutoAttribute]
        [TcsUsuarioQueryCustomAuthorizationAttribute]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuario> GetTcsUsuarioNoAssociations()
        {
            if (!this.IsSecure) //Se não for um acesso por outro serviço, chama o código de autorização
            {
                // Same check as in GetTcsUsuario, but the allow-list holds only the two
                // NoAssociations names.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(",GetTcsUsuarioNoAssociations,GetJsonTcsUsuarioNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // Authorizes with the same TcsUsuario query attribute as GetTcsUsuario.
                    AuthorizationResult authorizationResult = new TcsUsuarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A denial throws before any database work, as in GetTcsUsuario.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    else
                    {
                        // Marks the instance as authorized so later calls on it skip the check.
                        this.IsSecure = true;
                    }
                }
            }

            // Same economic-group filter as GetTcsUsuario.
            var query = this.ObjectContext.TCS_USUARIO.Where(Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TCS_USUARIO", "it.TBC_PFJ.FILIAL_PFJ_LISTA.TBC_GRUPO_ECONOMICO"));            

            // The projection is identical to GetTcsUsuario, including IdPfj read through TBC_PFJ.
            var res = query
                  .Select(entity0 => new 
                  {
                    entity0,
                    entity0Al1 = entity0.TBC_PFJ
                  })
                  .Select(temp0 => new TcsUsuario
                  {
                    IdPfj = ((Nullable<int>)(temp0.entity0Al1.ID_PFJ))
                    , IdPfjFk = ((Nullable<int>)(temp0.entity0.ID_PFJ_FK))
                    , NomeUsuario = temp0.entity0.NOME_USUARIO
                    , UidUsuario = ((Guid)(temp0.entity0.UID_USUARIO))
                  });
            // The query is returned deferred.
            return res;
        }
        /// <summary>
        /// Query processor do processador tcsUsuarioDomainService
        /// </summary>
        [TcsUsuarioGpeconQueryCustomAuthorizationAutoAttribute]
        [TcsUsuarioGpeconQueryCustomAuthorizationAttribute]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsUsuarioGpecon> GetJsonTcsUsuarioGpecon()
        {
            // Delegates to GetTcsUsuarioGpecon with no logic of its own.
            return GetTcsUsuarioGpecon();
        }
        /// <summary>
        /// Query processor do processador tcsUsuarioDomainService
        /// </summary>
        [TcsUsuarioGpeconQueryCustomAuthorizationAutoAttribute]
        [TcsUsuarioGpeconQueryCustomAuthorizationAttribute]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsUsuarioGpecon> GetJsonTcsUsuarioGpeconNoAssociations()
        {
            // Delegates to GetTcsUsuarioGpeconNoAssociations with no logic of its own.
            return GetTcsUsuarioGpeconNoAssociations();
        }
        /// <summary>
        /// Query processor do processador tcsUsuarioDomainService
        /// </summary>
        [TcsUsuarioPerfilQueryCustomAuthorizationAutoAttribute]
        [TcsUsuarioPerfilQueryCustomAuthorizationAttribute]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfil()
        {
            // Delegates to GetTcsUsuarioPerfil with no logic of its own.
            return GetTcsUsuarioPerfil();
        }
    }
}
