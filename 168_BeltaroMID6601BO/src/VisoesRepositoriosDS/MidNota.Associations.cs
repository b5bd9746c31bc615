/*
 * Links a MidNota to the child entities of the same submitted change set before the domain service
 * saves them. The only method makes one pass per child type. Each pass finds unlinked entries
 * whose foreign key equals this note's IdNota and sets the object references on both sides. It
 * also writes association maps of change-set entry indexes into both the parent entry and each
 * child entry. Lot children are passed on to their own AdjustHierarchyForSaving, so grandchildren
 * are linked in the same call.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;

	#region MidNota
	public partial class MidNota
	{
		#region Changeset Hierarchy Adjustment
		/// <summary>
		/// The entity argument must be the change-set entry that holds this instance, because its
		/// index becomes the parent reference in every child. For example, with entries [0: this
		/// note, 1: Nfc, 2: Nfc], each Nfc entry gets Associations {"MidNota": [0]} and the note
		/// entry gets "MidNotaNfcList": [1, 2]. Each child type is handled by its own block, in a
		/// fixed order. The result is true when at least one block linked children and false when
		/// none did.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false unless some block below finds matching children, so callers can tell
			// whether the change set was touched.
			bool isAdjusted = false;

			// Dealing with links of the sub hierarchy in the DTO graph
			var MidNotaNfcList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaNfc && ((MidNotaNfc)e.Entity).MidNota == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaNfc)e.Entity).IdNota == IdNota).ToList();
			// A block acts only when candidates exist and this note's own collection is still
			// empty. A note whose collection already holds Nfc children is left alone even if more
			// unlinked entries match.
			if (MidNotaNfcList.Count > 0 && this.MidNotaNfcList.Count() == 0)
			{
				// The collection is replaced with the matched entities in change-set order, not
				// merged.
				this.MidNotaNfcList = MidNotaNfcList.Select(e => (MidNotaNfc)e.Entity).ToList();
				// IndexOf gives positions within ChangeSetEntries. Association arrays refer to
				// other entries by these positions, not by keys.
				var associationEntries = new List<Int32>(); var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var associationEntry in MidNotaNfcList)
				{
					// The child's index is collected in the same order as the collection filled
					// above, so the parent's association array lines up with it.
					associationEntries.Add(changeSet.ChangeSetEntries.IndexOf(associationEntry));
					((MidNotaNfc)associationEntry.Entity).MidNota = this;
					// A fresh dictionary is assigned rather than added to. This is possible
					// because the filter only admits entries whose Associations was null.
					associationEntry.Associations = new Dictionary<string, Int32[]>();
					// Each child points back to exactly one parent entry, the index of this note's
					// entry.
					associationEntry.Associations.Add("MidNota", new Int32[] { entityIndex });
				}
				// Marking adjustment only inside the block keeps the result false when no child of
				// this type matched.
				isAdjusted = true;
				// The parent entry's map is created on first use and shared by every later block
				// in this call, so each block adds its own key to the same dictionary.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, Int32[]>();
				}
				// Dictionary.Add throws if the key already exists, so this relies on the entry not
				// already carrying a "MidNotaNfcList" association. The Count() check above and the
				// null-association filter keep a repeated call from reaching this line for the
				// same children.
				entity.Associations.Add("MidNotaNfcList", associationEntries.ToArray());
			}

			// Same matching rules as the Nfc block: the entity has no MidNota reference, no
			// current or original associations, and an IdNota equal to this note's.
			var MidNotaNfcEventoList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaNfcEvento && ((MidNotaNfcEvento)e.Entity).MidNota == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaNfcEvento)e.Entity).IdNota == IdNota).ToList();
			if (MidNotaNfcEventoList.Count > 0 && this.MidNotaNfcEventoList.Count() == 0)
			{
				this.MidNotaNfcEventoList = MidNotaNfcEventoList.Select(e => (MidNotaNfcEvento)e.Entity).ToList();
				var associationEntries = new List<Int32>(); var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var associationEntry in MidNotaNfcEventoList)
				{
					associationEntries.Add(changeSet.ChangeSetEntries.IndexOf(associationEntry));
					((MidNotaNfcEvento)associationEntry.Entity).MidNota = this;
					associationEntry.Associations = new Dictionary<string, Int32[]>();
					associationEntry.Associations.Add("MidNota", new Int32[] { entityIndex });
				}
				isAdjusted = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, Int32[]>();
				}
				entity.Associations.Add("MidNotaNfcEventoList", associationEntries.ToArray());
			}

			// Log children are matched on IdNotaFk rather than IdNota. Any change to key names
			// must keep each type's filter on its own foreign-key property.
			var MidNotaNfcLogList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaNfcLog && ((MidNotaNfcLog)e.Entity).MidNota == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaNfcLog)e.Entity).IdNotaFk == IdNota).ToList();
			if (MidNotaNfcLogList.Count > 0 && this.MidNotaNfcLogList.Count() == 0)
			{
				this.MidNotaNfcLogList = MidNotaNfcLogList.Select(e => (MidNotaNfcLog)e.Entity).ToList();
				var associationEntries = new List<Int32>(); var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var associationEntry in MidNotaNfcLogList)
				{
					associationEntries.Add(changeSet.ChangeSetEntries.IndexOf(associationEntry));
					((MidNotaNfcLog)associationEntry.Entity).MidNota = this;
					associationEntry.Associations = new Dictionary<string, Int32[]>();
					associationEntry.Associations.Add("MidNota", new Int32[] { entityIndex });
				}
				isAdjusted = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, Int32[]>();
				}
				entity.Associations.Add("MidNotaNfcLogList", associationEntries.ToArray());
			}

			// Lot children match on IdNotaFk as well. This block differs from the others because
			// each linked lot then runs its own hierarchy adjustment.
			var MidNotaLoteList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaLote && ((MidNotaLote)e.Entity).MidNota == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaLote)e.Entity).IdNotaFk == IdNota).ToList();
			if (MidNotaLoteList.Count > 0 && this.MidNotaLoteList.Count() == 0)
			{
				this.MidNotaLoteList = MidNotaLoteList.Select(e => (MidNotaLote)e.Entity).ToList();
				var associationEntries = new List<Int32>(); var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var associationEntry in MidNotaLoteList)
				{
					// The recursive AdjustHierarchyForSaving call comes after the lot's
					// Associations has been set. That order keeps the lot from being picked up
					// again as an unlinked entry, and the lot can then link its own children with
					// its entry as parent.
					associationEntries.Add(changeSet.ChangeSetEntries.IndexOf(associationEntry));
					((MidNotaLote)associationEntry.Entity).MidNota = this;
					associationEntry.Associations = new Dictionary<string, Int32[]>();
					associationEntry.Associations.Add("MidNota", new Int32[] { entityIndex });
					((MidNotaLote)associationEntry.Entity).AdjustHierarchyForSaving(associationEntry, changeSet);
				}
				isAdjusted = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, Int32[]>();
				}
				entity.Associations.Add("MidNotaLoteList", associationEntries.ToArray());
			}

			// Entrada children match on IdNota. Their entries take the same back-reference key
			// "MidNota" as every other child type.
			var MidNotaEntradaList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaEntrada && ((MidNotaEntrada)e.Entity).MidNota == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaEntrada)e.Entity).IdNota == IdNota).ToList();
			if (MidNotaEntradaList.Count > 0 && this.MidNotaEntradaList.Count() == 0)
			{
				this.MidNotaEntradaList = MidNotaEntradaList.Select(e => (MidNotaEntrada)e.Entity).ToList();
				var associationEntries = new List<Int32>(); var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var associationEntry in MidNotaEntradaList)
				{
					associationEntries.Add(changeSet.ChangeSetEntries.IndexOf(associationEntry));
					((MidNotaEntrada)associationEntry.Entity).MidNota = this;
					associationEntry.Associations = new Dictionary<string, Int32[]>();
					associationEntry.Associations.Add("MidNota", new Int32[] { entityIndex });
				}
				isAdjusted = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, Int32[]>();
				}
				entity.Associations.Add("MidNotaEntradaList", associationEntries.ToArray());
			}

			// Entrada event entries are linked only if this note's MidNotaEntradaEventoList is
			// still empty. Otherwise the entries stay unlinked and unchanged.
			var MidNotaEntradaEventoList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaEntradaEvento && ((MidNotaEntradaEvento)e.Entity).MidNota == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaEntradaEvento)e.Entity).IdNota == IdNota).ToList();
			if (MidNotaEntradaEventoList.Count > 0 && this.MidNotaEntradaEventoList.Count() == 0)
			{
				this.MidNotaEntradaEventoList = MidNotaEntradaEventoList.Select(e => (MidNotaEntradaEvento)e.Entity).ToList();
				var associationEntries = new List<Int32>(); var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var associationEntry in MidNotaEntradaEventoList)
				{
					associationEntries.Add(changeSet.ChangeSetEntries.IndexOf(associationEntry));
					((MidNotaEntradaEvento)associationEntry.Entity).MidNota = this;
					associationEntry.Associations = new Dictionary<string, Int32[]>();
					associationEntry.Associations.Add("MidNota", new Int32[] { entityIndex });
				}
				isAdjusted = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, Int32[]>();
				}
				entity.Associations.Add("MidNotaEntradaEventoList", associationEntries.ToArray());
			}

			// Entrada log entries use the IdNotaFk column, like the other log types.
			var MidNotaEntradaLogList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaEntradaLog && ((MidNotaEntradaLog)e.Entity).MidNota == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaEntradaLog)e.Entity).IdNotaFk == IdNota).ToList();
			if (MidNotaEntradaLogList.Count > 0 && this.MidNotaEntradaLogList.Count() == 0)
			{
				this.MidNotaEntradaLogList = MidNotaEntradaLogList.Select(e => (MidNotaEntradaLog)e.Entity).ToList();
				var associationEntries = new List<Int32>(); var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var associationEntry in MidNotaEntradaLogList)
				{
					associationEntries.Add(changeSet.ChangeSetEntries.IndexOf(associationEntry));
					((MidNotaEntradaLog)associationEntry.Entity).MidNota = this;
					associationEntry.Associations = new Dictionary<string, Int32[]>();
					associationEntry.Associations.Add("MidNota", new Int32[] { entityIndex });
				}
				isAdjusted = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, Int32[]>();
				}
				entity.Associations.Add("MidNotaEntradaLogList", associationEntries.ToArray());
			}

			// Nfe children match on IdNota. Their indexes go under the "MidNotaNfeList" key on the
			// parent entry.
			var MidNotaNfeList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaNfe && ((MidNotaNfe)e.Entity).MidNota == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaNfe)e.Entity).IdNota == IdNota).ToList();
			if (MidNotaNfeList.Count > 0 && this.MidNotaNfeList.Count() == 0)
			{
				this.MidNotaNfeList = MidNotaNfeList.Select(e => (MidNotaNfe)e.Entity).ToList();
				var associationEntries = new List<Int32>(); var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var associationEntry in MidNotaNfeList)
				{
					associationEntries.Add(changeSet.ChangeSetEntries.IndexOf(associationEntry));
					((MidNotaNfe)associationEntry.Entity).MidNota = this;
					associationEntry.Associations = new Dictionary<string, Int32[]>();
					associationEntry.Associations.Add("MidNota", new Int32[] { entityIndex });
				}
				isAdjusted = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, Int32[]>();
				}
				entity.Associations.Add("MidNotaNfeList", associationEntries.ToArray());
			}

			// Nfe event children are filtered the same way. Entries that already had associations
			// from the client are never rewritten here.
			var MidNotaNfeEventoList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaNfeEvento && ((MidNotaNfeEvento)e.Entity).MidNota == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaNfeEvento)e.Entity).IdNota == IdNota).ToList();
			if (MidNotaNfeEventoList.Count > 0 && this.MidNotaNfeEventoList.Count() == 0)
			{
				this.MidNotaNfeEventoList = MidNotaNfeEventoList.Select(e => (MidNotaNfeEvento)e.Entity).ToList();
				var associationEntries = new List<Int32>(); var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var associationEntry in MidNotaNfeEventoList)
				{
					associationEntries.Add(changeSet.ChangeSetEntries.IndexOf(associationEntry));
					((MidNotaNfeEvento)associationEntry.Entity).MidNota = this;
					associationEntry.Associations = new Dictionary<string, Int32[]>();
					associationEntry.Associations.Add("MidNota", new Int32[] { entityIndex });
				}
				isAdjusted = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, Int32[]>();
				}
				entity.Associations.Add("MidNotaNfeEventoList", associationEntries.ToArray());
			}

			// Nfe log children match on IdNotaFk. Entries whose key differs from IdNota are left
			// for some other parent to claim.
			var MidNotaNfeLogList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaNfeLog && ((MidNotaNfeLog)e.Entity).MidNota == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaNfeLog)e.Entity).IdNotaFk == IdNota).ToList();
			if (MidNotaNfeLogList.Count > 0 && this.MidNotaNfeLogList.Count() == 0)
			{
				this.MidNotaNfeLogList = MidNotaNfeLogList.Select(e => (MidNotaNfeLog)e.Entity).ToList();
				var associationEntries = new List<Int32>(); var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var associationEntry in MidNotaNfeLogList)
				{
					associationEntries.Add(changeSet.ChangeSetEntries.IndexOf(associationEntry));
					((MidNotaNfeLog)associationEntry.Entity).MidNota = this;
					associationEntry.Associations = new Dictionary<string, Int32[]>();
					associationEntry.Associations.Add("MidNota", new Int32[] { entityIndex });
				}
				isAdjusted = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, Int32[]>();
				}
				entity.Associations.Add("MidNotaNfeLogList", associationEntries.ToArray());
			}

			// Nfs children match on IdNota and fill MidNotaNfsList only when that list is empty.
			var MidNotaNfsList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaNfs && ((MidNotaNfs)e.Entity).MidNota == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaNfs)e.Entity).IdNota == IdNota).ToList();
			if (MidNotaNfsList.Count > 0 && this.MidNotaNfsList.Count() == 0)
			{
				this.MidNotaNfsList = MidNotaNfsList.Select(e => (MidNotaNfs)e.Entity).ToList();
				var associationEntries = new List<Int32>(); var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var associationEntry in MidNotaNfsList)
				{
					associationEntries.Add(changeSet.ChangeSetEntries.IndexOf(associationEntry));
					((MidNotaNfs)associationEntry.Entity).MidNota = this;
					associationEntry.Associations = new Dictionary<string, Int32[]>();
					associationEntry.Associations.Add("MidNota", new Int32[] { entityIndex });
				}
				isAdjusted = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, Int32[]>();
				}
				entity.Associations.Add("MidNotaNfsList", associationEntries.ToArray());
			}

			// Nfs event children are linked on IdNota, using the same index scheme as the blocks
			// above.
			var MidNotaNfsEventoList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaNfsEvento && ((MidNotaNfsEvento)e.Entity).MidNota == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaNfsEvento)e.Entity).IdNota == IdNota).ToList();
			if (MidNotaNfsEventoList.Count > 0 && this.MidNotaNfsEventoList.Count() == 0)
			{
				this.MidNotaNfsEventoList = MidNotaNfsEventoList.Select(e => (MidNotaNfsEvento)e.Entity).ToList();
				var associationEntries = new List<Int32>(); var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var associationEntry in MidNotaNfsEventoList)
				{
					associationEntries.Add(changeSet.ChangeSetEntries.IndexOf(associationEntry));
					((MidNotaNfsEvento)associationEntry.Entity).MidNota = this;
					associationEntry.Associations = new Dictionary<string, Int32[]>();
					associationEntry.Associations.Add("MidNota", new Int32[] { entityIndex });
				}
				isAdjusted = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, Int32[]>();
				}
				entity.Associations.Add("MidNotaNfsEventoList", associationEntries.ToArray());
			}

			// Nfs log children match on IdNotaFk, like the other log types.
			var MidNotaNfsLogList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaNfsLog && ((MidNotaNfsLog)e.Entity).MidNota == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaNfsLog)e.Entity).IdNotaFk == IdNota).ToList();
			if (MidNotaNfsLogList.Count > 0 && this.MidNotaNfsLogList.Count() == 0)
			{
				this.MidNotaNfsLogList = MidNotaNfsLogList.Select(e => (MidNotaNfsLog)e.Entity).ToList();
				var associationEntries = new List<Int32>(); var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var associationEntry in MidNotaNfsLogList)
				{
					associationEntries.Add(changeSet.ChangeSetEntries.IndexOf(associationEntry));
					((MidNotaNfsLog)associationEntry.Entity).MidNota = this;
					associationEntry.Associations = new Dictionary<string, Int32[]>();
					associationEntry.Associations.Add("MidNota", new Int32[] { entityIndex });
				}
				isAdjusted = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, Int32[]>();
				}
				entity.Associations.Add("MidNotaNfsLogList", associationEntries.ToArray());
			}

			// The last block links Cc children on IdNota. Its key "MidNotaCcList" is added to the
			// same parent map that earlier blocks may already have filled.
			var MidNotaCcList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidNotaCc && ((MidNotaCc)e.Entity).MidNota == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaCc)e.Entity).IdNota == IdNota).ToList();
			if (MidNotaCcList.Count > 0 && this.MidNotaCcList.Count() == 0)
			{
				this.MidNotaCcList = MidNotaCcList.Select(e => (MidNotaCc)e.Entity).ToList();
				var associationEntries = new List<Int32>(); var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var associationEntry in MidNotaCcList)
				{
					associationEntries.Add(changeSet.ChangeSetEntries.IndexOf(associationEntry));
					((MidNotaCc)associationEntry.Entity).MidNota = this;
					associationEntry.Associations = new Dictionary<string, Int32[]>();
					associationEntry.Associations.Add("MidNota", new Int32[] { entityIndex });
				}
				isAdjusted = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, Int32[]>();
				}
				entity.Associations.Add("MidNotaCcList", associationEntries.ToArray());
			}
			// True if any of the blocks linked children. Changes made by the recursive lot calls
			// are not part of this result, since their return values are discarded.
			return isAdjusted;
		}
		#endregion
	}
	#endregion
}
