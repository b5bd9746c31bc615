using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    /// <summary>
    /// Esta classe representa a API de serviço do domínio do lado do servidor para a aplicação RIA Silverlight.
    /// </summary>
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Serializa o objeto antes de aplicar as funções do 'GetPagedPropClientesVarejo'.
        /// </summary>
        /// <returns>Retorna uma coleção de 'PropClientesVarejo'.</returns>
        [PropClientesVarejoQueryCustomAuthorization]
        [PropClientesVarejoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<PropClientesVarejo> GetJsonPagedPropClientesVarejo(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedPropClientesVarejo(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Esta função retorna um array do tipo '{0}' paginado e filtrado pelo parametro 'serializedEntitySearch' presente na instância do método.
        /// </summary>
        /// <param name="serializedEntitySearch">Parametro para filtragem de busca de dados no tipo '{0}'.</param>
        /// <param name="skip">A quantidade de linhas que devem ser puladas.</param>
        /// <param name="take">A quantidade de linhas que devem ser acessas durante a busca dos dados.</param>
        /// <returns>Retorna um array do tipo '{0}' paginado e filtrado pelo parametro 'serializedEntitySearch' presente na instância do método.</returns>
        [PropClientesVarejoQueryCustomAuthorization]
        [PropClientesVarejoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<PropClientesVarejo> GetPagedPropClientesVarejo(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedPropClientesVarejo,GetJsonPagedPropClientesVarejo,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult securityCheck = new PropClientesVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityCheck != AuthorizationResult.Allowed)
                    throw new DomainException(securityCheck.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string commandText = string.Empty;
            List<ObjectParameter> objectParameter = new List<ObjectParameter>();

            List<EntitySearch> entitySearch4 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PropClientesVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch4, ref commandText, objectParameter, "", "it", 0);

            if (commandText.IsNullOrEmpty())
            {
                commandText = "true";
            }

            ObjectQuery<PROP_CLIENTES_VAREJO> p = ObjectContext.PROP_CLIENTES_VAREJO.Where(commandText, objectParameter.ToArray());
            IQueryable<PropClientesVarejo> tmp = p
                .Select(entity0 => new
                {
                    entity0 = entity0,
                    entity0Al1 = entity0.CLIENTES_VAREJO,
                })
                .OrderBy(x => x.entity0.ITEM_PROPRIEDADE)
                .ThenBy(x => x.entity0.PROPRIEDADE)
                .ThenBy(x => x.entity0Al1.CODIGO_CLIENTE)
                .Select(x => new PropClientesVarejo()
                {
                    CodigoCliente = x.entity0Al1.CODIGO_CLIENTE,
                    DataParaTransferencia = x.entity0.DATA_PARA_TRANSFERENCIA,
                    ItemPropriedade = x.entity0.ITEM_PROPRIEDADE,
                    Propriedade = x.entity0.PROPRIEDADE,
                    ValorPropriedade = x.entity0.VALOR_PROPRIEDADE,
                }).Skip(skip).Take(take);
            return tmp;
        }

        /// <summary>
        /// Esta função retorna a contagem de todos os registros do tipo '{0}'.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>Retorna a contagem de todos os registros do tipo '{0}'.</returns>
        [InvokeAttribute(HasSideEffects = true)]
        [ClientesVarejoQueryCustomAuthorization]
        [ClientesVarejoQueryCustomAuthorizationAuto]
        public int GetClientesVarejoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string commandText = string.Empty;
            List<ObjectParameter> objectParameter = new List<ObjectParameter>();

            List<EntitySearch> entitySearch4 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ClientesVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch4, ref commandText, objectParameter, "", "it", 0);

            if (commandText.IsNullOrEmpty())
            {
                commandText = "true";
            }

            ObjectQuery<CLIENTES_VAREJO> p = ObjectContext.CLIENTES_VAREJO.Where(commandText, objectParameter.ToArray());

            return p
                .Select(entity => new
                {
                    entity = entity,
                    entityAl1 = entity.FILIAIS,
                }).Select(x => 1).Count();
        }

        /// <summary>
        /// Esta função retorna a contagem de todos os registros do tipo '{0}'.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>Retorna a contagem de todos os registros do tipo '{0}'.</returns>
        [InvokeAttribute(HasSideEffects = true)]
        [PropClientesVarejoQueryCustomAuthorization]
        [PropClientesVarejoQueryCustomAuthorizationAuto]
        public int GetPropClientesVarejoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string commandText = string.Empty;
            List<ObjectParameter> objectParameter = new List<ObjectParameter>();

            List<EntitySearch> entitySearch4 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PropClientesVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch4, ref commandText, objectParameter, "", "it", 0);

            if (commandText.IsNullOrEmpty())
            {
                commandText = "true";
            }

            ObjectQuery<PROP_CLIENTES_VAREJO> p = ObjectContext.PROP_CLIENTES_VAREJO.Where(commandText, objectParameter.ToArray());

            return p
                .Select(entity => new
                {
                    entity = entity,
                    entityAl1 = entity.CLIENTES_VAREJO,
                }).Select(x => 1).Count();
        }

        /// <summary>
        /// Esta função atualiza um único registro do tipo 'ClientesVarejo' para 'POS9531'.
        /// </summary>
        /// <param name="entity">O registro do tipo 'ClientesVarejo' contendo as alterações para serem atualizadas.</param>
        [ClientesVarejoUpdateCustomAuthorization]
        [ClientesVarejoUpdateCustomAuthorizationAuto]
        [UpdateAttribute]
        public void UpdateClientesVarejo(ClientesVarejo entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateClientesVarejo"))
            {
                AuthorizationResult securityCheck = new ClientesVarejoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityCheck != AuthorizationResult.Allowed)
                    throw new DomainException(securityCheck.ErrorMessage);
                this.IsSecure = true;
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Esta função insere um único registro do tipo 'ClientesVarejo' para 'POS9531'.
        /// </summary>
        /// <param name="entity">O registro do tipo 'ClientesVarejo' contendo as alterações para serem inseridas.</param>
        [ClientesVarejoInsertCustomAuthorization]
        [ClientesVarejoInsertCustomAuthorizationAuto]
        [InsertAttribute]
        public void InsertClientesVarejo(ClientesVarejo entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertClientesVarejo"))
            {
                AuthorizationResult securityCheck = new ClientesVarejoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityCheck != AuthorizationResult.Allowed)
                    throw new DomainException(securityCheck.ErrorMessage);
                this.IsSecure = true;
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Esta função remove um único registro do tipo 'ClientesVarejo' para 'POS9531'.
        /// </summary>
        /// <param name="entity">O registro do tipo 'ClientesVarejo' contendo as alterações para serem removidas.</param>
        [ClientesVarejoDeleteCustomAuthorization]
        [ClientesVarejoDeleteCustomAuthorizationAuto]
        [DeleteAttribute]
        public void DeleteClientesVarejo(ClientesVarejo entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteClientesVarejo"))
            {
                AuthorizationResult securityCheck = new ClientesVarejoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityCheck != AuthorizationResult.Allowed)
                    throw new DomainException(securityCheck.ErrorMessage);
                this.IsSecure = true;
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Esta função atualiza um único registro do tipo 'PropClientesVarejo' para 'POS9531'.
        /// </summary>
        /// <param name="entity">O registro do tipo 'PropClientesVarejo' contendo as alterações para serem atualizadas.</param>
        [PropClientesVarejoUpdateCustomAuthorization]
        [PropClientesVarejoUpdateCustomAuthorizationAuto]
        [UpdateAttribute]
        public void UpdatePropClientesVarejo(PropClientesVarejo entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdatePropClientesVarejo"))
            {
                AuthorizationResult securityCheck = new PropClientesVarejoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityCheck != AuthorizationResult.Allowed)
                    throw new DomainException(securityCheck.ErrorMessage);
                this.IsSecure = true;
            }

            if (ObjectExtension.IsNull(entity.ClientesVarejo) || ObjectExtension.IsNull(this.ChangeSet) || this.ChangeSet.GetChangeOperation(entity.ClientesVarejo) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.ClientesVarejo);
            }
        }

        /// <summary>
        /// Esta função insere um único registro do tipo 'PropClientesVarejo' para 'POS9531'.
        /// </summary>
        /// <param name="entity">O registro do tipo 'PropClientesVarejo' contendo as alterações para serem inseridas.</param>
        [PropClientesVarejoInsertCustomAuthorization]
        [PropClientesVarejoInsertCustomAuthorizationAuto]
        [InsertAttribute]
        public void InsertPropClientesVarejo(PropClientesVarejo entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertPropClientesVarejo"))
            {
                AuthorizationResult securityCheck = new PropClientesVarejoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityCheck != AuthorizationResult.Allowed)
                    throw new DomainException(securityCheck.ErrorMessage);
                this.IsSecure = true;
            }

            if (ObjectExtension.IsNull(entity.ClientesVarejo) || ObjectExtension.IsNull(this.ChangeSet) || this.ChangeSet.GetChangeOperation(entity.ClientesVarejo) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.ClientesVarejo);
            }
        }

        /// <summary>
        /// Esta função remove um único registro do tipo 'PropClientesVarejo' para 'POS9531'.
        /// </summary>
        /// <param name="entity">O registro do tipo 'PropClientesVarejo' contendo as alterações para serem removidas.</param>
        [PropClientesVarejoDeleteCustomAuthorization]
        [PropClientesVarejoDeleteCustomAuthorizationAuto]
        [DeleteAttribute]
        public void DeletePropClientesVarejo(PropClientesVarejo entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeletePropClientesVarejo"))
            {
                AuthorizationResult securityCheck = new PropClientesVarejoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityCheck != AuthorizationResult.Allowed)
                    throw new DomainException(securityCheck.ErrorMessage);
                this.IsSecure = true;
            }

            if (ObjectExtension.IsNull(entity.ClientesVarejo) || ObjectExtension.IsNull(this.ChangeSet) || this.ChangeSet.GetChangeOperation(entity.ClientesVarejo) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.ClientesVarejo);
            }
        }

        /// <summary>
        /// Diz se o filtro de busca se refere ao tipo 'ClientesVarejo'.
        /// </summary>
        /// <param name="entitySearch">O filtro de busca a ser verificado.</param>
        /// <returns>Retorna verdadeiro quando o filtro se refere ao tipo 'ClientesVarejo'.</returns>
        private static bool IsClientesVarejoSearch(EntitySearch entitySearch)
        {
            return entitySearch.EntityName == "ClientesVarejo";
        }
    }
}
