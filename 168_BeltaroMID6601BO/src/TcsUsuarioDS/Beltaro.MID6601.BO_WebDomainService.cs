namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Data;
    using Beltaro.MID6601.BO.TcsUsuarioDS;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewTcsUsuarioDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [TcsUsuarioDSDomainServiceCustomAuthorization]
    public partial class TcsUsuarioDSDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO>, IDataServiceContext
    {
        /// <summary>
        /// Método responsável por retornar um IQueryable de LookUpTcsGrupoAcesso.
        /// O parametro serializedEntitySearch deve ser serializado no formato JSON ou XML para que possa ser desserializado, 
        /// tornando-se compatível com o BO-COM.
        /// </summary>
        /// <returns>Retorna um IQueryable de LookUpTcsGrupoAcesso.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsGrupoAcesso> GetLookUpTcsGrupoAcessoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpTcsGrupoAcesso(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método responsável por retornar um IQueryable de LookUpTcsGrupoAcesso, passando possíveis filtros 
        /// na forma de parâmetros. Os parametros devem ser serializados no formato JSON ou XML para que possam ser desserializados, 
        /// tornando-se compatíveis com o BO-COM.
        /// </summary>
        /// <returns>Retorna um IQueryable de LookUpTcsGrupoAcesso.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsGrupoAcesso> GetJsonLookUpTcsGrupoAcesso(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpTcsGrupoAcesso(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Método responsável por retornar um IQueryable de LookUpTcsGrupoAcesso, passando possíveis filtros 
        /// na forma de parâmetros. Os parametros devem ser serializados no formato JSON ou XML para que possam ser desserializados, 
        /// tornando-se compatíveis com o BO-COM.
        /// </summary>
        /// <returns>Retorna um IQueryable de LookUpTcsGrupoAcesso.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsGrupoAcesso> GetLookUpTcsGrupoAcesso(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, an empty search bound to the TCS_GRUPO_ACESSO table is
            // used. Otherwise the caller's search is deserialized and kept as it is.
            EntitySearch entitySearch =
                serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch { EdmEntityName = "TCS_GRUPO_ACESSO" } :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // EntityName is always overwritten, so a client-supplied name cannot redirect the
            // lookup to another entity type.
            entitySearch.EntityName = "LookUpTcsGrupoAcesso";

            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty. If either one is missing, no single-field filter is added.
            object propertyValue =
                !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null :
                SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // When the client search already has expressions, an "&&" condition is inserted
                // first so the new field filter is combined with them rather than appended without
                // a joining operator.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" is matched with Like and anything else with ==.
                // For example, "Adm%" becomes Like and "Admin" becomes ==. Non-string values, such
                // as numbers, always use ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                // The expressions must stay in the order Field, Operator, Value, because the query
                // builder reads them as one clause in that sequence.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string query = string.Empty;
            List<ObjectParameter> objParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchItens = new List<EntitySearch>();
                searchItens.Add(entitySearch);
                // Field names are mapped from LookUpTcsGrupoAcesso properties to their data keys
                // before the Entity SQL text is built, because the query runs against the EDM
                // entity and not the lookup class.
                searchItens = EntitySearch.ReplaceFieldToFilterDataKey(searchItens, typeof(LookUpTcsGrupoAcesso), true);
                // The builder writes the predicate into query and adds the matching
                // ObjectParameter entries to objParameters. "it" is the Entity SQL alias for the
                // current row.
                ObjectContextExtensions.GetEntityQueryExpression(searchItens, ref query, objParameters, "", "it", 0);
            }

            if (query.IsNullOrEmpty())
            {
                // With no filter, the predicate "true" is used, so Where still gets valid Entity
                // SQL and returns every row.
                query = "true";
            }

            // The predicate is Entity SQL, with values passed as ObjectParameters rather than
            // embedded in the text.
            ObjectQuery<Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_GRUPO_ACESSO> entities = this.ObjectContext.TCS_GRUPO_ACESSO.Where(query, objParameters.ToArray());

            // Only the description and the UID are projected, which keeps the lookup payload
            // small.
            IQueryable<LookUpTcsGrupoAcesso> returnValue = entities.Select(entity => new LookUpTcsGrupoAcesso
            {
                DescricaoGrupo = entity.DESCRICAO_GRUPO,
                UidGrupoAcesso = entity.UID_GRUPO_ACESSO,
            });

            return returnValue;
        }
        
        /// <summary>
        /// Método responsável por retornar um IQueryable de LookUpTcsPerfilRep.
        /// </summary>
        /// <returns>Retorna um IQueryable de LookUpTcsPerfilRep.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsPerfilRep> GetAllJsonLookUpTcsPerfilRep()
        {
            return GetLookUpTcsPerfilRep(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Método responsável por retornar um IQueryable de LookUpTcsPerfilRep.
        /// </summary>
        /// <returns>Retorna um IQueryable de LookUpTcsPerfilRep.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsPerfilRep> GetAllLookUpTcsPerfilRep()
        {
            return GetLookUpTcsPerfilRep(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Método responsável por retornar um IQueryable de LookUpTcsPerfilRep.
        /// O parametro serializedEntitySearch deve ser serializado no formato JSON ou XML para que possa ser desserializado, 
        /// tornando-se compatível com o BO-COM.
        /// </summary>
        /// <returns>Retorna um IQueryable de LookUpTcsPerfilRep.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsPerfilRep> GetLookUpTcsPerfilRepByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpTcsPerfilRep(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método responsável por retornar um IQueryable de LookUpTcsPerfilRep, passando possíveis filtros 
        /// na forma de parâmetros. Os parametros devem ser serializados no formato JSON ou XML para que possam ser desserializados, 
        /// tornando-se compatíveis com o BO-COM.
        /// </summary>
        /// <returns>Retorna um IQueryable de LookUpTcsPerfilRep.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsPerfilRep> GetJsonLookUpTcsPerfilRep(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpTcsPerfilRep(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Método responsável por retornar um IQueryable de LookUpTcsPerfilRep, passando possíveis filtros 
        /// na forma de parâmetros. Os parametros devem ser serializados no formato JSON ou XML para que possam ser desserializados, 
        /// tornando-se compatíveis com o BO-COM.
        /// </summary>
        /// <returns>Retorna um IQueryable de LookUpTcsPerfilRep.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsPerfilRep> GetLookUpTcsPerfilRep(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Unlike the group lookup, the default search here has an empty EdmEntityName.
            EntitySearch entitySearch =
                serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch { EdmEntityName = "" } :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpTcsPerfilRep";

            object propertyValue =
                !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null :
                SerializationManager<object>.StringToObject(serializedPropertyValue);

            // The single-field filter is built the same way as in the group lookup: an "&&" join
            // when needed, then Field, Operator and Value.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string query = string.Empty;
            List<ObjectParameter> objParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchItens = new List<EntitySearch>();
                searchItens.Add(entitySearch);
                // Field names are mapped to the data keys of LookUpTcsPerfilRep.
                searchItens = EntitySearch.ReplaceFieldToFilterDataKey(searchItens, typeof(LookUpTcsPerfilRep), true);
                ObjectContextExtensions.GetEntityQueryExpression(searchItens, ref query, objParameters, "", "it", 0);
            }

            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            // The result starts as null and is filled only by the call below. If that call does
            // not assign it, the method returns null.
            IQueryable<LookUpTcsPerfilRep> returnValue = null;

            // The final query is delegated to TcsUsuarioPerfil, which receives the merged
            // entitySearch and the property name.
            TcsUsuarioPerfil.OnLookUpingLookUpTcsPerfilRep(ref returnValue, propertyName, entitySearch);

            return returnValue;
        }

        /// <summary>
        /// Metadados para a aplicação dinâmica genérica.
        /// Responsável por retornar os Metadados de cada classe.
        /// </summary>
        /// <param name="entityName">Nome da entidade a ser pesquisada.</param>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // The result is a list, so a single entity name can yield several entries. An unknown
            // name serializes to an empty list.
            List<BeltaroEntityReferenceInfo> entityReferences = new List<BeltaroEntityReferenceInfo>();

            #region Metadatas da classe TcsUsuarioAutenticacao

            // Each block is tested separately rather than as an if/else chain, so one name can
            // match more than one block.
            if (entityName.InList("Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao"))
            {
                entityReferences.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "TcsUsuarioAutenticacao",
                        NameSpace = "Beltaro.MID6601.BO.TcsUsuarioDS",
                        ParentClassName = null,
                        DisplayName = "TcsUsuarioAutenticacao",
                        ClearMethodName = "ClearTcsUsuarioAutenticacao",
                        QueryMethodName = "GetPagedTcsUsuarioAutenticacao",
                        CountingMethodName = "GetTcsUsuarioAutenticacaoCounting",
                        Properties = typeof(TcsUsuarioAutenticacao).GetFunctionalPoints()
                    });
            }
            #endregion
            #region Metadatas da classe TcsUsuarioAcesso

            // This child entry (and the next two) is listed only when the parent
            // TcsUsuarioAutenticacao is requested, so a screen for the parent receives the parent
            // plus its three children, four entries in all.
            if (entityName.InList("Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao"))
            {
                entityReferences.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "TcsUsuarioAcesso",
                        NameSpace = "Beltaro.MID6601.BO.TcsUsuarioDS",
                        ParentClassName = "TcsUsuarioAutenticacao",
                        DisplayName = "Acesso",
                        ClearMethodName = "ClearTcsUsuarioAcesso",
                        QueryMethodName = "GetPagedTcsUsuarioAcesso",
                        CountingMethodName = "GetTcsUsuarioAcessoCounting",
                        Properties = typeof(TcsUsuarioAcesso).GetFunctionalPoints()
                    });
            }
            #endregion
            #region Metadatas da classe TcsIdentidadeExterna

            if (entityName.InList("Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao"))
            {
                entityReferences.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "TcsIdentidadeExterna",
                        NameSpace = "Beltaro.MID6601.BO.TcsUsuarioDS",
                        ParentClassName = "TcsUsuarioAutenticacao",
                        DisplayName = "TcsIdentidadeExterna",
                        ClearMethodName = "ClearTcsIdentidadeExterna",
                        QueryMethodName = "GetPagedTcsIdentidadeExterna",
                        CountingMethodName = "GetTcsIdentidadeExternaCounting",
                        Properties = typeof(TcsIdentidadeExterna).GetFunctionalPoints()
                    });
            }
            #endregion
            #region Metadatas da classe TcsUsuarioPerfil

            if (entityName.InList("Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao"))
            {
                entityReferences.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "TcsUsuarioPerfil",
                        NameSpace = "Beltaro.MID6601.BO.TcsUsuarioDS",
                        ParentClassName = "TcsUsuarioAutenticacao",
                        DisplayName = "Perfil",
                        ClearMethodName = "ClearTcsUsuarioPerfil",
                        QueryMethodName = "GetPagedTcsUsuarioPerfil",
                        CountingMethodName = "GetTcsUsuarioPerfilCounting",
                        Properties = typeof(TcsUsuarioPerfil).GetFunctionalPoints()
                    });
            }
            #endregion

            #region Metadatas da classe TcsAplicacao

            // TcsAplicacao has no parent, so this entry is returned on its own.
            if (entityName.InList("Beltaro.MID6601.BO.TcsUsuarioDS.TcsAplicacao"))
            {
                entityReferences.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "TcsAplicacao",
                        NameSpace = "Beltaro.MID6601.BO.TcsUsuarioDS",
                        ParentClassName = null,
                        DisplayName = "TcsAplicacao",
                        ClearMethodName = "ClearTcsAplicacao",
                        QueryMethodName = "GetPagedTcsAplicacao",
                        CountingMethodName = "GetTcsAplicacaoCounting",
                        Properties = typeof(TcsAplicacao).GetFunctionalPoints()
                    });
            }
            #endregion

            // The list is serialized to a string so the generic client can read metadata without
            // compile-time types.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferences);
        }

        #region Métodos de Apoio ao Framework Beltaro

        /// <summary>
        /// Metodo responsavel por limpar a entidade apresentada na objectview
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsUsuarioAutenticacao> ClearJsonTcsUsuarioAutenticacao()
        {
            return this.ClearTcsUsuarioAutenticacao();
        }

        /// <summary>
        /// Metodo responsavel por limpar a entidade apresentada na objectview
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsUsuarioAutenticacao> ClearTcsUsuarioAutenticacao()
        {
            // The blank template carries one empty child in each collection so the screen can
            // render every child grid. These collections are marked RequiredCollection on the
            // entity.
            var returnValue = new List<TcsUsuarioAutenticacao>();
            // The false argument is passed to the constructor as is; its meaning is defined in
            // that constructor.
            returnValue.Add(new TcsUsuarioAutenticacao(false));
            // Each collection is assigned as a List so the cast on the next line succeeds.
            returnValue[0].TcsUsuarioAcessoList = new List<TcsUsuarioAcesso>();
            ((List<TcsUsuarioAcesso>)returnValue[0].TcsUsuarioAcessoList).Add(new TcsUsuarioAcesso());
            returnValue[0].TcsIdentidadeExternaList = new List<TcsIdentidadeExterna>();
            ((List<TcsIdentidadeExterna>)returnValue[0].TcsIdentidadeExternaList).Add(new TcsIdentidadeExterna());
            returnValue[0].TcsUsuarioPerfilList = new List<TcsUsuarioPerfil>();
            ((List<TcsUsuarioPerfil>)returnValue[0].TcsUsuarioPerfilList).Add(new TcsUsuarioPerfil());
            return returnValue;
        }

        /// <summary>
        /// Metodo responsavel por limpar a entidade apresentada na objectview
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsUsuarioAcesso> ClearJsonTcsUsuarioAcesso()
        {
            return this.ClearTcsUsuarioAcesso();
        }

        /// <summary>
        /// Metodo responsavel por limpar a entidade apresentada na objectview
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsUsuarioAcesso> ClearTcsUsuarioAcesso()
        {
            // The clear templates return a one-item list holding a new default instance.
            return new List<TcsUsuarioAcesso>() { new TcsUsuarioAcesso() };
        }

        /// <summary>
        /// Metodo responsavel por limpar a entidade apresentada na objectview
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsIdentidadeExterna> ClearJsonTcsIdentidadeExterna()
        {
            return this.ClearTcsIdentidadeExterna();
        }

        /// <summary>
        /// Metodo responsavel por limpar a entidade apresentada na objectview
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsIdentidadeExterna> ClearTcsIdentidadeExterna()
        {
            return new List<TcsIdentidadeExterna>() { new TcsIdentidadeExterna() };
        }

        /// <summary>
        /// Metodo responsavel por limpar a entidade apresentada na objectview
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsUsuarioPerfil> ClearJsonTcsUsuarioPerfil()
        {
            return this.ClearTcsUsuarioPerfil();
        }

        /// <summary>
        /// Metodo responsavel por limpar a entidade apresentada na objectview
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsUsuarioPerfil> ClearTcsUsuarioPerfil()
        {
            return new List<TcsUsuarioPerfil>() { new TcsUsuarioPerfil() };
        }

        /// <summary>
        /// Metodo responsavel por limpar a entidade apresentada na objectview
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsAplicacao> ClearJsonTcsAplicacao()
        {
            return this.ClearTcsAplicacao();
        }

        /// <summary>
        /// Metodo responsavel por limpar a entidade apresentada na objectview
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsAplicacao> ClearTcsAplicacao()
        {
            return new List<TcsAplicacao>() { new TcsAplicacao() };
        }

        /// <summary>
        /// Metodo responsavel por apresentar de forma dinamica (Serializada) o resultado de uma consulta na objectview
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsUsuarioAutenticacaoQueryCustomAuthorization()]
        [TcsUsuarioAutenticacaoQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuarioAutenticacao> GetJsonTcsUsuarioAutenticacao()
        {
            return this.GetTcsUsuarioAutenticacao();
        }

        /// <summary>
        /// Metodo responsavel por apresentar de forma dinamica (Serializada) o resultado de uma consulta na objectview
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsUsuarioAcessoQueryCustomAuthorization()]
        [TcsUsuarioAcessoQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuarioAcesso> GetJsonTcsUsuarioAcesso()
        {
            return this.GetTcsUsuarioAcesso();
        }

        /// <summary>
        /// Metodo responsavel por apresentar de forma dinamica (Serializada) o resultado de uma consulta na objectview
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsIdentidadeExternaQueryCustomAuthorization()]
        [TcsIdentidadeExternaQueryCustomAuthorizationAuto()]
        public IQueryable<TcsIdentidadeExterna> GetJsonTcsIdentidadeExterna()
        {
            return this.GetTcsIdentidadeExterna();
        }

        /// <summary>
        /// Metodo responsavel por realizar uma consulta union de todas as propriedades de navegacao da entidade
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsIdentidadeExternaQueryCustomAuthorization()]
        [TcsIdentidadeExternaQueryCustomAuthorizationAuto()]
        public IQueryable<TcsIdentidadeExterna> GetTcsIdentidadeExterna()
        {
            // The authorization check runs at most once per service instance: after it passes,
            // IsSecure is set and later calls in the same request skip it. A failed check throws
            // before IsSecure is set, so every later call checks again.
            if (!IsSecure)
            {
                // Se este método não estiver dentro do contexto de outro método e nem esteja dentro do GetPaged que eh chamado pelo Union
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetTcsIdentidadeExterna,GetJsonTcsIdentidadeExterna,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // The attribute is run by hand here because a call from inside another
                    // operation does not pass through the attribute pipeline.
                    var validationResult = new TcsIdentidadeExternaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        // A denied result becomes a DomainException carrying the authorizer's
                        // message, so the client receives a fault instead of an empty set.
                        throw new DomainException(validationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // The query is built but not executed here; filtering, paging and the database round
            // trip happen when the caller enumerates it.
            var entities = this.ObjectContext.TCS_IDENTIDADE_EXTERNA;
            // UidUsuario comes through the TCS_USUARIO_AUTENTICACAO navigation, so the projection
            // depends on that relation being mapped in the model.
            return entities.Select(entity0 => new TcsIdentidadeExterna
            {
                IdentidadeExterna = entity0.IDENTIDADE_EXTERNA,
                UidIdentidadeExterna = entity0.UID_IDENTIDADE_EXTERNA,
                UidUsuario = entity0.TCS_USUARIO_AUTENTICACAO.UID_USUARIO,
            });
        }

        /// <summary>
        /// Metodo responsavel por apresentar de forma dinamica (Serializada) o resultado de uma consulta na objectview
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsUsuarioPerfilQueryCustomAuthorization()]
        [TcsUsuarioPerfilQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfil()
        {
            return this.GetTcsUsuarioPerfil();
        }

#endregion
    }


#region Partials and Classes

public partial class TcsUsuarioAutenticacao
{
    #region Funcionalidades extras de domínio

    /// <summary>
    /// IsForeignKey marks GrupoAcessoDefault on this entity as the key pointing to the access-group
    /// lookup.
    /// </summary>
    [Association("FK_TCS_USUARIO_AUT_TCS_GRUPO_A", "GrupoAcessoDefault", "TcsGrupoAcesso", IsForeignKey = true)]
    public LookUpTcsGrupoAcesso TcsGrupoAcesso { get; set; }

    /// <summary>
    /// Include makes RIA Services send these children along with the parent. RequiredCollection
    /// rejects the parent when the list is missing.
    /// </summary>
    [Include]
    [Association("FK_TCS_IDENT_TCS_USUARI", "ProxyUserNameList", "TcsIdentidadeExternaList")]
    [RequiredCollection("Items is required!")]
    public IEnumerable<TcsIdentidadeExterna> TcsIdentidadeExternaList { get; set; }

    [Include]
    [Association("FK_TCS_USUARIO_ACESSO_TCS_USUAR", "GrupoAcesso", "TcsUsuarioAcessoList")]
    [RequiredCollection("Items is required!")]
    public IEnumerable<TcsUsuarioAcesso> TcsUsuarioAcessoList { get; set; }

    [Include]
    [Association("FK_TCS_USUARIO_PERFIL_TCS_USUAR", "Perfil", "TcsUsuarioPerfilList")]
    [RequiredCollection("Items is required!")]
    public IEnumerable<TcsUsuarioPerfil> TcsUsuarioPerfilList { get; set; }


    #endregion
}

[ProcessorExclusionList("CreatedTime|CreatedUser|UpdatedTime|UpdatedUser")]
public partial class TcsAplicacao
{
    #region Funcionalidades extras de domínio
    #endregion
}
#endregion
}
