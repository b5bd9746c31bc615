/*
 * Handles submitted change-set operations for menu transactions and module-group links, and
 * answers which modules of a module group a user may open. Each insert, update and delete method
 * first checks whether the entity's parent is being deleted in the same change set and, if so,
 * does nothing; otherwise it hands the entity, the operation and the parent to ApplyChanges on the
 * shared ObjectContext. The access query merges the user's own module rules with those of the
 * user's active profiles into one rule per module and drops denied modules. It then keeps only
 * active modules of the requested group, taken from both this context and the authorization
 * service, ordered by description.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101.BO.TcsAutorizacao;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsModulo
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
    public partial class TcsModuloDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// The Insert attribute registers this method as the domain-service insert operation for
        /// TcsTransacaoMenu, and the custom authorization attribute applies to each call.
        /// </summary>
        [Insert()]
        [TcsTransacaoMenuInsertCustomAuthorization]
        public void InsertTcsTransacaoMenu(TcsTransacaoMenu entity)
        {
            // A missing parent or missing change set does not block the insert; only a parent
            // TcsModuloMenu marked Delete in the current change set skips it.
            if (entity.TcsModuloMenu.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsModuloMenu) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TcsModuloMenu);
            }
        }

        [TcsTransacaoMenuDeleteCustomAuthorization]
        [Delete()]
        public void DeleteTcsTransacaoMenu(TcsTransacaoMenu entity)
        {
            // Same parent rule as the insert: when the TcsModuloMenu itself is being deleted in
            // this change set, this child delete is skipped.
            if (entity.TcsModuloMenu.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsModuloMenu) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TcsModuloMenu);
            }
        }

        /// <summary>
        /// Atualiza todos os dados da entidade TcsModuloDoGrupo no banco de dados.
        /// </summary>
        /// <param name="entity"></param>
        [TcsModuloDoGrupoUpdateCustomAuthorization]
        [Update()]
        public void UpdateTcsModuloDoGrupo(TcsModuloDoGrupo entity)
        {
            // The guard uses the parent TcsModulo, so an update of a link whose module is being
            // deleted in the same submission is skipped.
            if (entity.TcsModulo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsModulo) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TcsModulo);
            }
        }

        [TcsModuloDoGrupoInsertCustomAuthorization]
        [Insert()]
        public void InsertTcsModuloDoGrupo(TcsModuloDoGrupo entity)
        {
            // The parent TcsModulo is passed as the last argument of ApplyChanges, alongside the
            // Insert operation.
            if (entity.TcsModulo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsModulo) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TcsModulo);
            }
        }

        [TcsModuloDoGrupoDeleteCustomAuthorization]
        [Delete()]
        public void DeleteTcsModuloDoGrupo(TcsModuloDoGrupo entity)
        {
            // Skipped when the owning TcsModulo is deleted in the same change set; otherwise the
            // link is deleted through ApplyChanges.
            if (entity.TcsModulo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.TcsModulo) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TcsModulo);
            }
        }

        /// <summary>
        /// Lista os módulos do grupo de módulos conforme o usuário e verificar se o  mesmo possue a autorização ou não e envia os módulos para tela.
        /// </summary>
        /// <param name="uidUsuario"></param>
        /// <param name="idModuloGrupo"></param>
        /// <returns>IEnumerable<TcsModulo></returns>
        /// <exception cref="DomainException"></exception>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsModulo> GetTcsModuloByUserAccess(Guid uidUsuario, int idModuloGrupo)
        {
            // Holds the merged result, one entry per UidModulo, built by the loop below.
            List<TcsModuloAccess> tcsModuloAccess = new List<TcsModuloAccess>();
            try
            {
                List<int> tcsPerfil;
                List<TcsModuloAccess> tcsModuloAccessUsuario;
                List<TcsModuloAccess> tcsModuloAccessPerfil;

                // A separate authorization domain service is created here; it is used both to look
                // up the user and to read its own module list later.
                TcsAutorizacaoDomainService service = new TcsAutorizacaoDomainService();
                var user = service.GetUser(uidUsuario);

                // An unknown user gets an empty result instead of an exception.
                if (user.IsNull())
                {
                    return new List<TcsModulo>();
                }

                // IDs of the user's profiles that are not inactive; only these profiles contribute
                // rules.
                tcsPerfil = (from result1 in this.ObjectContext.TCS_USUARIO_PERFIL
                             let result = result1.TCS_PERFIL
                             where !result.INATIVO && result1.UID_USUARIO == uidUsuario
                             select result.ID_PERFIL).ToList();

                // Rules attached directly to the user, tagged with the Usuario origin so they can
                // take precedence during the merge.
                tcsModuloAccessUsuario = (from result in this.ObjectContext.TCS_USUARIO_REGRA_MODULO
                                          where result.TCS_USUARIO.UID_USUARIO == uidUsuario
                                          select new TcsModuloAccess { UidModulo = result.UID_MODULO, RegraAcesso = result.LX_REGRA_ACESSO_MODULO, Origem = (int)TcsModuloAccessEnum.Usuario }).ToList();

                // Rules of the user's active profiles, tagged with the Perfil origin; an empty
                // profile list yields no rows here.
                tcsModuloAccessPerfil = (from result in this.ObjectContext.TCS_PERFIL_REGRA_MODULO
                                         where tcsPerfil.Contains(result.TCS_PERFIL.ID_PERFIL)
                                         select new TcsModuloAccess { UidModulo = result.UID_MODULO, RegraAcesso = result.LX_REGRA_ACESSO_MODULO, Origem = (int)TcsModuloAccessEnum.Perfil }).ToList();

                // Efetua a união das duas listas
                var toList_stageMergeColl = tcsModuloAccessUsuario.Union(tcsModuloAccessPerfil).ToList().OrderBy(i => i.UidModulo).OrderBy(i => i.Origem).OrderBy(i => i.RegraAcesso).ToList();

                // Because LINQ OrderBy is stable and each call replaces the previous primary key,
                // the list is ordered by RegraAcesso first, then Origem, then UidModulo, which
                // fixes which rule of a module is seen first.
                foreach (var item in toList_stageMergeColl)
                {
                    // The Where is lazy and is evaluated against the current contents of
                    // tcsModuloAccess each time it is read.
                    var stageMergeColl = tcsModuloAccess.Where(i => i.UidModulo == item.UidModulo);

                    if (stageMergeColl.Count() == 0)
                    {
                        // The first rule met for a module is copied in, so later edits never touch
                        // the source items.
                        tcsModuloAccess.Add(new TcsModuloAccess(item.UidModulo, item.RegraAcesso, item.Origem));
                    }
                    else
                    {
                        var tcsModuloAccessEntity = stageMergeColl.First();
                        // A user rule always replaces an entry that came from a profile, whatever
                        // the values. For example, a profile grants a module and the user is
                        // denied it: the entry ends with the user's denial.
                        if (item.Origem == (int)TcsModuloAccessEnum.Usuario && tcsModuloAccessEntity.Origem != item.Origem)
                        {
                            tcsModuloAccessEntity.RegraAcesso = item.RegraAcesso;
                            tcsModuloAccessEntity.Origem = item.Origem;
                        }
                        else if (tcsModuloAccessEntity.Origem == item.Origem && tcsModuloAccessEntity.RegraAcesso < item.RegraAcesso && item.RegraAcesso == (int)TcsModuloAccessRegraAcessoModuloEnum.AcessoPermitido)
                        {
                            // Within the same origin, the entry is only ever raised to
                            // AcessoPermitido, and only when that value is greater than the one
                            // already held.
                            tcsModuloAccessEntity.RegraAcesso = item.RegraAcesso;
                        }
                    }
                }

                // Denied modules are removed; modules with no rule at all were never added, so the
                // join below excludes them as well.
                tcsModuloAccess = tcsModuloAccess.Where(i => i.RegraAcesso != (int)TcsModuloAccessRegraAcessoModuloEnum.AcessoNegado).ToList();

                //Listar os módulos que pertencem aquele grupo de módulo.
                List<Guid> tcsModulodoGrupo = (from result in this.ObjectContext.TCS_MODULO_DO_GRUPO
                                               where result.ID_GRUPO_MODULO == idModuloGrupo
                                               select result.UID_MODULO).ToList();

                // Listar o modulo e sua descrição.
                var listTcsModulo = (from result in this.ObjectContext.TCS_MODULO
                                     where !result.INATIVO && tcsModulodoGrupo.Contains(result.UID_MODULO)
                                     select new { UidModulo = result.UID_MODULO, DescModulo = result.DESC_MODULO }).ToList();

                // Pegar os modulos de autorização ativos que estão no grupo de modulo.
                var tcsModuloAutorizacao = (from i in service.GetTcsModuloAutorizacaoNoAssociations()
                                            where !i.Inativo && tcsModulodoGrupo.Contains(i.UidModulo)
                                            select new { i.UidModulo, i.DescModulo }).ToList();


                // Unir as duas listas de módulos sem repetição.
                var List = listTcsModulo.Union(tcsModuloAutorizacao).ToList().Distinct().ToList();

                //Enviar os módulos para tela e ordenar pelo nome do modulo (ASC).
                return List.Join(tcsModuloAccess, result => result.UidModulo, result1 => result1.UidModulo,
                  (result, result1) => new TcsModulo { UidModulo = result.UidModulo, DescModulo = result.DescModulo })
                  .OrderBy(i => i.DescModulo);

            }
            catch (Exception exception)
            {
                // Any failure, including errors in the later queries and the join, is rethrown as
                // a DomainException carrying only the original message.
                throw new DomainException(exception.Message);
            }
        }
    }
}
