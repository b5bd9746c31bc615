/*
 * Exposes read-only queries over the Entity Framework context that project rows into flat objects,
 * copying a few fields from one related entity instead of returning the association itself. Each
 * query builds a LINQ expression over an ObjectContext entity set and returns it as IQueryable
 * without running it, so callers can add filters or paging before any SQL is sent. Each GetJson
 * method returns the query of the matching Get method unchanged; it differs only in being marked
 * HasSideEffects=false. Every query is guarded by its own custom authorization attribute.
 */
using System.Linq;

namespace Beltaro.TCS0101.BO.TcsModulo {
    
    
    /// <summary>
    /// Customização do DomainService TcsModuloDomainService.
    /// </summary>
    public partial class TcsModuloDomainService : global::System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<global::Beltaro.TCS0101.EDM.TCS0101>, global::Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// Customização da consulta GetTcsModuloDoGrupo.
        /// Autorizado por TcsModuloDoGrupoQueryCustomAuthorizationAttribute.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [TcsModuloDoGrupoQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<TcsModuloDoGrupo> GetTcsModuloDoGrupo() {
            // The let binding reads the related group through its navigation property, so the
            // projection carries only the group's description and ID rather than a loaded group
            // entity.
            global::System.Linq.IQueryable<TcsModuloDoGrupo> result =
                from entity0 in base.ObjectContext.TCS_MODULO_DO_GRUPO
                let entity0Al1 = entity0.TCS_MODULO_GRUPO
                select new TcsModuloDoGrupo {
                    DescGrupoModulo = entity0Al1.DESC_GRUPO_MODULO,
                    IdGrupoModulo = entity0Al1.ID_GRUPO_MODULO,
                    UidModulo = entity0.UID_MODULO
                };
            // Nothing is executed here; the query runs when the returned IQueryable is enumerated,
            // after any operators the caller adds.
            return result;
        }
        
        /// <summary>
        /// JSON customizado de GetTcsModuloNoAssociations.
        /// Autorizado por TcsModuloQueryCustomAuthorizationAttribute.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [TcsModuloQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<TcsModulo> GetJsonTcsModuloNoAssociations() {
            // Both this method and GetTcsModuloNoAssociations use the same authorization
            // attribute, so this JSON variant grants no access beyond the base query.
            return this.GetTcsModuloNoAssociations();
        }
        
        /// <summary>
        /// Customização da consulta GetTcsModuloNoAssociations.
        /// Autorizado por TcsModuloQueryCustomAuthorizationAttribute.
        /// </summary>
        [TcsModuloQueryCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public global::System.Linq.IQueryable<TcsModulo> GetTcsModuloNoAssociations() {
            // This is the only query here with an orderby; rows come back sorted by module
            // description before any caller ordering is applied.
            global::System.Linq.IQueryable<TcsModulo> result =
                from entity0 in base.ObjectContext.TCS_MODULO
                let entity0Al1 = entity0.TCS_USUARIO
                orderby entity0.DESC_MODULO
                select new TcsModulo {
                    // Because UidUsuario is cast to Guid?, a module with no linked user can still
                    // be projected with a null user ID instead of failing on a missing value.
                    DescModulo = entity0.DESC_MODULO,
                    Inativo = entity0.INATIVO,
                    NomeUsuario = entity0Al1.NOME_USUARIO,
                    UidModulo = entity0.UID_MODULO,
                    UidUsuario = (global::System.Guid?)entity0Al1.UID_USUARIO
                };
            return result;
        }
        
        /// <summary>
        /// JSON customizado de GetTcsModuloMenuNoAssociations.
        /// Autorizado por TcsModuloMenuQueryCustomAuthorizationAttribute.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [TcsModuloMenuQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<TcsModuloMenu> GetJsonTcsModuloMenuNoAssociations() {
            // Returns the base menu query unchanged, so any change to its projection also changes
            // this JSON output.
            return this.GetTcsModuloMenuNoAssociations();
        }
        
        /// <summary>
        /// Customização da consulta GetTcsModuloMenuNoAssociations.
        /// Autorizado por TcsModuloMenuQueryCustomAuthorizationAttribute.
        /// </summary>
        [TcsModuloMenuQueryCustomAuthorization()]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public global::System.Linq.IQueryable<TcsModuloMenu> GetTcsModuloMenuNoAssociations() {
            // The navigation is a self-reference to the parent menu; a top-level menu has no
            // parent, which is why UidModuloMenuSuperior is cast to Guid?.
            global::System.Linq.IQueryable<TcsModuloMenu> result =
                from entity0 in base.ObjectContext.TCS_MODULO_MENU
                let entity0Al1 = entity0.MODULO_MENU_SUPERIOR
                select new TcsModuloMenu {
                    DescModuloMenu = entity0.DESC_MODULO_MENU,
                    DescModuloMenuSuperior = entity0Al1.DESC_MODULO_MENU,
                    OrdemNavegacao = entity0.ORDEM_NAVEGACAO,
                    UidModulo = entity0.UID_MODULO,
                    UidModuloMenu = entity0.UID_MODULO_MENU,
                    UidModuloMenuSuperior = (global::System.Guid?)entity0Al1.UID_MODULO_MENU
                };
            // No orderby is applied, so row order is not guaranteed unless the caller sorts, for
            // example by OrdemNavegacao.
            return result;
        }
        
        /// <summary>
        /// JSON customizado de GetTcsTransacaoMenuNoAssociations.
        /// Autorizado por TcsTransacaoMenuQueryCustomAuthorizationAttribute.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [TcsTransacaoMenuQueryCustomAuthorization()]
        public global::System.Linq.IQueryable<TcsTransacaoMenu> GetJsonTcsTransacaoMenuNoAssociations() {
            // Delegates to GetTcsTransacaoMenuNoAssociations and returns its query unexecuted,
            // under the TcsTransacaoMenu authorization attribute.
            return this.GetTcsTransacaoMenuNoAssociations();
        }
    }
}
