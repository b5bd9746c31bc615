namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Linq;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Reflection;
    using Beltaro.LinqExtensions;
    using System.Linq.Expressions;
    using Beltaro.LinqExtensions.Dynamic;

    public partial class POSClienteVarejoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Obter os tipos de varejo de cliente ativos, filtrados pela propriedade ou pela busca informada.
        /// </summary>
        /// <param name="propertyName">O nome da propriedade</param>
        /// <param name="serializedPropertyValue">O valor da propriedade</param>
        /// <param name="serializedEntitySearch">Uma lista de <see cref="EntitySearch"/> serializada, contendo um filtro de busca a serem aplicados no resultado da consulta.</param>
        /// <returns>Os itens encontrados</returns>
        [Ignore]
        public IQueryable<LookUpClienteVarTipos> GetLookUpClienteVarTipos(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // An empty search is replaced by a fresh one bound to CLIENTE_VAR_TIPOS, so the steps
            // below never see a null search.
            EntitySearch entSearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch{EdmEntityName = @"CLIENTE_VAR_TIPOS"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // EntityName is always overwritten with the lookup type name, even when the caller
            // supplied a search, so field mapping runs against this lookup and not against
            // whatever name came in.
            entSearch.EntityName = "LookUpClienteVarTipos";

            object value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // The property filter is applied only when both the name and the serialized value are
            // present and the value deserializes to something non-empty; otherwise only the entity
            // search, if any, filters the result.
            if (!value.IsNullOrEmpty())
            {
                if (entSearch.Expressions.Count > 0)
                {
                    // The joining "&&" is added only when the search already holds expressions, so
                    // the property filter is ANDed onto the caller's search instead of leaving a
                    // leading operator with nothing on its left.
                    entSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" switches the operator to Like, so "ABC%" matches
                // by pattern while "ABC" must match exactly; non-string values always use
                // equality.
                entSearch.Expressions.Add(new EntitySearchExpression("Operator", (!(value == null) && (value is string strValue) && strValue.Contains("%")) ? "Like" : "=="));
                entSearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string condition = string.Empty;
            List<ObjectParameter> paramsList = new List<ObjectParameter>();
            if (entSearch.Expressions.Count > 0)
            {
                List<EntitySearch> entSearchList = new List<EntitySearch> { entSearch };

                // Field names from the lookup type are mapped to their data keys before the
                // condition text is built, since the dynamic Where below runs against the
                // CLIENTE_VAR_TIPOS set rather than the projected lookup.
                entSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entSearchList, typeof(LookUpClienteVarTipos));

                DbContextExtensions.GetEntityQueryExpression(entSearchList, ref condition, paramsList);
            }

            // With no expressions the condition stays empty, and "true" is used so the dynamic
            // Where still gets a valid predicate and returns every row.
            if (condition.IsNullOrEmpty())
            {
                condition = "true";
            }
            // The dynamic filter runs first and the inactive filter after it, so a caller's search
            // can narrow the rows but never brings back types marked INATIVO.
            return DbContext.CLIENTE_VAR_TIPOS
                .Where(condition, paramsList.ToArray())
                .Where(entity => ((entity.INATIVO == false)))
                .Select(entity => new LookUpClienteVarTipos
                {
                    PermiteAlterarNaLoja = entity.PERMITE_ALTERAR_NA_LOJA,
TipoVarejo = entity.TIPO_VAREJO,
                });
        }

        [Ignore]
        public IQueryable<LookUpFiliais> GetAllLookUpFiliais()
        {
            // Passing empty strings for all three arguments skips every filter, so this returns
            // all branches.
            return GetLookUpFiliais(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpFiliais> GetLookUpFiliaisByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value argument is empty, so propertyName alone adds no filter here; only the
            // serialized search narrows the result.
            return GetLookUpFiliais(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Obter as filiais, filtradas pela propriedade ou pela busca informada.
        /// </summary>
        /// <param name="propertyName">O nome da propriedade</param>
        /// <param name="serializedPropertyValue">O valor da propriedade</param>
        /// <param name="serializedEntitySearch">Uma lista de <see cref="EntitySearch"/> serializada, contendo um filtro de busca a serem aplicados no resultado da consulta.</param>
        /// <returns>Os itens encontrados</returns>
        [Ignore]
        public IQueryable<LookUpFiliais> GetLookUpFiliais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entSearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch{EdmEntityName = @"FILIAIS"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // EntityName is always overwritten with the lookup type name before the fields are
            // mapped to data keys.
            entSearch.EntityName = "LookUpFiliais";

            object value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entSearch.Expressions.Count > 0)
                {
                    // The joining "&&" is added only when the search already holds expressions, so
                    // the property filter is ANDed onto the caller's search.
                    entSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" switches the operator to Like, so "SP%" matches by
                // pattern while "SP" must match exactly; non-string values always use equality.
                entSearch.Expressions.Add(new EntitySearchExpression("Operator", (!(value == null) && (value is string strValue) && strValue.Contains("%")) ? "Like" : "=="));
                entSearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string condition = string.Empty;
            List<ObjectParameter> paramsList = new List<ObjectParameter>();
            if (entSearch.Expressions.Count > 0)
            {
                List<EntitySearch> entSearchList = new List<EntitySearch> { entSearch };

                entSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entSearchList, typeof(LookUpFiliais));

                DbContextExtensions.GetEntityQueryExpression(entSearchList, ref condition, paramsList);
            }

            // With no expressions the condition stays empty, and "true" is used so the dynamic
            // Where returns every branch.
            if (condition.IsNullOrEmpty())
            {
                condition = "true";
            }
            // Unlike the customer type lookup, branches get no inactive filter, so every row
            // matching the condition is returned.
            return DbContext.FILIAIS
                .Where(condition, paramsList.ToArray())
                .Select(entity => new LookUpFiliais
                {
                    Filial = entity.FILIAL,
                });
        }

        /// <summary>
        /// Permite manipular as propriedades de uma entidade BM
        /// Retorna a lista de propriedades de um objeto
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="parentDataPath"></param>
        /// <returns></returns>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Obtem os metadados do data domain
        /// </summary>
        /// <param name="entityName">Nome da entidade da qual deseja obter os metadados, ou para buscar todos passar string.Empty</param>
        /// <param name="forceAll">Indica se deseja que o processo ignore as anotações dos atributos</param>
        /// <returns></returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return Beltaro.Tools.SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Obtem os metadados do data domain
        /// </summary>
        /// <param name="entityName">Nome da entidade da qual deseja obter os metadados, ou para buscar todos passar string.Empty</param>
        /// <param name="forceAll">Indica se deseja que o processo ignore as anotações dos atributos</param>
        /// <param name="removeParentComposition">Indica se deve gerar sempre as entidades com nome sem o parentComposition, mesmo quando o tipo continuar com o sufixo (a geração no cliente fica mais simples)</param>
        /// <returns></returns>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> obj = new List<BeltaroEntityReferenceInfo>();

            // An empty entityName is documented as requesting everything, so this relies on InList
            // matching every entry in that case; a named entity adds only its own entry.
            if (entityName.InList("Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfj"))
            {
                obj.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "CrmPfj",
                    NameSpace = "Beltaro.POSClienteVarejo.BV.POSClienteVarejo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "CrmPfj",
                    ClearMethodName = "ClearCrmPfj",
                    QueryMethodName = "GetPagedCrmPfj",
                    CountingMethodName = "GetCrmPfjCounting",
                    EdmEntityName = typeof(Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfj).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfj).GetFunctionalPoints(false, forceAll)
                });
            }
            // The address entry is added both when CrmPfj itself is requested and when the address
            // is requested, because it is described as a child of CrmPfj.
            if (entityName.InList("Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfj", "Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjEndereco"))
            {
                // Unless removeParentComposition is set, every name here takes the
                // "ParentComposition" suffix; for example the counting method becomes
                // "GetCrmPfjEndereco" + "ParentComposition" + "Counting".
                obj.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "CrmPfjEndereco" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.POSClienteVarejo.BV.POSClienteVarejo",
                    HasQuickSearch = false,
                    ParentClassName = "CrmPfj",
                    DisplayName = "CrmPfjEndereco",
                    ClearMethodName = "ClearCrmPfjEndereco" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedCrmPfjEndereco" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetCrmPfjEndereco" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = typeof(Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjEndereco).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = System.Type.GetType("Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjEndereco" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjResult"))
            {
                obj.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "CrmPfjResult",
                    NameSpace = "Beltaro.POSClienteVarejo.BV.POSClienteVarejo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "CrmPfjResult",
                    ClearMethodName = "ClearCrmPfjResult",
                    QueryMethodName = "GetPagedCrmPfjResult",
                    CountingMethodName = "GetCrmPfjResultCounting",
                    EdmEntityName = typeof(Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjResult).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjResult).GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.POSClienteVarejo.BV.POSClienteVarejo.Cliente"))
            {
                obj.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "Cliente",
                    NameSpace = "Beltaro.POSClienteVarejo.BV.POSClienteVarejo",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "Cliente",
                    ClearMethodName = "ClearCliente",
                    QueryMethodName = "GetPagedCliente",
                    CountingMethodName = "GetClienteCounting",
                    EdmEntityName = typeof(Beltaro.POSClienteVarejo.BV.POSClienteVarejo.Cliente).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.POSClienteVarejo.BV.POSClienteVarejo.Cliente).GetFunctionalPoints(false, forceAll)
                });
            }
            return obj;
        }

        /// <summary>
        /// Obtem os recursos do modelo para o client do ERP que estão associados ao data domain
        /// </summary>
        /// <param name="erp">Se é client erp ou mobile</param>
        /// <returns>Os recursos do model</returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Each result is a pair: index 0 is the resource key and index 1 is the content of the
            // embedded resource read from this assembly.
            var res = new string[] {};
            if (erp)
            {
                // The resource name must match the embedded resource path in this assembly
                // exactly, including the namespace prefix.
                res = new [] { "POSClienteVarejo_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.POSClienteVarejo.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                res = new [] { "POSClienteVarejo_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.POSClienteVarejo.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }

            return res;
        }

        /// <summary>
        /// Obtem os recursos do modelo para o client do ERP que estão associados aos data domain services
        /// </summary>
        /// <param name="erp">Se é client erp ou mobile</param>
        /// <returns>Os recursos do model</returns>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // Same pair layout as GetClientDomains: resource key first, then the embedded resource
            // content.
            var res = new string[] {};
            if (erp)
            {
                res = new [] { "POSClienteVarejo_POSClienteVarejoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.POSClienteVarejo.BV.ClientResources.POSClienteVarejoClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                // The mobile key and resource name begin with a lowercase "pOS", and both must
                // match the embedded names as written.
                res = new [] { "POSClienteVarejo_pOSClienteVarejoService", AssemblyHelper.ReadResourceContent("Beltaro.POSClienteVarejo.BV.ClientResources.pOSClienteVarejoService.res", Assembly.GetExecutingAssembly()) };
            }

            return res;
        }

        /// <summary>
        /// Obtem os recursos do modelo para o client do ERP que estão associados as factory das entidades
        /// </summary>
        /// <param name="entityName">Nome da entidade, não deve ser null</param>
        /// <param name="erp">Se é client erp ou mobile</param>
        /// <returns>Os recursos do model</returns>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so no factory resources are sent to either
            // client type.
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        /// <summary>
        /// Obtem os recursos do modelo para o client do ERP que estão associados as factory das entidades
        /// </summary>
        /// <param name="entityName">Nome da entidade, não deve ser null</param>
        /// <param name="erp">Se é client erp ou mobile</param>
        /// <returns>Os recursos do model</returns>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array, so no custom factory events are sent to either
            // client type.
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        /// <summary>
        /// Returns a one-item template list holding a blank customer.
        /// </summary>
        [Ignore]
        public IEnumerable<CrmPfj> ClearCrmPfj()
        {
            var entities = new List<Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfj>();

            entities.Add(new Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfj());
// The address list is created with one blank address, so the template always carries exactly one
// address for the client to fill in.
entities[0].CrmPfjEnderecoList  = new List<Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjEndereco>();
(entities[0].CrmPfjEnderecoList  as List<Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjEndereco>).Add(new Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjEndereco());

            return entities;
        }

        [Ignore]
        public IEnumerable<CrmPfjEndereco> ClearCrmPfjEndereco()
        {
            var entities = new List<Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjEndereco>();

            entities.Add(new Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjEndereco());

            return entities;
        }

        [Ignore]
        public IEnumerable<CrmPfjResult> ClearCrmPfjResult()
        {
            var entities = new List<Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjResult>();

            entities.Add(new Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjResult());

            return entities;
        }

        [Ignore]
        public IEnumerable<Cliente> ClearCliente()
        {
            var entities = new List<Beltaro.POSClienteVarejo.BV.POSClienteVarejo.Cliente>();

            entities.Add(new Beltaro.POSClienteVarejo.BV.POSClienteVarejo.Cliente());

            return entities;
        }

        /// <summary>
        /// Plain projection of every CLIENTE_VAR_ENDERECOS row with no filter; callers narrow it
        /// through the returned query.
        /// </summary>
        [Ignore]
        public IQueryable<CrmPfjEndereco> GetCrmPfjEndereco()
        {
            IQueryable<Beltaro.POSConector.BM.CLIENTE_VAR_ENDERECOS> query = DbContext.CLIENTE_VAR_ENDERECOS;
            return query.Select(entity0 => new global::Beltaro.POSClienteVarejo.BV.POSClienteVarejo.CrmPfjEndereco{
               Bairro = entity0.BAIRRO,
               Cep = entity0.CEP,
               Cidade = entity0.CIDADE,
               CodigoPfj = entity0.CODIGO_CLIENTE,
               Complemento = entity0.COMPLEMENTO,
               DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
               DescPais = entity0.PAIS,
               DescUf = entity0.UF,
               ItemEndereco = entity0.ITEM_ENDERECO,
               Logradouro = entity0.ENDERECO,
               LxTipoEndereco = entity0.TIPO_ENDERECO,
               Nome = entity0.NOME
            });
        }
    }
}
