/*
 * Returns modules filtered by client-supplied search criteria, each with its menus, those menus'
 * transaction entries and its module groups nested inside. The serialized criteria become
 * EntitySearch items, which are turned into an Entity SQL filter text plus ObjectParameter values.
 * That filter is applied to TCS_MODULO, and the rows are ordered by DESC_MODULO. Each row is
 * projected into a TcsModulo whose child lists come from correlated subqueries keyed on UID_MODULO
 * and UID_MODULO_MENU.
 */
namespace Beltaro.TCS0101.BO.TcsModulo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using System.Data.Objects;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.TCS0101.EDM;

    /// <summary>
    /// Classe de serviço de domínio para a entidade 'TcsModulo'.
    /// </summary>
    [EnableClientAccess()]
	[TcsModuloDomainServiceCustomAuthorization]
    public partial class TcsModuloDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=true makes the RIA Services client send this query as a POST rather than
        /// a GET, so a long serialized criteria string does not have to fit in the URL.
        /// </summary>
        [TcsModuloQueryCustomAuthorization]
        [Query(HasSideEffects=true)]
		public IQueryable<TcsModulo> GetTcsModuloByEntitySearch(string serializedEntitySearch)
		{
            // A null or empty string gives an empty criteria list, which leads to no filter text
            // and so to all modules.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The criteria are rewritten against the TcsModulo type before the filter is built, so
            // the names in the filter come from this rewritten list.
            List<EntitySearch> lstFieldEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(TcsModulo), true);
            // This fills filter by reference and appends to parameters. The filter text refers to
            // the current row through the alias "it", as Entity SQL builder methods expect, so the
            // parameter names it uses must match the objects added here.
            ObjectContextExtensions.GetEntityQueryExpression(lstFieldEntitySearch, ref filter, parameters, "", "it", 0);
            // Where needs a predicate, so "true" stands in when no criteria produced one and every
            // row then matches.
            if ( filter.IsNullOrEmpty() )
            	filter = "true";
            
			// The Nullable<Guid> casts let the user and superior-menu keys come out null when the
			// related row is absent. DescTransacao is always set to an empty string here.
			var query = ObjectContext.TCS_MODULO.Where(filter, parameters.ToArray()).Select(entity0 => new 
            {
                entity0, 
                entity0Al1 = entity0.TCS_USUARIO
            }).OrderBy(moduloUsuario => moduloUsuario.entity0.DESC_MODULO).Select(moduloUsuario => new TcsModulo
            {
                DescModulo = moduloUsuario.entity0.DESC_MODULO, 
                Inativo = moduloUsuario.entity0.INATIVO, 
                NomeUsuario = moduloUsuario.entity0Al1.NOME_USUARIO, 
                UidModulo = moduloUsuario.entity0.UID_MODULO, 
                UidUsuario = ((System.Nullable<Guid>)moduloUsuario.entity0Al1.UID_USUARIO), 
                TcsModuloMenuList = ObjectContext.TCS_MODULO_MENU.Where(entity1 => (entity1.UID_MODULO == moduloUsuario.entity0.UID_MODULO)).Select(entity1 => new 
                {
                    entity1, 
                    entity1Al1 = entity1.MODULO_MENU_SUPERIOR
                }).Select(menuSuperior => new TcsModuloMenu
                {
                    DescModuloMenu = menuSuperior.entity1.DESC_MODULO_MENU, 
                    DescModuloMenuSuperior = menuSuperior.entity1Al1.DESC_MODULO_MENU, 
                    OrdemNavegacao = menuSuperior.entity1.ORDEM_NAVEGACAO, 
                    UidModulo = menuSuperior.entity1.UID_MODULO, 
                    UidModuloMenu = menuSuperior.entity1.UID_MODULO_MENU, 
                    UidModuloMenuSuperior = ((System.Nullable<Guid>)menuSuperior.entity1Al1.UID_MODULO_MENU), 
                    TcsTransacaoMenuList = ObjectContext.TCS_TRANSACAO_MENU.Where(entity2 => (entity2.UID_MODULO_MENU == menuSuperior.entity1.UID_MODULO_MENU)).Select(entity2 => new TcsTransacaoMenu
                    {
                        Inativo = entity2.INATIVO, 
                        OrdemNavegacao = entity2.ORDEM_NAVEGACAO, 
                        SugestaoBeltaro = entity2.SUGESTAO_BELTARO, 
                        UidModuloMenu = entity2.UID_MODULO_MENU, 
                        UidTransacao = entity2.UID_TRANSACAO, 
                        DescTransacao = ""
                    })
                }), 
                TcsModuloDoGrupoList = ObjectContext.TCS_MODULO_DO_GRUPO.Where(entity1 => (entity1.UID_MODULO == moduloUsuario.entity0.UID_MODULO)).Select(entity1 => new 
                {
                    entity1, 
                    entity1Al1 = entity1.TCS_MODULO_GRUPO
                }).Select(moduloGrupo => new TcsModuloDoGrupo
                {
                    DescGrupoModulo = moduloGrupo.entity1Al1.DESC_GRUPO_MODULO, 
                    IdGrupoModulo = moduloGrupo.entity1Al1.ID_GRUPO_MODULO, 
                    UidModulo = moduloGrupo.entity1.UID_MODULO
                })
            });
			// The query is returned unexecuted, so the hosting framework can still compose it
			// before it runs against the database.
			return query;
		}
    }
}
