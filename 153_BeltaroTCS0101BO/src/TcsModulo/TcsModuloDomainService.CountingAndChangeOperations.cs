using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101.BO.TcsModulo;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
namespace Beltaro.TCS0101.BO.TcsModulo
{
    public partial class TcsModuloDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {

        /// <summary>
        /// Obtem lista paginada através de filtros, operadores e valores de entidade TcsModuloDoGrupo.
        /// </summary>
        /// <param name="skip">Determina o número do registro inicial da busca.</param>
        /// <param name="serializedEntitySearch">Conjunto de parâmetros com nomes da propriedade, operador e o valor a ser comparado, serializados.</param>
        /// <param name="take">Determina a quantidade de registros a serem exibidos.</param>
        /// <returns name="Tabela TcsModuloDoGrupo">Tabela TcsModuloDoGrupo obtida.</returns>
        [TcsModuloDoGrupoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsModuloDoGrupo> GetPagedTcsModuloDoGrupo(string serializedEntitySearch, int skip, int take)
        {
            // Desserializa conjunto da pesquisa
            List<EntitySearch> entitySearchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

            // Field names in the criteria are mapped to their data keys for TcsModuloDoGrupo
            // before the expression is built, so the filter refers to the stored properties.
            entitySearchParameters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchParameters, typeof(TcsModuloDoGrupo));

            // Fills the expression text and appends one ObjectParameter per value, so the values
            // travel as parameters and not as literal text in the expression.
            ObjectContextExtensions.GetEntityQueryExpression(
                entitySearchParameters, 
                ref entityQueryExpression, parameters);

            // With no search criteria the expression stays empty; "true" makes the Where clause
            // match every row, so the page covers the whole table instead of failing on an empty
            // predicate.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // The string predicate is applied to the stored table before the projection, so it
            // uses its names rather than the projected TcsModuloDoGrupo properties.
            var data = this.ObjectContext.TCS_MODULO_DO_GRUPO.Where(entityQueryExpression, parameters.ToArray());

            // Group data is flattened from the TCS_MODULO_GRUPO navigation. Ordering by module and
            // then group gives a stable order, which Skip needs in order to page consistently;
            // e.g. skip 20, take 10 returns rows 21 to 30 of that order.
            var ret = data
                .Select(tm => new TcsModuloDoGrupo
                {
                    DescGrupoModulo = tm.TCS_MODULO_GRUPO.DESC_GRUPO_MODULO,
                    IdGrupoModulo = tm.TCS_MODULO_GRUPO.ID_GRUPO_MODULO,
                    UidModulo = tm.UID_MODULO
                })
                .OrderBy(m => m.UidModulo)
                .ThenBy(m => m.IdGrupoModulo)
                .Skip(skip)
                .Take(take);

            // The query is returned unexecuted, so paging and any further client composition run
            // in the database.
            return (ret);
        }

        /// <summary>
        /// Retorna a contagem de registros da tabela TcsModulo.
        /// </summary>
        /// <param name="serializedEntitySearch">Conjunto de parâmetros com o valor a ser pesquisado, o nome da propriedade que está sendo pesquisada, e o operador, serializados.</param>
        /// <returns name="Registros">Quantidade de registros obtida.</returns>
        [Invoke(HasSideEffects = true)]
        public int GetTcsModuloCounting(string serializedEntitySearch)
        {
            // Desserializa conjunto da pesquisa
            List<EntitySearch> entitySearchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

            entitySearchParameters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchParameters, typeof(TcsModulo));

            ObjectContextExtensions.GetEntityQueryExpression(
                entitySearchParameters, 
                ref entityQueryExpression, parameters);

            // An empty expression becomes "true", so the count covers all modules.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            var data = this.ObjectContext.TCS_MODULO.Where(entityQueryExpression, parameters.ToArray());

            // The projection through TCS_USUARIO is reduced to a constant before Count, so only
            // rows are counted.
            var ret = data
                .Select(entity => new { entity, entityAl1 = entity.TCS_USUARIO })
                .Select(entity => 1).Count();

            return (ret);
        }

        /// <summary>
        /// Retorna a contagem de registros da tabela TcsModuloMenu.
        /// </summary>
        /// <param name="serializedEntitySearch">Conjunto de parâmetros com o valor a ser pesquisado, o nome da propriedade que está sendo pesquisada, e o operador, serializados.</param>
        /// <returns name="Registros">Quantidade de registros obtida.</returns>
        [Invoke(HasSideEffects = true)]
        public int GetTcsModuloMenuCounting(string serializedEntitySearch)
        {
            // Desserializa conjunto da pesquisa
            List<EntitySearch> entitySearchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

            entitySearchParameters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchParameters, typeof(TcsModuloMenu));

            ObjectContextExtensions.GetEntityQueryExpression(
                entitySearchParameters, 
                ref entityQueryExpression, parameters);

            // An empty expression becomes "true", so the count covers all menus.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            var data = this.ObjectContext.TCS_MODULO_MENU.Where(entityQueryExpression, parameters.ToArray());

            // The projection through MODULO_MENU_SUPERIOR is reduced to a constant, so each
            // filtered menu counts once.
            var ret = data
                .Select(entity => new { entity, entityAl1 = entity.MODULO_MENU_SUPERIOR })
                .Select(entity => 1).Count();

            return (ret);
        }

        /// <summary>
        /// Retorna a contagem de registros da tabela TcsTransacaoMenu.
        /// </summary>
        /// <param name="serializedEntitySearch">Conjunto de parâmetros com o valor a ser pesquisado, o nome da propriedade que está sendo pesquisada, e o operador, serializados.</param>
        /// <returns name="Registros">Quantidade de registros obtida.</returns>
        [Invoke(HasSideEffects = true)]
        public int GetTcsTransacaoMenuCounting(string serializedEntitySearch)
        {
            // Desserializa conjunto da pesquisa
            List<EntitySearch> entitySearchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

            entitySearchParameters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchParameters, typeof(TcsTransacaoMenu));

            ObjectContextExtensions.GetEntityQueryExpression(
                entitySearchParameters, 
                ref entityQueryExpression, parameters);

            // An empty expression becomes "true", so the count covers all menu transactions.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            var data = this.ObjectContext.TCS_TRANSACAO_MENU.Where(entityQueryExpression, parameters.ToArray());

            // Counts the filtered transactions; the filter is the only thing that narrows the
            // result.
            var ret = data
                .Select(entity => 1).Count();

            return (ret);
        }

        /// <summary>
        /// Retorna a contagem de registros da tabela TcsModuloDoGrupo.
        /// </summary>
        /// <param name="serializedEntitySearch">Conjunto de parâmetros com o valor a ser pesquisado, o nome da propriedade que está sendo pesquisada, e o operador, serializados.</param>
        /// <returns name="Registros">Quantidade de registros obtida.</returns>
        [Invoke(HasSideEffects = true)]
        public int GetTcsModuloDoGrupoCounting(string serializedEntitySearch)
        {
            // Desserializa conjunto da pesquisa
            List<EntitySearch> entitySearchParameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

            entitySearchParameters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchParameters, typeof(TcsModuloDoGrupo));

            ObjectContextExtensions.GetEntityQueryExpression(
                entitySearchParameters, 
                ref entityQueryExpression, parameters);

            // An empty expression becomes "true", so the count matches the unfiltered paged
            // listing.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            var data = this.ObjectContext.TCS_MODULO_DO_GRUPO.Where(entityQueryExpression, parameters.ToArray());

            // Uses the same filter and mapping as GetPagedTcsModuloDoGrupo, so the count gives the
            // total number of rows for its pages.
            var ret = data
                .Select(entity => new { entity, entityAl1 = entity.TCS_MODULO_GRUPO })
                .Select(entity => 1).Count();

            return (ret);
        }

        /// <summary>
        /// Atualiza um registro da tabela TcsModulo.
        /// </summary>
        /// <param name="entity">Instância da tabela TcsModulo a ser considerada na requisição.</param>
        [TcsModuloUpdateCustomAuthorization()]
        [Update()]
        public void UpdateTcsModulo(TcsModulo entity)
        {

            // The update is applied to the context with no parent entity; the module is the top of
            // this hierarchy.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);

        }

        /// <summary>
        /// Insere um novo registro da tabela TcsModulo.
        /// </summary>
        /// <param name="entity">Instância da tabela TcsModulo a ser considerada na requisição.</param>
        [Insert()]
        [TcsModuloInsertCustomAuthorization()]
        public void InsertTcsModulo(TcsModulo entity)
        {
            // The insert is applied with no parent entity; dependent menus are handled by their
            // own operations.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Exclui um registro da tabela TcsModulo.
        /// </summary>
        /// <param name="entity">Instância da tabela TcsModulo a ser considerada na requisição.</param>
        [Delete()]
        [TcsModuloDeleteCustomAuthorization()]
        public void DeleteTcsModulo(TcsModulo entity)
        {
            // The delete is applied with no parent; the menu operations check for this delete and
            // skip their own changes.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
}

        /// <summary>
        /// Atualiza um registro da tabela TcsModuloMenu.
        /// </summary>
        /// <param name="entity">Instância da tabela TcsModuloMenu a ser considerada na requisição.</param>
        [TcsModuloMenuUpdateCustomAuthorization()]
        [Update()]
        public void UpdateTcsModuloMenu(TcsModuloMenu entity)
        {
            // Skips the menu when its parent module is being deleted in the same change set, so
            // the module's delete cascade owns it and no separate update is applied to a row that
            // is going away. A null module or null ChangeSet means there is no such conflict, so
            // the update proceeds.
            if (entity.TcsModulo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsModulo) != ChangeOperation.Delete)
            {
                // The module is passed as the parent so the change is applied in the context of
                // that module.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TcsModulo);
            }

        }

        /// <summary>
        /// Insere um novo registro da tabela TcsModuloMenu.
        /// </summary>
        /// <param name="entity">Instância da tabela TcsModuloMenu a ser considerada na requisição.</param>
        [Insert()]
        [TcsModuloMenuInsertCustomAuthorization()]
        public void InsertTcsModuloMenu(TcsModuloMenu entity)
        {
            // Same guard as the update: an insert under a module that this change set deletes is
            // dropped instead of being applied.
            if (entity.TcsModulo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsModulo) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TcsModulo);
            }
        }

        /// <summary>
        /// Exclui um registro da tabela TcsModuloMenu.
        /// </summary>
        /// <param name="entity">Instância da tabela TcsModuloMenu a ser considerada na requisição.</param>
        [Delete()]
        [TcsModuloMenuDeleteCustomAuthorization()]
        public void DeleteTcsModuloMenu(TcsModuloMenu entity)
        {
            // A menu whose module is deleted in this change set is not deleted on its own here;
            // only menus whose module stays, or that have no module, are deleted directly.
            if (entity.TcsModulo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsModulo) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TcsModulo);
            }
        }

        /// <summary>
        /// Atualiza um registro da tabela TcsTransacaoMenu.
        /// </summary>
        /// <param name="entity">Instância da tabela TcsTransacaoMenu a ser considerada na requisição.</param>
        [TcsTransacaoMenuUpdateCustomAuthorization()]
        [Update()]
        public void UpdateTcsTransacaoMenu(TcsTransacaoMenu entity)
        {
            // Mirrors the menu guard one level down: a transaction is not updated when its owning
            // menu is being deleted in the same change set.
            if (entity.TcsModuloMenu.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsModuloMenu) != ChangeOperation.Delete)
            {
                // The owning menu is passed as the parent so the change is applied in the context
                // of that menu.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TcsModuloMenu);
            }
        }
}
}
