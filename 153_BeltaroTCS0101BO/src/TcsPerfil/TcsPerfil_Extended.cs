/*
 * Loads and links the five child collections of a profile. FillDetails runs one domain-service
 * query per child type, keeps the rows whose IdPerfil matches this profile, and recurses only into
 * transaction filters for their own details. AdjustHierarchyForSaving works on an incoming change
 * set: it finds child entries that arrived with no parent link, attaches them to this profile, and
 * writes index-based association maps on both sides so the save can pair each child with its
 * parent entry. Both methods match children by IdPerfil, so the key must already hold its final
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.Resources;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    public partial class TcsPerfil : Entity
    {
        #region Extended Methods

        #endregion

        /// <summary>
        /// serializedEntitySearch is passed unchanged to every query and to the recursive calls;
        /// with the default null, each query receives null. Each assignment replaces the previous
        /// collection with a new array, so earlier contents are discarded.
        /// </summary>
        public virtual void FillDetails(TcsPerfilDomainService context, string serializedEntitySearch = null)
        {
            // The IdPerfil filter is applied to what each query returns, so rows for other
            // profiles are dropped; a profile with no matching rows gets an empty array.
            this.TcsUsuarioPerfilList = context.GetTcsUsuarioPerfilByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdPerfil == this.IdPerfil).ToArray<TcsUsuarioPerfil>();
            this.TcsPerfilRegraModuloList = context.GetTcsPerfilRegraModuloByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdPerfil == this.IdPerfil).ToArray<TcsPerfilRegraModulo>();
            this.TcsPerfilRegraColunaList = context.GetTcsPerfilRegraColunaByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdPerfil == this.IdPerfil).ToArray<TcsPerfilRegraColuna>();
            this.TcsPerfilRegraTransacaoList = context.GetTcsPerfilRegraTransacaoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdPerfil == this.IdPerfil).ToArray<TcsPerfilRegraTransacao>();
            this.TcsPerfilTransacaoFiltroList = context.GetTcsPerfilTransacaoFiltroByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdPerfil == this.IdPerfil).ToArray<TcsPerfilTransacaoFiltro>();

            // Only transaction filters have a child level of their own in the composition
            // hierarchy declared on the class, so only they get FillDetails. This loop must run
            // after the list above is assigned.
            foreach (var child in this.TcsPerfilTransacaoFiltroList)
            {
                child.FillDetails(context, serializedEntitySearch);
            }
        }

        /// <summary>
        /// Returns true when at least one of the five child groups was attached. Each child type
        /// goes through the same steps: select orphan entries, adopt them only if this profile's
        /// matching list is still empty, link each child back to this entity, and record indexes in
        /// both Associations maps. Example: with the parent at index 0 and two unlinked
        /// TcsUsuarioPerfil entries at 3 and 5, each child gets TcsPerfil = [0] and the parent gets
        /// TcsUsuarioPerfilList = [3, 5].
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool adjusted = false;

            // An entry qualifies only if it has no parent reference, no Associations and no
            // OriginalAssociations, and its IdPerfil equals this profile's key. Once this method
            // links an entry, the entry has Associations and no longer matches.
            List<ChangeSetEntry> tcsUsuarioPerfilChildEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsUsuarioPerfil && ((TcsUsuarioPerfil)e.Entity).TcsPerfil == null && e.Associations == null && e.OriginalAssociations == null && ((TcsUsuarioPerfil)e.Entity).IdPerfil == this.IdPerfil).ToList();
            // A non-empty list means the children arrived already attached, so the group is left
            // alone even when orphan entries exist. The getter never returns null, so Count() is
            // safe here.
            if (tcsUsuarioPerfilChildEntries.Count > 0 && this.TcsUsuarioPerfilList.Count() == 0)
            {
                this.TcsUsuarioPerfilList = tcsUsuarioPerfilChildEntries.Select(e => (TcsUsuarioPerfil)e.Entity).ToList<TcsUsuarioPerfil>();
                List<int> associationIndexes = new List<int>();
                // IndexOf gives the parent's position in the change set. If entity is not in
                // ChangeSetEntries, the result is -1, and that value is stored in every child's
                // map.
                int indexChangeSetEntryParent = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry cen in tcsUsuarioPerfilChildEntries)
                {
                    // Child indexes are collected in the order Where yielded the entries, which is
                    // change-set order.
                    associationIndexes.Add(changeSet.ChangeSetEntries.IndexOf(cen));
                    ((TcsUsuarioPerfil)cen.Entity).TcsPerfil = this;
                    // A fresh map replaces the null Associations that the filter required, so
                    // nothing already on the child is overwritten.
                    cen.Associations = new Dictionary<String, int[]>();
                    ((Dictionary<String, int[]>)cen.Associations).Add("TcsPerfil", new int[] { indexChangeSetEntryParent });
                }
                adjusted = true;
                // The parent's map is created on first use and shared by all five groups.
                // Dictionary.Add throws if the same list key is already present.
                if (entity.Associations == null) entity.Associations = new Dictionary<String, int[]>();
                ((Dictionary<String, int[]>)entity.Associations).Add("TcsUsuarioPerfilList", associationIndexes.ToArray());
            }
            // Module rules go through the same adopt-and-link steps as the user links above and
            // are recorded under TcsPerfilRegraModuloList.
            List<ChangeSetEntry> tcsPerfilRegraModuloChildEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsPerfilRegraModulo && ((TcsPerfilRegraModulo)e.Entity).TcsPerfil == null && e.Associations == null && e.OriginalAssociations == null && ((TcsPerfilRegraModulo)e.Entity).IdPerfil == this.IdPerfil).ToList();
            if (tcsPerfilRegraModuloChildEntries.Count > 0 && this.TcsPerfilRegraModuloList.Count() == 0)
            {
                this.TcsPerfilRegraModuloList = tcsPerfilRegraModuloChildEntries.Select(e => (TcsPerfilRegraModulo)e.Entity).ToList<TcsPerfilRegraModulo>();
                List<int> associationIndexes = new List<int>();
                int indexChangeSetEntryParent = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry cen in tcsPerfilRegraModuloChildEntries)
                {
                    associationIndexes.Add(changeSet.ChangeSetEntries.IndexOf(cen));
                    ((TcsPerfilRegraModulo)cen.Entity).TcsPerfil = this;
                    cen.Associations = new Dictionary<String, int[]>();
                    ((Dictionary<String, int[]>)cen.Associations).Add("TcsPerfil", new int[] { indexChangeSetEntryParent });
                }
                adjusted = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<String, int[]>();
                ((Dictionary<String, int[]>)entity.Associations).Add("TcsPerfilRegraModuloList", associationIndexes.ToArray());
            }
            // Column rules use the same selection and linking and are recorded under
            // TcsPerfilRegraColunaList.
            List<ChangeSetEntry> tcsPerfilRegraColunaChildEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsPerfilRegraColuna && ((TcsPerfilRegraColuna)e.Entity).TcsPerfil == null && e.Associations == null && e.OriginalAssociations == null && ((TcsPerfilRegraColuna)e.Entity).IdPerfil == this.IdPerfil).ToList();
            if (tcsPerfilRegraColunaChildEntries.Count > 0 && this.TcsPerfilRegraColunaList.Count() == 0)
            {
                this.TcsPerfilRegraColunaList = tcsPerfilRegraColunaChildEntries.Select(e => (TcsPerfilRegraColuna)e.Entity).ToList<TcsPerfilRegraColuna>();
                List<int> associationIndexes = new List<int>();
                int indexChangeSetEntryParent = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry cen in tcsPerfilRegraColunaChildEntries)
                {
                    associationIndexes.Add(changeSet.ChangeSetEntries.IndexOf(cen));
                    ((TcsPerfilRegraColuna)cen.Entity).TcsPerfil = this;
                    cen.Associations = new Dictionary<String, int[]>();
                    ((Dictionary<String, int[]>)cen.Associations).Add("TcsPerfil", new int[] { indexChangeSetEntryParent });
                }
                adjusted = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<String, int[]>();
                ((Dictionary<String, int[]>)entity.Associations).Add("TcsPerfilRegraColunaList", associationIndexes.ToArray());
            }
            // Transaction rules use the same selection and linking and are recorded under
            // TcsPerfilRegraTransacaoList.
            List<ChangeSetEntry> tcsPerfilRegraTransacaoChildEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsPerfilRegraTransacao && ((TcsPerfilRegraTransacao)e.Entity).TcsPerfil == null && e.Associations == null && e.OriginalAssociations == null && ((TcsPerfilRegraTransacao)e.Entity).IdPerfil == this.IdPerfil).ToList();
            if (tcsPerfilRegraTransacaoChildEntries.Count > 0 && this.TcsPerfilRegraTransacaoList.Count() == 0)
            {
                this.TcsPerfilRegraTransacaoList = tcsPerfilRegraTransacaoChildEntries.Select(e => (TcsPerfilRegraTransacao)e.Entity).ToList<TcsPerfilRegraTransacao>();
                List<int> associationIndexes = new List<int>();
                int indexChangeSetEntryParent = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry cen in tcsPerfilRegraTransacaoChildEntries)
                {
                    associationIndexes.Add(changeSet.ChangeSetEntries.IndexOf(cen));
                    ((TcsPerfilRegraTransacao)cen.Entity).TcsPerfil = this;
                    cen.Associations = new Dictionary<String, int[]>();
                    ((Dictionary<String, int[]>)cen.Associations).Add("TcsPerfil", new int[] { indexChangeSetEntryParent });
                }
                adjusted = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<String, int[]>();
                ((Dictionary<String, int[]>)entity.Associations).Add("TcsPerfilRegraTransacaoList", associationIndexes.ToArray());
            }
            // Transaction filters are handled like the other groups, but right after its parent
            // link is set, each adopted filter runs its own AdjustHierarchyForSaving. Its children
            // can then find it with the same index scheme.
            List<ChangeSetEntry> tcsPerfilTransacaoFiltroChildEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsPerfilTransacaoFiltro && ((TcsPerfilTransacaoFiltro)e.Entity).TcsPerfil == null && e.Associations == null && e.OriginalAssociations == null && ((TcsPerfilTransacaoFiltro)e.Entity).IdPerfil == this.IdPerfil).ToList();
            if (tcsPerfilTransacaoFiltroChildEntries.Count > 0 && this.TcsPerfilTransacaoFiltroList.Count() == 0)
            {
                this.TcsPerfilTransacaoFiltroList = tcsPerfilTransacaoFiltroChildEntries.Select(e => (TcsPerfilTransacaoFiltro)e.Entity).ToList<TcsPerfilTransacaoFiltro>();
                List<int> associationIndexes = new List<int>();
                int indexChangeSetEntryParent = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry cen in tcsPerfilTransacaoFiltroChildEntries)
                {
                    associationIndexes.Add(changeSet.ChangeSetEntries.IndexOf(cen));
                    ((TcsPerfilTransacaoFiltro)cen.Entity).TcsPerfil = this;
                    cen.Associations = new Dictionary<String, int[]>();
                    ((Dictionary<String, int[]>)cen.Associations).Add("TcsPerfil", new int[] { indexChangeSetEntryParent });
                    ((TcsPerfilTransacaoFiltro)cen.Entity).AdjustHierarchyForSaving(cen, changeSet);
                }
                adjusted = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<String, int[]>();
                ((Dictionary<String, int[]>)entity.Associations).Add("TcsPerfilTransacaoFiltroList", associationIndexes.ToArray());
            }
            // False means no group changed: either no orphan entries matched, or every matching
            // list was already filled.
            return adjusted;
        }
    }
}
