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
            EntitySearch entitySearch =
                serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch { EdmEntityName = "TCS_GRUPO_ACESSO" } :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpTcsGrupoAcesso";

            object propertyValue =
                !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null :
                SerializationManager<object>.StringToObject(serializedPropertyValue);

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
                searchItens = EntitySearch.ReplaceFieldToFilterDataKey(searchItens, typeof(LookUpTcsGrupoAcesso), true);
                ObjectContextExtensions.GetEntityQueryExpression(searchItens, ref query, objParameters, "", "it", 0);
            }

            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            ObjectQuery<Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_GRUPO_ACESSO> entities = this.ObjectContext.TCS_GRUPO_ACESSO.Where(query, objParameters.ToArray());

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
            EntitySearch entitySearch =
                serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch { EdmEntityName = "" } :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpTcsPerfilRep";

            object propertyValue =
                !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null :
                SerializationManager<object>.StringToObject(serializedPropertyValue);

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
                searchItens = EntitySearch.ReplaceFieldToFilterDataKey(searchItens, typeof(LookUpTcsPerfilRep), true);
                ObjectContextExtensions.GetEntityQueryExpression(searchItens, ref query, objParameters, "", "it", 0);
            }

            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            IQueryable<LookUpTcsPerfilRep> returnValue = null;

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
            List<BeltaroEntityReferenceInfo> entityReferences = new List<BeltaroEntityReferenceInfo>();

            #region Metadatas da classe TcsUsuarioAutenticacao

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
            var returnValue = new List<TcsUsuarioAutenticacao>();
            returnValue.Add(new TcsUsuarioAutenticacao(false));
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
            if (!IsSecure)
            {
                // Se este método não estiver dentro do contexto de outro método e nem esteja dentro do GetPaged que eh chamado pelo Union
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetTcsIdentidadeExterna,GetJsonTcsIdentidadeExterna,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var validationResult = new TcsIdentidadeExternaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (validationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(validationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            var entities = this.ObjectContext.TCS_IDENTIDADE_EXTERNA;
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

    [Association("FK_TCS_USUARIO_AUT_TCS_GRUPO_A", "GrupoAcessoDefault", "TcsGrupoAcesso", IsForeignKey = true)]
    public LookUpTcsGrupoAcesso TcsGrupoAcesso { get; set; }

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
