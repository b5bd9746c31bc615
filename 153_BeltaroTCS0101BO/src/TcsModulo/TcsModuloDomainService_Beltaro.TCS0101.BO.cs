/*
 * Exposes a read-only RIA Services query that returns every module as a TcsModulo with its owning
 * user's name and id, ordered by module description. Each module also carries two nested lists
 * built from correlated subqueries: its menus (each with its parent menu's description and id and
 * the transaction entries under it) and the groups it belongs to. The whole projection is one LINQ
 * to Entities expression, so the store query runs only when the result is enumerated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.TCS0101.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;

namespace Beltaro.TCS0101.BO.TcsModulo
{
    public partial class TcsModuloDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects makes RIA Services send this query from the client as POST rather than
        /// GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsModuloQueryCustomAuthorization()]
        public IQueryable<TcsModulo> GetTcsModulo()
        {
            // Pairs each module with its TCS_USUARIO navigation so later projections read both
            // through moduloUsuario. Only the outer module list is sorted. The nested lists keep
            // store order, and OrdemNavegacao is copied but never used for sorting.
            return from entity0 in this.ObjectContext.TCS_MODULO
                   select new 
                   {
                       entity0,
                       entity0Al1 = entity0.TCS_USUARIO
                   } into moduloUsuario
                   orderby moduloUsuario.entity0.DESC_MODULO
                   select new TcsModulo {
                       // The Guid? cast lets a module with no related user produce a null
                       // UidUsuario instead of failing when the row is materialized.
                       DescModulo = moduloUsuario.entity0.DESC_MODULO, 
                       Inativo = moduloUsuario.entity0.INATIVO, 
                       NomeUsuario = moduloUsuario.entity0Al1.NOME_USUARIO, 
                       UidModulo = moduloUsuario.entity0.UID_MODULO, 
                       UidUsuario = (Nullable<System.Guid>)moduloUsuario.entity0Al1.UID_USUARIO, 
                       TcsModuloMenuList = from entity1 in this.ObjectContext.TCS_MODULO_MENU
                                           select new 
                                           {
                                               // Top-level menus have no MODULO_MENU_SUPERIOR. The
                                               // Guid? cast on UidModuloMenuSuperior below lets
                                               // such menus yield null, and DescModuloMenuSuperior
                                               // then comes through as null too.
                                               entity1,
                                               entity1Al1 = entity1.MODULO_MENU_SUPERIOR
                                           } into menuSuperior
                                           where (menuSuperior.entity1.UID_MODULO == moduloUsuario.entity0.UID_MODULO)
                                           select new TcsModuloMenu {
                                               // Menus are matched to the current module by
                                               // UID_MODULO, so a module without menus gets an
                                               // empty list.
                                               DescModuloMenu = menuSuperior.entity1.DESC_MODULO_MENU, 
                                               DescModuloMenuSuperior = menuSuperior.entity1Al1.DESC_MODULO_MENU, 
                                               OrdemNavegacao = menuSuperior.entity1.ORDEM_NAVEGACAO, 
                                               UidModulo = menuSuperior.entity1.UID_MODULO, 
                                               UidModuloMenu = menuSuperior.entity1.UID_MODULO_MENU, 
                                               UidModuloMenuSuperior = (Nullable<System.Guid>)menuSuperior.entity1Al1.UID_MODULO_MENU, 
                                               TcsTransacaoMenuList = from entity2 in this.ObjectContext.TCS_TRANSACAO_MENU
                                                                      where (entity2.UID_MODULO_MENU == menuSuperior.entity1.UID_MODULO_MENU)
                                                                      select new TcsTransacaoMenu {
                                                                          // Transaction entries are matched to their menu by
                                                                          // UID_MODULO_MENU. DescTransacao is set to a
                                                                          // constant rather than read from TCS_TRANSACAO_MENU.
                                                                          Inativo = entity2.INATIVO, 
                                                                          OrdemNavegacao = entity2.ORDEM_NAVEGACAO, 
                                                                          SugestaoBeltaro = entity2.SUGESTAO_BELTARO, 
                                                                          UidModuloMenu = entity2.UID_MODULO_MENU, 
                                                                          UidTransacao = entity2.UID_TRANSACAO, 
                                                                          DescTransacao = ""
                                                                      }
                                           }, 
                       TcsModuloDoGrupoList = from entity1 in this.ObjectContext.TCS_MODULO_DO_GRUPO
                                              select new 
                                              {
                                                  // Each module-group link is paired with its
                                                  // TCS_MODULO_GRUPO so the group's description and id
                                                  // can be projected.
                                                  entity1,
                                                  entity1Al1 = entity1.TCS_MODULO_GRUPO
                                              } into moduloGrupo
                                              where (moduloGrupo.entity1.UID_MODULO == moduloUsuario.entity0.UID_MODULO)
                                              select new TcsModuloDoGrupo {
                                                  // Only links whose UID_MODULO equals the current
                                                  // module are kept, so a module in no group gets an
                                                  // empty list.
                                                  DescGrupoModulo = moduloGrupo.entity1Al1.DESC_GRUPO_MODULO, 
                                                  IdGrupoModulo = moduloGrupo.entity1Al1.ID_GRUPO_MODULO, 
                                                  UidModulo = moduloGrupo.entity1.UID_MODULO
                                              }
                   };
        }
    }
}
