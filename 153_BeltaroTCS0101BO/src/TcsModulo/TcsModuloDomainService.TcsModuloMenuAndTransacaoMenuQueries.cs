/*
 * Publishes read-only, projected queries over the module-menu and transaction-menu tables for the
 * domain service. Each Json-prefixed query carries HasSideEffects = false and returns its
 * unprefixed counterpart unchanged, so both names share one projection and the same authorization
 * attribute. The module-menu query pairs each menu with its superior menu and nests that menu's
 * transaction entries. All results stay deferred IQueryable expressions, so the domain service can
 * compose and run them against the database.
 */
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.TCS0101.EDM;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsModulo
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
    // Implements application logic using the TCS0101 context.
    public partial class TcsModuloDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// Same rows as GetTcsModuloMenu; it differs only in being flagged free of side effects.
        /// </summary>
        [TcsModuloMenuQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsModuloMenu> GetJsonTcsModuloMenu()
        {
            return GetTcsModuloMenu();
        }

        /// <summary>
        /// HasSideEffects = true is the only difference from the Json variant above; the projection
        /// is shared.
        /// </summary>
        [TcsModuloMenuQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsModuloMenu> GetTcsModuloMenu()
        {
            // The anonymous pair keeps each menu beside its MODULO_MENU_SUPERIOR navigation, so
            // the projection below can read both. Inside the expression tree this becomes part of
            // the SQL rather than a per-row load.
            var menus = ObjectContext.TCS_MODULO_MENU.Select(entity0 => new
            {
                entity0,
                entity0Al1 = entity0.MODULO_MENU_SUPERIOR
            });

            // TcsTransacaoMenuList is a correlated subquery that keeps the transaction-menu rows
            // whose UID_MODULO_MENU equals this menu's UID_MODULO_MENU. DescTransacao is set to an
            // empty string, not read from a column.
            return menus.Select(e => new TcsModuloMenu()
                                 {
                                     DescModuloMenu = e.entity0.DESC_MODULO_MENU,
                                     DescModuloMenuSuperior = e.entity0Al1.DESC_MODULO_MENU,
                                     OrdemNavegacao = e.entity0.ORDEM_NAVEGACAO,
                                     UidModulo = e.entity0.UID_MODULO,
                                     UidModuloMenu = e.entity0.UID_MODULO_MENU,
                                     UidModuloMenuSuperior = e.entity0Al1.UID_MODULO_MENU,

                                     TcsTransacaoMenuList = ObjectContext.TCS_TRANSACAO_MENU
                                                                    .Where(entity1 => entity1.UID_MODULO_MENU == e.entity0.UID_MODULO_MENU)
                                                                    .Select(entity1 => new TcsTransacaoMenu 
                                                                                        {
                                                                                            Inativo = entity1.INATIVO,
                                                                                            OrdemNavegacao = entity1.ORDEM_NAVEGACAO,
                                                                                            SugestaoBeltaro = entity1.SUGESTAO_BELTARO,
                                                                                            UidModuloMenu = entity1.UID_MODULO_MENU,
                                                                                            UidTransacao = entity1.UID_TRANSACAO,

                                                                                            DescTransacao = ""
                                                                                        })
                                 });
        }


        [TcsTransacaoMenuQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsTransacaoMenu> GetJsonTcsTransacaoMenu()
        {
            return GetTcsTransacaoMenu();
        }

        /// <summary>
        /// Projects every transaction-menu row into TcsTransacaoMenu with no filter. The field
        /// mapping matches the nested list in GetTcsModuloMenu, including the empty DescTransacao.
        /// </summary>
        [TcsTransacaoMenuQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsTransacaoMenu> GetTcsTransacaoMenu()
        {
            return ObjectContext.TCS_TRANSACAO_MENU.Select(entity0 => new TcsTransacaoMenu
                                 {
                                     Inativo = entity0.INATIVO,
                                     OrdemNavegacao = entity0.ORDEM_NAVEGACAO,
                                     SugestaoBeltaro = entity0.SUGESTAO_BELTARO,
                                     UidModuloMenu = entity0.UID_MODULO_MENU,
                                     UidTransacao = entity0.UID_TRANSACAO,

                                     DescTransacao = ""
                                 });
        }


        /// <summary>
        /// Passes GetTcsModuloDoGrupo through under the side-effect-free flag, following the same
        /// wrapper pattern as the other Json queries.
        /// </summary>
        [TcsModuloDoGrupoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsModuloDoGrupo> GetJsonTcsModuloDoGrupo()
        {
            return GetTcsModuloDoGrupo();
        }

    }
}
