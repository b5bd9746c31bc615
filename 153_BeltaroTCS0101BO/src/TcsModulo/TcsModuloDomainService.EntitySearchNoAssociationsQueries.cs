/*
 * Serves client queries for module groups, modules and module menus, each filtered by a serialized
 * list of EntitySearch criteria. Each query method deserializes the criteria and passes them
 * through EntitySearch.ReplaceFieldToFilterDataKey for its result type. It builds an Entity SQL
 * predicate with its parameters, applies it to the matching ObjectContext entity set, and projects
 * each row and one navigation property into a flat result object. The GetJson variants only
 * delegate to a query method and differ from it by declaring HasSideEffects = false. The
 * projections build deferred IQueryable results that are returned without being executed.
 */
namespace Beltaro.TCS0101.BO.TcsModulo
{
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.TCS0101.EDM;


    [EnableClientAccess()]
    [TcsModuloDomainServiceCustomAuthorization]
    public partial class TcsModuloDomainService : LinqToEntitiesDomainService<TCS0101>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// GetTcsModuloDoGrupoByEntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">entidade cuja a busca foi serializada</param>
        /// <returns>Grupo com um modulo como filho</returns>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [TcsModuloDoGrupoQueryCustomAuthorization]
        public IQueryable<TcsModuloDoGrupo> GetTcsModuloDoGrupoByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string means no criteria, giving an empty list that leads to the
            // match-all predicate below; any other text must deserialize as a List<EntitySearch>.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // The criteria are resolved against TcsModuloDoGrupo, the projected result type,
            // before the filter text is built.
            List<EntitySearch> filteredEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(TcsModuloDoGrupo), true);
            // GetEntityQueryExpression writes the predicate text into entityQueryExpression
            // through ref and adds the values it references to objectParameters, so the text and
            // the parameter list must travel together into Where.
            filteredEntitySearches.GetEntityQueryExpression(ref entityQueryExpression, objectParameters);
            // ObjectQuery.Where needs a predicate, so when no criteria produced any text the
            // literal "true" is used and every row matches.
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";
            // This is the Entity Framework Entity SQL overload of Where, which takes the predicate
            // as a string with ObjectParameter values, not a lambda.
            ObjectQuery<TCS_MODULO_DO_GRUPO> query = this.ObjectContext.TCS_MODULO_DO_GRUPO.Where(
                entityQueryExpression, objectParameters.ToArray());
            // Each filtered row is paired with its TCS_MODULO_GRUPO navigation, so the group
            // description and id come from the related group and the module uid comes from the row
            // itself.
            var queryModulo = from i in query.Select(en => new { entity0 = en, entity0Al1 = en.TCS_MODULO_GRUPO })
                               select new TcsModuloDoGrupo()
                               {
                                   DescGrupoModulo = i.entity0Al1.DESC_GRUPO_MODULO,
                                   IdGrupoModulo = i.entity0Al1.ID_GRUPO_MODULO,
                                   UidModulo = i.entity0.UID_MODULO,
                               };
            // The query is returned unexecuted, so it runs only when the caller or the domain
            // service framework enumerates it.
            return queryModulo;
        }

        /// <summary>
        /// GetJsonTcsModuloByEntitySearchNoAssociations
        /// </summary>
        /// <param name="serializedEntitySearch">entidade cuja a busca foi serializada</param>
        /// <returns>Modulos da aplicação</returns>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [TcsModuloQueryCustomAuthorization]
        public IQueryable<TcsModulo> GetJsonTcsModuloByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Applies the same criteria, projection and ordering as
            // GetTcsModuloByEntitySearchNoAssociations; only the HasSideEffects flag differs, and
            // in WCF RIA Services that setting decides whether the client sends the query by GET
            // or POST.
            return GetTcsModuloByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// GetTcsModuloByEntitySearchNoAssociations
        /// </summary>
        /// <param name="serializedEntitySearch">entidade cuja a busca foi serializada</param>
        /// <returns>Modulos da aplicação</returns>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [TcsModuloQueryCustomAuthorization]
        public IQueryable<TcsModulo> GetTcsModuloByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> filteredEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(TcsModulo), true);
            filteredEntitySearches.GetEntityQueryExpression(ref entityQueryExpression, objectParameters);
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";
            ObjectQuery<TCS_MODULO> query = this.ObjectContext.TCS_MODULO.Where(
                entityQueryExpression, objectParameters.ToArray());
            // The user name and user uid are taken from the module's TCS_USUARIO navigation; the
            // description, inactive flag and module uid come from the module row.
            var queryModulo = from i in query.Select(en => new { entity0 = en, entity0Al1 = en.TCS_USUARIO })
                               select new TcsModulo()
                               {
                                   DescModulo = i.entity0.DESC_MODULO,
                                   Inativo = i.entity0.INATIVO,
                                   NomeUsuario = i.entity0Al1.NOME_USUARIO,
                                   UidModulo = i.entity0.UID_MODULO,
                                   UidUsuario = i.entity0Al1.UID_USUARIO,
                               };
            // Ordering is applied after projection, on the DTO's DescModulo, so modules come back
            // sorted by description; the group and menu queries in this class add no ordering.
            return queryModulo.OrderBy(entity => entity.DescModulo);
        }

        /// <summary>
        /// GetTcsModuloMenuByEntitySearchNoAssociations
        /// </summary>
        /// <param name="serializedEntitySearch">entidade cuja a busca foi serializada</param>
        /// <returns>Menu da aplicação para um modulo</returns>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [TcsModuloMenuQueryCustomAuthorization]
        public IQueryable<TcsModuloMenu> GetJsonTcsModuloMenuByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates with the same serialized criteria; the result matches the menu query
            // below, with the query declared free of side effects.
            return GetTcsModuloMenuByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        ///  GetTcsModuloMenuByEntitySearchNoAssociations
        /// </summary>
        /// <param name="serializedEntitySearch">entidade cuja a busca foi serializada</param>
        /// <returns>Menu da aplicação para um modulo</returns>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [TcsModuloMenuQueryCustomAuthorization]
        public IQueryable<TcsModuloMenu> GetTcsModuloMenuByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> filteredEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(TcsModuloMenu), true);
            filteredEntitySearches.GetEntityQueryExpression(ref entityQueryExpression, objectParameters);
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";
            ObjectQuery<TCS_MODULO_MENU> query = this.ObjectContext.TCS_MODULO_MENU.Where(
                entityQueryExpression, objectParameters.ToArray());
            // The parent menu is reached through MODULO_MENU_SUPERIOR, so DescModuloMenuSuperior
            // and UidModuloMenuSuperior are the parent's DESC_MODULO_MENU and UID_MODULO_MENU,
            // while the other fields describe the menu row itself.
            var queryModulo = from i in query.Select(en => new { entity0 = en, entity0Al1 = en.MODULO_MENU_SUPERIOR })
                               select new TcsModuloMenu()
                               {
                                   DescModuloMenu = i.entity0.DESC_MODULO_MENU,
                                   DescModuloMenuSuperior = i.entity0Al1.DESC_MODULO_MENU,
                                   OrdemNavegacao = i.entity0.ORDEM_NAVEGACAO,
                                   UidModulo = i.entity0.UID_MODULO,
                                   UidModuloMenu = i.entity0.UID_MODULO_MENU,
                                   UidModuloMenuSuperior = i.entity0Al1.UID_MODULO_MENU,
                               };
            return queryModulo;
        }


        /// <summary>
        /// Exposes GetTcsTransacaoMenuByEntitySearchNoAssociations under the side-effect-free flag,
        /// passing the serialized criteria through unchanged and returning its query as is.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [TcsTransacaoMenuQueryCustomAuthorization]
        public IQueryable<TcsTransacaoMenu> GetJsonTcsTransacaoMenuByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetTcsTransacaoMenuByEntitySearchNoAssociations(serializedEntitySearch);
        }
        

    }
}
