/*
 * Links a lot to its two child sets, installments and payments, on the server. FillDetails loads
 * both sets from the domain service and keeps only rows whose keys equal the lot's. Installments
 * match on LoteRemessa and CodigoFilialRemessa, and payments match on CodigoFilial,
 * LancamentoCaixa and Terminal. AdjustHierarchyForSaving uses the same keys to find unlinked
 * children in a change set. Before the save it records the index links in both directions, from
 * child to lot and from lot to children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{	
	public partial class LojaCaixaLote
	{
        public virtual void FillDetails(LjEtlLojaCaixaLancamentosDomainService context, string serializedEntitySearch = null)
        {
            // The service call gets only the search text. The Where after it applies the lot's
            // keys in memory, and ToArray fixes the result so later reads do not run the query
            // again.
            this.LojaCaixaLoteParcelaList = context.GetLojaCaixaLoteParcelaByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.LoteRemessa == this.LoteRemessa && r.CodigoFilialRemessa == this.CodigoFilialRemessa).ToArray();
			this.LojaCaixaLotePgtoList = context.GetLojaCaixaLotePgtoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodigoFilial == this.CodigoFilial && r.LancamentoCaixa == this.LancamentoCaixa && r.Terminal == this.Terminal).ToArray();
        }

        /// <summary>
        /// Returns true when either child set was linked. An entry is picked only if its child has
        /// no parent reference and both Associations and OriginalAssociations are null. A set is
        /// filled only while the lot's own list is still empty, so children that are already linked
        /// stay as they are.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool bAdjusted = false;
            List<ChangeSetEntry> associatedLojaCaixaLoteParcelaListChangeSetEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaCaixaLoteParcela && ((LojaCaixaLoteParcela)e.Entity).LojaCaixaLote == null && e.Associations == null && e.OriginalAssociations == null && ((LojaCaixaLoteParcela)e.Entity).LoteRemessa == this.LoteRemessa && ((LojaCaixaLoteParcela)e.Entity).CodigoFilialRemessa == this.CodigoFilialRemessa).ToList();
            // Example: the lot is at index 1 and two matching installments are at 3 and 5. Each
            // installment gets "LojaCaixaLote" -> [1], and the lot gets "LojaCaixaLoteParcelaList"
            // -> [3, 5].
            if (associatedLojaCaixaLoteParcelaListChangeSetEntities.Count > 0 && this.LojaCaixaLoteParcelaList.Count() == 0)
            {
                this.LojaCaixaLoteParcelaList = associatedLojaCaixaLoteParcelaListChangeSetEntities.Select(e => (LojaCaixaLoteParcela)e.Entity).ToList();              
                var associationKeys = new List<int>();
				int itemIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry item in associatedLojaCaixaLoteParcelaListChangeSetEntities)
                {
                    associationKeys.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((LojaCaixaLoteParcela)item.Entity).LojaCaixaLote = this;
                    item.Associations = new Dictionary<string, int[]>();
                    item.Associations.Add("LojaCaixaLote", new[] { itemIndex });
                }
                bAdjusted = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Dictionary.Add throws if the lot's entry already carries this key.
                entity.Associations.Add("LojaCaixaLoteParcelaList", associationKeys.ToArray());
            }
            // Links payments the same way. The lot's entry reuses any dictionary made by the
            // installment step above.
            List<ChangeSetEntry> associatedLojaCaixaLotePgtoListChangeSetEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaCaixaLotePgto && ((LojaCaixaLotePgto)e.Entity).LojaCaixaLote == null && e.Associations == null && e.OriginalAssociations == null && ((LojaCaixaLotePgto)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaCaixaLotePgto)e.Entity).LancamentoCaixa == this.LancamentoCaixa && ((LojaCaixaLotePgto)e.Entity).Terminal == this.Terminal).ToList();
            if (associatedLojaCaixaLotePgtoListChangeSetEntities.Count > 0 && this.LojaCaixaLotePgtoList.Count() == 0)
            {
                this.LojaCaixaLotePgtoList = associatedLojaCaixaLotePgtoListChangeSetEntities.Select(e => (LojaCaixaLotePgto)e.Entity).ToList();              
                var associationKeys = new List<int>();
				int itemIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry item in associatedLojaCaixaLotePgtoListChangeSetEntities)
                {
                    associationKeys.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((LojaCaixaLotePgto)item.Entity).LojaCaixaLote = this;
                    item.Associations = new Dictionary<string, int[]>();
                    item.Associations.Add("LojaCaixaLote", new[] { itemIndex });
                }
                bAdjusted = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("LojaCaixaLotePgtoList", associationKeys.ToArray());
            }
            return bAdjusted;
        }
	}
}
