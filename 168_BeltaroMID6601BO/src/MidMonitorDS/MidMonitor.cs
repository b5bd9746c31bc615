/*
 * Defines MidMonitor, a keyed entity that owns seventeen child collections, two validated integer
 * counters and the ID that ties its children to it. FillDetails fills each child list by running a
 * domain-service search and keeping only rows whose ID equals this ID. AdjustHierarchyForSaving
 * walks a submitted ChangeSet and links still-unattached children to this parent, both by object
 * reference and by index in the change set. OnAfterAdd gives a new instance a random non-negative
 * ID. Nested rule-holder classes, created lazily for each collection, carry one VisualStateRule
 * per column and raise PropertyChanged through a lock-free handler field.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Xml.Serialization;
    using Beltaro.TCS0101.BO;
    using Beltaro.MID6601.BO;
    
    
    [Serializable]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidMonitor,MidMonitor.QtdeNotasPorStatus,MidMonitor.CertificadosExpirar,MidMonitor.TokensExpirar,MidMonitor.FiliaisSemCertificado,MidMonitor.FiliaisSemToken,MidMonitor.TempoMedioAutorizacaoUF,MidMonitor.ContingenciaOFFLine,MidMonitor.ClientesContingencia,MidMonitor.ErrosPorProcesso,MidMonitor.Rejeicoes,MidMonitor.Servidores,MidMonitor.StatusProdutoEmissor,MidMonitor.Produto,MidMonitor.UltimaConexaoEmissor,MidMonitor.SituacaoClientProduto,MidMonitor.Emissores,MidMonitor.QtdeProdOffDpec];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[ID];ReadOnly[false];Entities[:ID];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="MidMonitor")]
    public class MidMonitor : Entity
    {
        
        /// <summary>
        /// Backing field for EmailAguardandoEnvio. It starts at the int default of 0 and changes
        /// only through the property setter, which skips validation and notification when the new
        /// value equals the stored one.
        /// </summary>
        private int _EmailAguardandoEnvio;
        
        /// <summary>
        /// Backing field for EmailErroEnvio. No constructor or hook in this class assigns it, so it
        /// holds 0 until a caller or deserialization sets it.
        /// </summary>
        private int _EmailErroEnvio;
        
        /// <summary>
        /// Backing field for the key. FillDetails and AdjustHierarchyForSaving compare every
        /// child's ID against the value held here, so a child matches only while this field holds
        /// the same number.
        /// </summary>
        private int _ID;
        
        /// <summary>
        /// Holds the value that TemporaryID returns. The TemporaryID getter may copy _ID into it on
        /// first read, and its setter writes it without any validation or notification.
        /// </summary>
        private int _TemporaryID;
        
        /// <summary>
        /// Each of the seventeen collection fields stays null until its property getter first runs
        /// and stores an empty List. FillDetails later stores arrays and AdjustHierarchyForSaving
        /// stores Lists, so code reading these fields must not rely on one concrete collection
        /// type.
        /// </summary>
        private IEnumerable<CertificadosExpirar> _CertificadosExpirarList;
        
        private IEnumerable<ClientesContingencia> _ClientesContingenciaList;
        
        private IEnumerable<ContingenciaOFFLine> _ContingenciaOFFLineList;
        
        private IEnumerable<Emissores> _EmissoresList;
        
        private IEnumerable<ErrosPorProcesso> _ErrosPorProcessoList;
        
        private IEnumerable<FiliaisSemCertificado> _FiliaisSemCertificadoList;
        
        private IEnumerable<FiliaisSemToken> _FiliaisSemTokenList;
        
        private IEnumerable<Produto> _ProdutoList;
        
        /// <summary>
        /// Like every other collection field, this one is read by AdjustHierarchyForSaving only
        /// through its property, never directly. That is why its Count() check there never meets
        /// null.
        /// </summary>
        private IEnumerable<QtdeNotasPorStatus> _QtdeNotasPorStatusList;
        
        private IEnumerable<QtdeProdOffDpec> _QtdeProdOffDpecList;
        
        private IEnumerable<Rejeicoes> _RejeicoesList;
        
        private IEnumerable<Servidores> _ServidoresList;
        
        private IEnumerable<SituacaoClientProduto> _SituacaoClientProdutoList;
        
        private IEnumerable<StatusProdutoEmissor> _StatusProdutoEmissorList;
        
        private IEnumerable<TempoMedioAutorizacaoUF> _TempoMedioAutorizacaoUFList;
        
        private IEnumerable<TokensExpirar> _TokensExpirarList;
        
        private IEnumerable<UltimaConexaoEmissor> _UltimaConexaoEmissorList;
        
        /// <summary>
        /// Rule slots for the three scalar members. Unlike the per-collection holders below, they
        /// are never created lazily and stay null until a caller assigns them.
        /// </summary>
        private VisualStateRule _EmailAguardandoEnvioStateRule;
        
        private VisualStateRule _EmailErroEnvioStateRule;
        
        private VisualStateRule _IDStateRule;
        
        /// <summary>
        /// The per-collection rule holders are created the first time their get-only property is
        /// read and are never replaced afterwards. Every later read therefore returns the same
        /// instance, and handlers attached to its PropertyChanged stay attached.
        /// </summary>
        private QtdeNotasPorStatusVisualStateRule _QtdeNotasPorStatusListStateRule;
        
        private CertificadosExpirarVisualStateRule _CertificadosExpirarListStateRule;
        
        private TokensExpirarVisualStateRule _TokensExpirarListStateRule;
        
        private FiliaisSemCertificadoVisualStateRule _FiliaisSemCertificadoListStateRule;
        
        private FiliaisSemTokenVisualStateRule _FiliaisSemTokenListStateRule;
        
        private TempoMedioAutorizacaoUFVisualStateRule _TempoMedioAutorizacaoUFListStateRule;
        
        private ContingenciaOFFLineVisualStateRule _ContingenciaOFFLineListStateRule;
        
        private ClientesContingenciaVisualStateRule _ClientesContingenciaListStateRule;
        
        private ErrosPorProcessoVisualStateRule _ErrosPorProcessoListStateRule;
        
        private RejeicoesVisualStateRule _RejeicoesListStateRule;
        
        private ServidoresVisualStateRule _ServidoresListStateRule;
        
        private StatusProdutoEmissorVisualStateRule _StatusProdutoEmissorListStateRule;
        
        private ProdutoVisualStateRule _ProdutoListStateRule;
        
        private UltimaConexaoEmissorVisualStateRule _UltimaConexaoEmissorListStateRule;
        
        private SituacaoClientProdutoVisualStateRule _SituacaoClientProdutoListStateRule;
        
        private EmissoresVisualStateRule _EmissoresListStateRule;
        
        private QtdeProdOffDpecVisualStateRule _QtdeProdOffDpecListStateRule;
        
        /// <summary>
        /// The parameterless path always goes through setDefaults = true. This is the path
        /// OnSearchingReplacement uses, so instances it returns always carry the defaults.
        /// </summary>
        public MidMonitor() : 
                this(true)
        {
        }
        
        /// <summary>
        /// With setDefaults false no member is touched, and every field keeps its CLR default: 0
        /// for the integers, null for the collections and rules.
        /// </summary>
        public MidMonitor(bool setDefaults)
        {
            // Only EmailAguardandoEnvio has a default applied here, which matches the
            // DefaultValue[0] entry in its FunctionalPoint metadata. EmailErroEnvio's metadata
            // lists no default value.
            if (setDefaults)
            {
                // The field already holds 0, so the setter's equality guard is false and no
                // ValidateProperty or data-member change call runs during construction. Those
                // calls would run here only if this default became non-zero.
                this.EmailAguardandoEnvio = 0;
            }
        }
        
        /// <summary>
        /// Replaces all seventeen child lists, one after another. Each query receives
        /// serializedEntitySearch unchanged, including the default null, and its result is filtered
        /// to rows whose ID equals this.ID. ToArray then materialises the result, so the list is a
        /// snapshot that later changes in the source do not alter. Every assignment stores a new
        /// array, which always differs by reference from the old value, so each list raises
        /// PropertyChanged once per call.
        /// </summary>
        public virtual void FillDetails(MidMonitorDSDomainService context, string serializedEntitySearch=null)
        {
            // Example: with this.ID = 7 and a query that yields rows with IDs 7, 7 and 9,
            // QtdeNotasPorStatusList becomes a two-element array. A result with no row for 7
            // yields an empty array, not null.
            this.QtdeNotasPorStatusList = context.GetQtdeNotasPorStatusByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            this.CertificadosExpirarList = context.GetCertificadosExpirarByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            this.TokensExpirarList = context.GetTokensExpirarByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            this.FiliaisSemCertificadoList = context.GetFiliaisSemCertificadoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            // The queries do not read one another's results, so their order only fixes the order
            // in which the PropertyChanged notifications are raised.
            this.FiliaisSemTokenList = context.GetFiliaisSemTokenByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            this.TempoMedioAutorizacaoUFList = context.GetTempoMedioAutorizacaoUFByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            this.ContingenciaOFFLineList = context.GetContingenciaOFFLineByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            this.ClientesContingenciaList = context.GetClientesContingenciaByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            // The filter reads this.ID while the lambda runs, which happens at ToArray on this
            // same line. The filter therefore uses the ID as it stands at that moment.
            this.ErrosPorProcessoList = context.GetErrosPorProcessoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            this.RejeicoesList = context.GetRejeicoesByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            this.ServidoresList = context.GetServidoresByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            this.StatusProdutoEmissorList = context.GetStatusProdutoEmissorByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            // Changing ID after this method has run does not re-filter anything. The lists keep
            // the rows chosen under the old ID until FillDetails is called again.
            this.ProdutoList = context.GetProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            this.UltimaConexaoEmissorList = context.GetUltimaConexaoEmissorByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            this.SituacaoClientProdutoList = context.GetSituacaoClientProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            this.EmissoresList = context.GetEmissoresByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
            // This is the last of the seventeen assignments. If any earlier query throws, the
            // lists already assigned keep their new arrays and the rest keep their previous
            // contents, because nothing here is undone.
            this.QtdeProdOffDpecList = context.GetQtdeProdOffDpecByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.ID == this.ID).ToArray();
        }
        
        /// <summary>
        /// Attaches to this parent the child entries of a submitted change set that arrive with no
        /// link to any parent. It runs seventeen blocks with the same shape, one per child type. A
        /// block acts only when entries of its type have a null MidMonitor, null Associations and
        /// null OriginalAssociations, and carry this.ID, and only when this parent's list of that
        /// type is still empty. Returns true when at least one block linked children. entity is
        /// expected to be this parent's own entry in changeSet.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            // Starts false and can only become true. A later block that finds nothing does not
            // reset it, so the value reports whether any of the seventeen types was linked.
            bool result = false;
            // Requiring null Associations and OriginalAssociations picks only entries that carry
            // no association data yet. Entries a block has already processed get non-null
            // Associations, so a second call over the same change set will not select them again.
            // The ID comparison uses the same key pair as the "ID","ID" Association attribute on
            // QtdeNotasPorStatusList.
            List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is QtdeNotasPorStatus 
                                        && ((QtdeNotasPorStatus)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((QtdeNotasPorStatus)e.Entity).ID == this.ID).ToList();
            // Both conditions must hold. Count() goes through the lazily initialising getter, so
            // it never sees null. If the list already holds items, for example after FillDetails
            // or an earlier call, the block is skipped even when unattached matches exist.
            if((newEntities.Count > 0) && 
                   (QtdeNotasPorStatusList.Count() == 0))
            {
                // The matches are stored in change-set order as a new List. Because this is a new
                // reference, the setter raises PropertyChanged.
                this.QtdeNotasPorStatusList = newEntities.Select(e => (QtdeNotasPorStatus)e.Entity).ToList();
                // The indexes are gathered in the same order as newEntities, so position i of the
                // final array names the i-th child stored in the list above.
                List<int> childEntityIndexes = new List<int>();
                // This is the parent's own position in the entry list. The list's IndexOf gives -1
                // for an entry that is absent, and that -1 would then be written into every
                // child's association.
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                // Each match is visited once. Because the filter demanded null Associations,
                // nothing is overwritten when the loop replaces them.
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    // The child's index is looked up in the same changeSet.ChangeSetEntries list
                    // that the parent index came from, so both directions of the link use the same
                    // numbering.
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((QtdeNotasPorStatus)childEntity.Entity).MidMonitor = this;
                    // The child's MidMonitor is set to this parent in the line above, so a later
                    // filter that requires a null MidMonitor also skips this entry. A fresh
                    // dictionary is created here for the child.
                    childEntity.Associations = new Dictionary<string, int[]>();
                    // Example: entries [0] MidMonitor, [1] QtdeNotasPorStatus with ID 5, [2]
                    // QtdeNotasPorStatus with ID 5, and this.ID = 5. Each child then gets
                    // Associations {"MidMonitor": [0]}, and this parent gets
                    // "QtdeNotasPorStatusList": [1, 2].
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                // This is set only inside the guarded branch, so the return value reflects linking
                // actually done and not just matches found.
                result = true;
                // The parent's dictionary is created only when it is missing. Keys written by
                // earlier blocks or already present on the entry are kept.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Dictionary.Add throws ArgumentException when the key already exists. The parent
                // entry must therefore not already carry "QtdeNotasPorStatusList" whenever this
                // block acts.
                entity.Associations.Add("QtdeNotasPorStatusList", childEntityIndexes.ToArray());
            }
            // The same filter, applied to CertificadosExpirar entries. Each block reassigns
            // newEntities, so the result of the previous type never leaks into this one.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is CertificadosExpirar 
                                        && ((CertificadosExpirar)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((CertificadosExpirar)e.Entity).ID == this.ID).ToList();
            // When CertificadosExpirarList already holds rows, this block does nothing. Even
            // unattached CertificadosExpirar entries in the change set are then left without a
            // MidMonitor reference or Associations.
            if((newEntities.Count > 0) && 
                   (CertificadosExpirarList.Count() == 0))
            {
                this.CertificadosExpirarList = newEntities.Select(e => (CertificadosExpirar)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                // This recomputes the same parent index as the earlier blocks, because the entry
                // list is not changed between blocks.
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((CertificadosExpirar)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Each block writes a different key, so a parent that gains several child types
                // ends up with one key per type, for example both "QtdeNotasPorStatusList" and
                // "CertificadosExpirarList".
                entity.Associations.Add("CertificadosExpirarList", childEntityIndexes.ToArray());
            }
            // The TokensExpirar pass. Entries of another type are excluded by the is test, so one
            // entry can be picked up by at most one block.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is TokensExpirar 
                                        && ((TokensExpirar)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((TokensExpirar)e.Entity).ID == this.ID).ToList();
            if((newEntities.Count > 0) && 
                   (TokensExpirarList.Count() == 0))
            {
                // Replaces the empty list that the guard confirmed, so no existing TokensExpirar
                // rows are discarded here.
                this.TokensExpirarList = newEntities.Select(e => (TokensExpirar)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((TokensExpirar)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("TokensExpirarList", childEntityIndexes.ToArray());
            }
            // The FiliaisSemCertificado pass, with the same four-part filter. An entry whose ID
            // differs from this.ID by any amount is left for whatever parent carries its ID.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is FiliaisSemCertificado 
                                        && ((FiliaisSemCertificado)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((FiliaisSemCertificado)e.Entity).ID == this.ID).ToList();
            // Count() on an array or List set earlier returns its length directly. On the lazily
            // created empty List it returns 0, which lets the block proceed.
            if((newEntities.Count > 0) && 
                   (FiliaisSemCertificadoList.Count() == 0))
            {
                this.FiliaisSemCertificadoList = newEntities.Select(e => (FiliaisSemCertificado)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((FiliaisSemCertificado)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("FiliaisSemCertificadoList", childEntityIndexes.ToArray());
            }
            // The FiliaisSemToken pass. A FiliaisSemToken entry that arrives with
            // OriginalAssociations set is never linked here, even when its ID matches.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is FiliaisSemToken 
                                        && ((FiliaisSemToken)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((FiliaisSemToken)e.Entity).ID == this.ID).ToList();
            if((newEntities.Count > 0) && 
                   (FiliaisSemTokenList.Count() == 0))
            {
                this.FiliaisSemTokenList = newEntities.Select(e => (FiliaisSemToken)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((FiliaisSemToken)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    // Each child gets an array holding exactly one index, because every child has
                    // a single parent.
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("FiliaisSemTokenList", childEntityIndexes.ToArray());
            }
            // The TempoMedioAutorizacaoUF pass follows the same steps as the blocks before it.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is TempoMedioAutorizacaoUF 
                                        && ((TempoMedioAutorizacaoUF)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((TempoMedioAutorizacaoUF)e.Entity).ID == this.ID).ToList();
            if((newEntities.Count > 0) && 
                   (TempoMedioAutorizacaoUFList.Count() == 0))
            {
                this.TempoMedioAutorizacaoUFList = newEntities.Select(e => (TempoMedioAutorizacaoUF)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((TempoMedioAutorizacaoUF)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    // Example: a child at entry 4 with the parent at entry 0 ends up with
                    // Associations {"MidMonitor": [0]}, and the parent's
                    // "TempoMedioAutorizacaoUFList" array includes 4.
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("TempoMedioAutorizacaoUFList", childEntityIndexes.ToArray());
            }
            // The ContingenciaOFFLine pass.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is ContingenciaOFFLine 
                                        && ((ContingenciaOFFLine)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((ContingenciaOFFLine)e.Entity).ID == this.ID).ToList();
            // An empty ContingenciaOFFLineList together with at least one match is the only case
            // in which the parent's Associations are touched for this type.
            if((newEntities.Count > 0) && 
                   (ContingenciaOFFLineList.Count() == 0))
            {
                this.ContingenciaOFFLineList = newEntities.Select(e => (ContingenciaOFFLine)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((ContingenciaOFFLine)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("ContingenciaOFFLineList", childEntityIndexes.ToArray());
            }
            // The ClientesContingencia pass.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is ClientesContingencia 
                                        && ((ClientesContingencia)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((ClientesContingencia)e.Entity).ID == this.ID).ToList();
            if((newEntities.Count > 0) && 
                   (ClientesContingenciaList.Count() == 0))
            {
                this.ClientesContingenciaList = newEntities.Select(e => (ClientesContingencia)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((ClientesContingencia)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("ClientesContingenciaList", childEntityIndexes.ToArray());
            }
            // The ErrosPorProcesso pass.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is ErrosPorProcesso 
                                        && ((ErrosPorProcesso)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((ErrosPorProcesso)e.Entity).ID == this.ID).ToList();
            if((newEntities.Count > 0) && 
                   (ErrosPorProcessoList.Count() == 0))
            {
                // ToList produces a fresh list on every call, so entities linked in two separate
                // calls are never added to the same list instance.
                this.ErrosPorProcessoList = newEntities.Select(e => (ErrosPorProcesso)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((ErrosPorProcesso)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("ErrosPorProcessoList", childEntityIndexes.ToArray());
            }
            // The Rejeicoes pass.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is Rejeicoes 
                                        && ((Rejeicoes)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((Rejeicoes)e.Entity).ID == this.ID).ToList();
            if((newEntities.Count > 0) && 
                   (RejeicoesList.Count() == 0))
            {
                // Two Rejeicoes matches at entries 2 and 6 become a two-item RejeicoesList in that
                // order, and the parent gets "RejeicoesList": [2, 6].
                this.RejeicoesList = newEntities.Select(e => (Rejeicoes)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((Rejeicoes)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("RejeicoesList", childEntityIndexes.ToArray());
            }
            // The Servidores pass.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is Servidores 
                                        && ((Servidores)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((Servidores)e.Entity).ID == this.ID).ToList();
            if((newEntities.Count > 0) && 
                   (ServidoresList.Count() == 0))
            {
                this.ServidoresList = newEntities.Select(e => (Servidores)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((Servidores)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("ServidoresList", childEntityIndexes.ToArray());
            }
            // The StatusProdutoEmissor pass.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is StatusProdutoEmissor 
                                        && ((StatusProdutoEmissor)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((StatusProdutoEmissor)e.Entity).ID == this.ID).ToList();
            if((newEntities.Count > 0) && 
                   (StatusProdutoEmissorList.Count() == 0))
            {
                this.StatusProdutoEmissorList = newEntities.Select(e => (StatusProdutoEmissor)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((StatusProdutoEmissor)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("StatusProdutoEmissorList", childEntityIndexes.ToArray());
            }
            // The Produto pass. It matches the Produto child type and has nothing to do with the
            // Produto slots of the rule holders further down.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is Produto 
                                        && ((Produto)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((Produto)e.Entity).ID == this.ID).ToList();
            if((newEntities.Count > 0) && 
                   (ProdutoList.Count() == 0))
            {
                this.ProdutoList = newEntities.Select(e => (Produto)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((Produto)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("ProdutoList", childEntityIndexes.ToArray());
            }
            // The UltimaConexaoEmissor pass.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is UltimaConexaoEmissor 
                                        && ((UltimaConexaoEmissor)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((UltimaConexaoEmissor)e.Entity).ID == this.ID).ToList();
            if((newEntities.Count > 0) && 
                   (UltimaConexaoEmissorList.Count() == 0))
            {
                this.UltimaConexaoEmissorList = newEntities.Select(e => (UltimaConexaoEmissor)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((UltimaConexaoEmissor)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("UltimaConexaoEmissorList", childEntityIndexes.ToArray());
            }
            // The SituacaoClientProduto pass.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is SituacaoClientProduto 
                                        && ((SituacaoClientProduto)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((SituacaoClientProduto)e.Entity).ID == this.ID).ToList();
            if((newEntities.Count > 0) && 
                   (SituacaoClientProdutoList.Count() == 0))
            {
                this.SituacaoClientProdutoList = newEntities.Select(e => (SituacaoClientProduto)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((SituacaoClientProduto)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("SituacaoClientProdutoList", childEntityIndexes.ToArray());
            }
            // The Emissores pass.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is Emissores 
                                        && ((Emissores)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((Emissores)e.Entity).ID == this.ID).ToList();
            if((newEntities.Count > 0) && 
                   (EmissoresList.Count() == 0))
            {
                this.EmissoresList = newEntities.Select(e => (Emissores)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((Emissores)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("EmissoresList", childEntityIndexes.ToArray());
            }
            // The QtdeProdOffDpec pass, the last of the seventeen blocks.
            newEntities = changeSet.ChangeSetEntries.Where(e=>e.Entity is QtdeProdOffDpec 
                                        && ((QtdeProdOffDpec)e.Entity).MidMonitor == null 
                                        && e.Associations == null 
                                        && e.OriginalAssociations == null
                                        && ((QtdeProdOffDpec)e.Entity).ID == this.ID).ToList();
            if((newEntities.Count > 0) && 
                   (QtdeProdOffDpecList.Count() == 0))
            {
                this.QtdeProdOffDpecList = newEntities.Select(e => (QtdeProdOffDpec)e.Entity).ToList();
                List<int> childEntityIndexes = new List<int>();
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in newEntities)
                {
                    childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((QtdeProdOffDpec)childEntity.Entity).MidMonitor = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("MidMonitor", new int[] { entityIndex });
                }
                result = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // When every block has acted, the parent's Associations holds seventeen list keys
                // added here, next to any keys it already had.
                entity.Associations.Add("QtdeProdOffDpecList", childEntityIndexes.ToArray());
            }
            // The result is false when no block found linkable children, and the change set is
            // then left exactly as it came in.
            return result;
        }
        
        /// <summary>
        ///  Email Aguardando Envio
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Emails Aguardando Envio", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0]")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired=true, Name="EmailAguardandoEnvio", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public int EmailAguardandoEnvio
        {
            // A plain read of the backing field with no side effects.
            get
            {
                return this._EmailAguardandoEnvio;
            }
            // Assignments run in this order: equality check, validation, changing notification,
            // write, changed notification.
            set
            {
                // Assigning the current value again does nothing, so repeated assignments of 0, as
                // in the constructor and OnAfterAdd, raise no events.
                if ((this._EmailAguardandoEnvio != value))
                {
                    // ValidateProperty receives the proposed value while the field still holds the
                    // old one, so the check runs before any listener learns of the change.
                    this.ValidateProperty("EmailAguardandoEnvio", value);
                    // Listeners of the changing notification still read the old value, because the
                    // write happens on the next line.
                    this.RaiseDataMemberChanging("EmailAguardandoEnvio");
                    this._EmailAguardandoEnvio = value;
                    // The changed notification is raised after the write, so its listeners read
                    // the new value.
                    this.RaiseDataMemberChanged("EmailAguardandoEnvio");
                }
            }
        }
        
        /// <summary>
        ///  Email Com erro no Envio
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Emails com erro no Envio", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0]")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired=true, Name="EmailErroEnvio", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public int EmailErroEnvio
        {
            // A plain read of the backing field.
            get
            {
                return this._EmailErroEnvio;
            }
            // Uses the same guarded sequence as EmailAguardandoEnvio. Its metadata entry
            // DefaultValue[] is empty, and nothing in this class sets it on creation.
            set
            {
                if ((this._EmailErroEnvio != value))
                {
                    // Validation runs only for values that differ from the stored one, so setting
                    // 0 on a new instance is never validated.
                    this.ValidateProperty("EmailErroEnvio", value);
                    this.RaiseDataMemberChanging("EmailErroEnvio");
                    this._EmailErroEnvio = value;
                    this.RaiseDataMemberChanged("EmailErroEnvio");
                }
            }
        }
        
        /// <summary>
        ///  ID
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="ID", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired=true, Name="ID", EmitDefaultValue=true)]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public int ID
        {
            // Returns the key that FillDetails and AdjustHierarchyForSaving compare against.
            get
            {
                return this._ID;
            }
            // A key change goes through the same validation and data-member notifications as the
            // counters. The assignment made in OnAfterAdd is therefore validated and reported
            // unless it happens to equal the current ID.
            set
            {
                if ((this._ID != value))
                {
                    this.ValidateProperty("ID", value);
                    this.RaiseDataMemberChanging("ID");
                    // Changing the key leaves the already loaded or linked child lists in place.
                    // They are not re-filtered against the new ID.
                    this._ID = value;
                    this.RaiseDataMemberChanged("ID");
                }
            }
        }
        
        /// <summary>
        ///  ID (Tmp)
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="ID (Tmp)", Description="Temporary Key", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMemberAttribute(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        public int TemporaryID
        {
            // The Beltaro.Tools extension IsNullOrEmpty decides whether the stored value counts as
            // empty. When it does, the current _ID is copied in and kept.
            get
            {
                if (this._TemporaryID.IsNullOrEmpty())
                {
                    // The copy happens on read, not when ID is set. Once a value that the check
                    // accepts has been stored, later changes to ID no longer reach TemporaryID.
                    this._TemporaryID = this._ID;
                }
                return this._TemporaryID;
            }
            // Writes only when the value differs, with no validation and no notification.
            // Listeners are not told about changes to this member.
            set
            {
                if ((this._TemporaryID != value))
                {
                    this._TemporaryID = value;
                }
            }
        }
        
        /// <summary>
        ///  Certificado por Vencer
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="CertificadosExpirarList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_CertificadosExpirar", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<CertificadosExpirar> CertificadosExpirarList
        {
            // Lazily replaces a null field with an empty List, so this getter never returns null.
            get
            {
                // The null check also covers a caller that explicitly sets the property to null:
                // the next read creates a fresh empty list.
                if ((this._CertificadosExpirarList == null))
                {
                    this._CertificadosExpirarList = new List<CertificadosExpirar>();
                }
                return this._CertificadosExpirarList;
            }
            // The setter compares references, since the static type is an interface. An array with
            // identical contents still counts as a change when it is a new instance.
            set
            {
                if ((this._CertificadosExpirarList != value))
                {
                    this._CertificadosExpirarList = value;
                    // Collection changes raise only PropertyChanged, not the data-member changing
                    // and changed calls used by the scalar members, and ValidateProperty is not
                    // called.
                    this.RaisePropertyChanged("CertificadosExpirarList");
                }
            }
        }
        
        /// <summary>
        ///  Filiais OFFline
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="ClientesContingenciaList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_ClientesContingencia", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<ClientesContingencia> ClientesContingenciaList
        {
            // Same lazy empty-list pattern. Mutating the List this getter returns, for example by
            // casting and adding, raises no notification, because only the setter does.
            get
            {
                if ((this._ClientesContingenciaList == null))
                {
                    this._ClientesContingenciaList = new List<ClientesContingencia>();
                }
                return this._ClientesContingenciaList;
            }
            // Replacing the list is the only way to notify listeners about ClientesContingencia
            // rows.
            set
            {
                if ((this._ClientesContingenciaList != value))
                {
                    this._ClientesContingenciaList = value;
                    this.RaisePropertyChanged("ClientesContingenciaList");
                }
            }
        }
        
        /// <summary>
        ///  Emissores em Contingência OFFLINE
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="ContingenciaOFFLineList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_ContingenciaOFFLine", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<ContingenciaOFFLine> ContingenciaOFFLineList
        {
            // Returns the stored reference. After FillDetails that reference is an array, after
            // AdjustHierarchyForSaving it is a List.
            get
            {
                if ((this._ContingenciaOFFLineList == null))
                {
                    this._ContingenciaOFFLineList = new List<ContingenciaOFFLine>();
                }
                return this._ContingenciaOFFLineList;
            }
            set
            {
                if ((this._ContingenciaOFFLineList != value))
                {
                    this._ContingenciaOFFLineList = value;
                    this.RaisePropertyChanged("ContingenciaOFFLineList");
                }
            }
        }
        
        /// <summary>
        ///  Emissores
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="EmissoresList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_Emissores", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<Emissores> EmissoresList
        {
            // Never returns null, which the Count() check in AdjustHierarchyForSaving relies on.
            get
            {
                if ((this._EmissoresList == null))
                {
                    this._EmissoresList = new List<Emissores>();
                }
                return this._EmissoresList;
            }
            // Assigning the same instance again raises nothing.
            set
            {
                if ((this._EmissoresList != value))
                {
                    this._EmissoresList = value;
                    this.RaisePropertyChanged("EmissoresList");
                }
            }
        }
        
        /// <summary>
        ///  Erros por Processo
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="ErrosPorProcessoList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_ErrosPorProcesso", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<ErrosPorProcesso> ErrosPorProcessoList
        {
            // Same lazy-initialising getter.
            get
            {
                if ((this._ErrosPorProcessoList == null))
                {
                    this._ErrosPorProcessoList = new List<ErrosPorProcesso>();
                }
                return this._ErrosPorProcessoList;
            }
            set
            {
                if ((this._ErrosPorProcessoList != value))
                {
                    this._ErrosPorProcessoList = value;
                    this.RaisePropertyChanged("ErrosPorProcessoList");
                }
            }
        }
        
        /// <summary>
        ///  Filiais sem Certificado
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="FiliaisSemCertificadoList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_FiliaisSemCertificado", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<FiliaisSemCertificado> FiliaisSemCertificadoList
        {
            // Same lazy-initialising getter.
            get
            {
                if ((this._FiliaisSemCertificadoList == null))
                {
                    this._FiliaisSemCertificadoList = new List<FiliaisSemCertificado>();
                }
                return this._FiliaisSemCertificadoList;
            }
            set
            {
                if ((this._FiliaisSemCertificadoList != value))
                {
                    this._FiliaisSemCertificadoList = value;
                    this.RaisePropertyChanged("FiliaisSemCertificadoList");
                }
            }
        }
        
        /// <summary>
        ///  Filiais sem Token
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="FiliaisSemTokenList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_FiliaisSemToken", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<FiliaisSemToken> FiliaisSemTokenList
        {
            // Same lazy-initialising getter.
            get
            {
                if ((this._FiliaisSemTokenList == null))
                {
                    this._FiliaisSemTokenList = new List<FiliaisSemToken>();
                }
                return this._FiliaisSemTokenList;
            }
            set
            {
                if ((this._FiliaisSemTokenList != value))
                {
                    this._FiliaisSemTokenList = value;
                    this.RaisePropertyChanged("FiliaisSemTokenList");
                }
            }
        }
        
        /// <summary>
        ///  Produto
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="ProdutoList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_Produto", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<Produto> ProdutoList
        {
            // Same lazy-initialising getter. AdjustHierarchyForSaving writes only an empty
            // ProdutoList, and FillDetails writes it unconditionally.
            get
            {
                if ((this._ProdutoList == null))
                {
                    this._ProdutoList = new List<Produto>();
                }
                return this._ProdutoList;
            }
            set
            {
                if ((this._ProdutoList != value))
                {
                    this._ProdutoList = value;
                    this.RaisePropertyChanged("ProdutoList");
                }
            }
        }
        
        /// <summary>
        ///  Qtde de Notas por Status
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="QtdeNotasPorStatusList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_QtdeNotasPorStatus", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<QtdeNotasPorStatus> QtdeNotasPorStatusList
        {
            // Same lazy-initialising getter, read first of all the lists by both FillDetails and
            // AdjustHierarchyForSaving.
            get
            {
                if ((this._QtdeNotasPorStatusList == null))
                {
                    this._QtdeNotasPorStatusList = new List<QtdeNotasPorStatus>();
                }
                return this._QtdeNotasPorStatusList;
            }
            set
            {
                if ((this._QtdeNotasPorStatusList != value))
                {
                    this._QtdeNotasPorStatusList = value;
                    this.RaisePropertyChanged("QtdeNotasPorStatusList");
                }
            }
        }
        
        /// <summary>
        ///  Qtde de Notas em Off-Line + DPEC
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="QtdeProdOffDpecList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_QtdeProdOffDpec", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<QtdeProdOffDpec> QtdeProdOffDpecList
        {
            // Same lazy-initialising getter; it is the last list touched by both methods.
            get
            {
                if ((this._QtdeProdOffDpecList == null))
                {
                    this._QtdeProdOffDpecList = new List<QtdeProdOffDpec>();
                }
                return this._QtdeProdOffDpecList;
            }
            set
            {
                if ((this._QtdeProdOffDpecList != value))
                {
                    this._QtdeProdOffDpecList = value;
                    this.RaisePropertyChanged("QtdeProdOffDpecList");
                }
            }
        }
        
        /// <summary>
        ///  Rejeições
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="RejeicoesList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_Rejeicoes", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<Rejeicoes> RejeicoesList
        {
            // Same lazy-initialising getter.
            get
            {
                if ((this._RejeicoesList == null))
                {
                    this._RejeicoesList = new List<Rejeicoes>();
                }
                return this._RejeicoesList;
            }
            set
            {
                if ((this._RejeicoesList != value))
                {
                    this._RejeicoesList = value;
                    this.RaisePropertyChanged("RejeicoesList");
                }
            }
        }
        
        /// <summary>
        ///  Servidores
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="ServidoresList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_Servidores", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<Servidores> ServidoresList
        {
            // Same lazy-initialising getter.
            get
            {
                if ((this._ServidoresList == null))
                {
                    this._ServidoresList = new List<Servidores>();
                }
                return this._ServidoresList;
            }
            set
            {
                if ((this._ServidoresList != value))
                {
                    this._ServidoresList = value;
                    this.RaisePropertyChanged("ServidoresList");
                }
            }
        }
        
        /// <summary>
        ///  Situação do cliente nos produtos
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="SituacaoClientProdutoList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_SituacaoClientProduto", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<SituacaoClientProduto> SituacaoClientProdutoList
        {
            // Same lazy-initialising getter.
            get
            {
                if ((this._SituacaoClientProdutoList == null))
                {
                    this._SituacaoClientProdutoList = new List<SituacaoClientProduto>();
                }
                return this._SituacaoClientProdutoList;
            }
            set
            {
                if ((this._SituacaoClientProdutoList != value))
                {
                    this._SituacaoClientProdutoList = value;
                    this.RaisePropertyChanged("SituacaoClientProdutoList");
                }
            }
        }
        
        /// <summary>
        ///  Status dos produtos dos emissores
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="StatusProdutoEmissorList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_StatusProdutoEmissor", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<StatusProdutoEmissor> StatusProdutoEmissorList
        {
            // Same lazy-initialising getter.
            get
            {
                if ((this._StatusProdutoEmissorList == null))
                {
                    this._StatusProdutoEmissorList = new List<StatusProdutoEmissor>();
                }
                return this._StatusProdutoEmissorList;
            }
            set
            {
                if ((this._StatusProdutoEmissorList != value))
                {
                    this._StatusProdutoEmissorList = value;
                    this.RaisePropertyChanged("StatusProdutoEmissorList");
                }
            }
        }
        
        /// <summary>
        ///  Tempo Médio de Autorização de Notas por UF
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="TempoMedioAutorizacaoUFList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_TempoMedioAutorizacaoUF", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<TempoMedioAutorizacaoUF> TempoMedioAutorizacaoUFList
        {
            // Same lazy-initialising getter.
            get
            {
                if ((this._TempoMedioAutorizacaoUFList == null))
                {
                    this._TempoMedioAutorizacaoUFList = new List<TempoMedioAutorizacaoUF>();
                }
                return this._TempoMedioAutorizacaoUFList;
            }
            set
            {
                if ((this._TempoMedioAutorizacaoUFList != value))
                {
                    this._TempoMedioAutorizacaoUFList = value;
                    this.RaisePropertyChanged("TempoMedioAutorizacaoUFList");
                }
            }
        }
        
        /// <summary>
        ///  Tokens a vencer
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="TokensExpirarList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_TokensExpirar", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<TokensExpirar> TokensExpirarList
        {
            // Same lazy-initialising getter.
            get
            {
                if ((this._TokensExpirarList == null))
                {
                    this._TokensExpirarList = new List<TokensExpirar>();
                }
                return this._TokensExpirarList;
            }
            set
            {
                if ((this._TokensExpirarList != value))
                {
                    this._TokensExpirarList = value;
                    this.RaisePropertyChanged("TokensExpirarList");
                }
            }
        }
        
        /// <summary>
        ///  Última Conexão do Emissor
        /// </summary>
        [XmlIgnore()]
        [DataMemberAttribute(Name="UltimaConexaoEmissorList", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_UltimaConexaoEmissor", "ID", "ID", IsForeignKey=false)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [SoapIgnore()]
        public IEnumerable<UltimaConexaoEmissor> UltimaConexaoEmissorList
        {
            // Same lazy-initialising getter.
            get
            {
                if ((this._UltimaConexaoEmissorList == null))
                {
                    this._UltimaConexaoEmissorList = new List<UltimaConexaoEmissor>();
                }
                return this._UltimaConexaoEmissorList;
            }
            set
            {
                if ((this._UltimaConexaoEmissorList != value))
                {
                    this._UltimaConexaoEmissorList = value;
                    this.RaisePropertyChanged("UltimaConexaoEmissorList");
                }
            }
        }
        
        /// <summary>
        /// Ignores entitySearchList completely, so a null, empty or filled list gives the same
        /// result: one new instance built with defaults.
        /// </summary>
        public static IEnumerable<MidMonitor> OnSearchingReplacement(List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // The single instance returned has ID 0, EmailAguardandoEnvio 0 and no loaded children
            // until FillDetails or the getters run.
            return new List<MidMonitor>(){new MidMonitor()};
        }
        
        /// <summary>
        /// First re-applies the EmailAguardandoEnvio default, which raises nothing when it is
        /// already 0. It then takes the first four bytes of a new Guid as an Int32 and masks the
        /// sign bit off with int.MaxValue, so the ID falls in 0 to 2147483647. Example: bytes that
        /// read as -5 (0xFFFFFFFB) become 0x7FFFFFFB, which is 2147483643.
        /// </summary>
        public void OnAfterAdd() {this.EmailAguardandoEnvio = 0; ID=BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;}
        
        /// <summary>
        /// An empty hook: deletion of this entity runs no checks and changes no state here.
        /// </summary>
        public void OnBeforeDelete() {}
        
        /// <summary>
        /// Always returns null and is excluded from both XML and data-contract serialization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// A caller-supplied rule for the EmailAguardandoEnvio member. It can be null, and
        /// assigning a different instance raises PropertyChanged.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmailAguardandoEnvioStateRule
        {
            get
            {
                return this._EmailAguardandoEnvioStateRule;
            }
            set
            {
                if ((this._EmailAguardandoEnvioStateRule != value))
                {
                    this._EmailAguardandoEnvioStateRule = value;
                    this.RaisePropertyChanged("EmailAguardandoEnvioStateRule");
                }
            }
        }
        
        /// <summary>
        /// Works the same way for EmailErroEnvio.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmailErroEnvioStateRule
        {
            get
            {
                return this._EmailErroEnvioStateRule;
            }
            set
            {
                if ((this._EmailErroEnvioStateRule != value))
                {
                    this._EmailErroEnvioStateRule = value;
                    this.RaisePropertyChanged("EmailErroEnvioStateRule");
                }
            }
        }
        
        /// <summary>
        /// Works the same way for the key member.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IDStateRule
        {
            get
            {
                return this._IDStateRule;
            }
            set
            {
                if ((this._IDStateRule != value))
                {
                    this._IDStateRule = value;
                    this.RaisePropertyChanged("IDStateRule");
                }
            }
        }
        
        /// <summary>
        /// Created on the first read and then reused. Since it never changes, the property has no
        /// setter and raises no change notification.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public QtdeNotasPorStatusVisualStateRule QtdeNotasPorStatusListStateRule
        {
            get
            {
                // The null check makes construction lazy, but it is not synchronized, so two
                // threads reading at once could each create a holder.
                if ((this._QtdeNotasPorStatusListStateRule == null))
                {
                    this._QtdeNotasPorStatusListStateRule = new QtdeNotasPorStatusVisualStateRule();
                }
                return this._QtdeNotasPorStatusListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder of column rules for the certificate-expiry rows.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public CertificadosExpirarVisualStateRule CertificadosExpirarListStateRule
        {
            get
            {
                if ((this._CertificadosExpirarListStateRule == null))
                {
                    this._CertificadosExpirarListStateRule = new CertificadosExpirarVisualStateRule();
                }
                return this._CertificadosExpirarListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder for the TokensExpirar rows.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public TokensExpirarVisualStateRule TokensExpirarListStateRule
        {
            get
            {
                if ((this._TokensExpirarListStateRule == null))
                {
                    this._TokensExpirarListStateRule = new TokensExpirarVisualStateRule();
                }
                return this._TokensExpirarListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder for the FiliaisSemCertificado rows.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public FiliaisSemCertificadoVisualStateRule FiliaisSemCertificadoListStateRule
        {
            get
            {
                if ((this._FiliaisSemCertificadoListStateRule == null))
                {
                    this._FiliaisSemCertificadoListStateRule = new FiliaisSemCertificadoVisualStateRule();
                }
                return this._FiliaisSemCertificadoListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder for the FiliaisSemToken rows.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public FiliaisSemTokenVisualStateRule FiliaisSemTokenListStateRule
        {
            get
            {
                if ((this._FiliaisSemTokenListStateRule == null))
                {
                    this._FiliaisSemTokenListStateRule = new FiliaisSemTokenVisualStateRule();
                }
                return this._FiliaisSemTokenListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder for the TempoMedioAutorizacaoUF rows.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public TempoMedioAutorizacaoUFVisualStateRule TempoMedioAutorizacaoUFListStateRule
        {
            get
            {
                if ((this._TempoMedioAutorizacaoUFListStateRule == null))
                {
                    this._TempoMedioAutorizacaoUFListStateRule = new TempoMedioAutorizacaoUFVisualStateRule();
                }
                return this._TempoMedioAutorizacaoUFListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder for the ContingenciaOFFLine rows.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public ContingenciaOFFLineVisualStateRule ContingenciaOFFLineListStateRule
        {
            get
            {
                if ((this._ContingenciaOFFLineListStateRule == null))
                {
                    this._ContingenciaOFFLineListStateRule = new ContingenciaOFFLineVisualStateRule();
                }
                return this._ContingenciaOFFLineListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder for the ClientesContingencia rows.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public ClientesContingenciaVisualStateRule ClientesContingenciaListStateRule
        {
            get
            {
                if ((this._ClientesContingenciaListStateRule == null))
                {
                    this._ClientesContingenciaListStateRule = new ClientesContingenciaVisualStateRule();
                }
                return this._ClientesContingenciaListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder for the ErrosPorProcesso rows.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public ErrosPorProcessoVisualStateRule ErrosPorProcessoListStateRule
        {
            get
            {
                if ((this._ErrosPorProcessoListStateRule == null))
                {
                    this._ErrosPorProcessoListStateRule = new ErrosPorProcessoVisualStateRule();
                }
                return this._ErrosPorProcessoListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder for the Rejeicoes rows.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public RejeicoesVisualStateRule RejeicoesListStateRule
        {
            get
            {
                if ((this._RejeicoesListStateRule == null))
                {
                    this._RejeicoesListStateRule = new RejeicoesVisualStateRule();
                }
                return this._RejeicoesListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder for the Servidores rows.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public ServidoresVisualStateRule ServidoresListStateRule
        {
            get
            {
                if ((this._ServidoresListStateRule == null))
                {
                    this._ServidoresListStateRule = new ServidoresVisualStateRule();
                }
                return this._ServidoresListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder for the StatusProdutoEmissor rows.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public StatusProdutoEmissorVisualStateRule StatusProdutoEmissorListStateRule
        {
            get
            {
                if ((this._StatusProdutoEmissorListStateRule == null))
                {
                    this._StatusProdutoEmissorListStateRule = new StatusProdutoEmissorVisualStateRule();
                }
                return this._StatusProdutoEmissorListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder for the Produto rows.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public ProdutoVisualStateRule ProdutoListStateRule
        {
            get
            {
                if ((this._ProdutoListStateRule == null))
                {
                    this._ProdutoListStateRule = new ProdutoVisualStateRule();
                }
                return this._ProdutoListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder for the UltimaConexaoEmissor rows.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public UltimaConexaoEmissorVisualStateRule UltimaConexaoEmissorListStateRule
        {
            get
            {
                if ((this._UltimaConexaoEmissorListStateRule == null))
                {
                    this._UltimaConexaoEmissorListStateRule = new UltimaConexaoEmissorVisualStateRule();
                }
                return this._UltimaConexaoEmissorListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder for the SituacaoClientProduto rows.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public SituacaoClientProdutoVisualStateRule SituacaoClientProdutoListStateRule
        {
            get
            {
                if ((this._SituacaoClientProdutoListStateRule == null))
                {
                    this._SituacaoClientProdutoListStateRule = new SituacaoClientProdutoVisualStateRule();
                }
                return this._SituacaoClientProdutoListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder for the Emissores rows.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public EmissoresVisualStateRule EmissoresListStateRule
        {
            get
            {
                if ((this._EmissoresListStateRule == null))
                {
                    this._EmissoresListStateRule = new EmissoresVisualStateRule();
                }
                return this._EmissoresListStateRule;
            }
        }
        
        /// <summary>
        /// Lazily created holder for the QtdeProdOffDpec rows; it is the last of the seventeen.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public QtdeProdOffDpecVisualStateRule QtdeProdOffDpecListStateRule
        {
            get
            {
                if ((this._QtdeProdOffDpecListStateRule == null))
                {
                    this._QtdeProdOffDpecListStateRule = new QtdeProdOffDpecVisualStateRule();
                }
                return this._QtdeProdOffDpecListStateRule;
            }
        }
        
        /// <summary>
        /// Holds one VisualStateRule per QtdeNotasPorStatus column (codStatus, descStatus,
        /// quantidade, ID) plus an All slot. A new holder has every slot null, and each change to a
        /// slot raises PropertyChanged with that slot's name.
        /// </summary>
        public class QtdeNotasPorStatusVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// Despite its name, this private delegate backs the public PropertyChanged event. It
            /// holds the combined handler list and is null while no handler is attached.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            /// <summary>
            /// All is a separate slot next to the per-column ones; nothing in this class links it
            /// to them.
            /// </summary>
            private VisualStateRule _All;
            
            private VisualStateRule _codStatus;
            
            private VisualStateRule _descStatus;
            
            private VisualStateRule _quantidade;
            
            private VisualStateRule _ID;
            
            /// <summary>
            /// A custom accessor pair makes subscribing and unsubscribing atomic without a lock.
            /// Property setters, by contrast, do a plain read, compare and write.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    // The loop reads the current list, builds a combined one, and installs it only
                    // if the field has not changed since the read.
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        // Delegate.Combine with a null current list returns value itself, so the
                        // first subscriber becomes the whole list.
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // CompareExchange returns what the field held. If another thread changed
                        // it meanwhile, that value differs from inEvent, and the loop retries
                        // starting from it. Example: A and B subscribe at once; one exchange
                        // installs A, the other fails, reads A and installs A+B.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Uses the same compare-and-retry loop with Delegate.Remove. Removing a handler
                // that is not attached leaves the list unchanged, and removing the last one sets
                // the field to null.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// With no subscribers this does nothing. It is virtual so a derived holder can
            /// intercept every notification.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Wraps the property name in event args. Every setter below passes its own name as a
            /// literal, so renaming a property means changing that string too.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// Excluded from XML and data-contract serialization, like every slot in these holders,
            /// so rules live only in memory.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                // Raises only when the new rule differs by !=, so assigning the same rule again is
                // silent.
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// The codStatus column slot, with the same guarded setter.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule codStatus
            {
                get
                {
                    return this._codStatus;
                }
                set
                {
                    if ((this._codStatus != value))
                    {
                        this._codStatus = value;
                        this.RaisePropertyChanged("codStatus");
                    }
                }
            }
            
            /// <summary>
            /// The descStatus column slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule descStatus
            {
                get
                {
                    return this._descStatus;
                }
                set
                {
                    if ((this._descStatus != value))
                    {
                        this._descStatus = value;
                        this.RaisePropertyChanged("descStatus");
                    }
                }
            }
            
            /// <summary>
            /// The quantidade column slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule quantidade
            {
                get
                {
                    return this._quantidade;
                }
                set
                {
                    if ((this._quantidade != value))
                    {
                        this._quantidade = value;
                        this.RaisePropertyChanged("quantidade");
                    }
                }
            }
            
            /// <summary>
            /// This ID slot is a rule object, not the numeric key of MidMonitor.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds rules for the CertificadosExpirar columns: razaoSocial, cnpj, ID, certificado,
        /// dataValidade, responsavel, diasinspirarcertificado and a separate
        /// diasinspirarcertificadoKpiInfo slot, plus All.
        /// </summary>
        public class CertificadosExpirarVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The backing delegate list for PropertyChanged; null until the first subscription.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _razaoSocial;
            
            private VisualStateRule _cnpj;
            
            private VisualStateRule _ID;
            
            private VisualStateRule _certificado;
            
            private VisualStateRule _dataValidade;
            
            private VisualStateRule _responsavel;
            
            private VisualStateRule _diasinspirarcertificado;
            
            /// <summary>
            /// A slot of its own, next to diasinspirarcertificado. Setting one slot never touches
            /// the other.
            /// </summary>
            private VisualStateRule _diasinspirarcertificadoKpiInfo;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Subscribes through the lock-free retry loop, so concurrent subscribers are never
                // lost.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // Succeeds only when the field still equals inEvent; otherwise the loop
                        // repeats with the newer list.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Unsubscribes with the same retry loop. A handler added twice must be removed
                // twice, because Delegate.Remove drops one occurrence at a time.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// Invokes every handler in subscription order, synchronously, on the thread that
            /// changed the slot.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Builds new event args for each change; nothing is cached.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// The All slot of this holder, with the guarded setter.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule razaoSocial
            {
                get
                {
                    return this._razaoSocial;
                }
                // The razaoSocial rule; the setter raises only when the rule actually differs.
                set
                {
                    if ((this._razaoSocial != value))
                    {
                        this._razaoSocial = value;
                        this.RaisePropertyChanged("razaoSocial");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule cnpj
            {
                get
                {
                    return this._cnpj;
                }
                set
                {
                    if ((this._cnpj != value))
                    {
                        this._cnpj = value;
                        this.RaisePropertyChanged("cnpj");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule certificado
            {
                get
                {
                    return this._certificado;
                }
                set
                {
                    if ((this._certificado != value))
                    {
                        this._certificado = value;
                        this.RaisePropertyChanged("certificado");
                    }
                }
            }
            
            /// <summary>
            /// The dataValidade column rule.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule dataValidade
            {
                get
                {
                    return this._dataValidade;
                }
                set
                {
                    if ((this._dataValidade != value))
                    {
                        this._dataValidade = value;
                        this.RaisePropertyChanged("dataValidade");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule responsavel
            {
                get
                {
                    return this._responsavel;
                }
                set
                {
                    if ((this._responsavel != value))
                    {
                        this._responsavel = value;
                        this.RaisePropertyChanged("responsavel");
                    }
                }
            }
            
            /// <summary>
            /// The diasinspirarcertificado rule; its KpiInfo companion follows as an independent
            /// slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule diasinspirarcertificado
            {
                get
                {
                    return this._diasinspirarcertificado;
                }
                set
                {
                    if ((this._diasinspirarcertificado != value))
                    {
                        this._diasinspirarcertificado = value;
                        this.RaisePropertyChanged("diasinspirarcertificado");
                    }
                }
            }
            
            /// <summary>
            /// Changing this slot raises "diasinspirarcertificadoKpiInfo" only, not the name of the
            /// base column.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule diasinspirarcertificadoKpiInfo
            {
                get
                {
                    return this._diasinspirarcertificadoKpiInfo;
                }
                set
                {
                    if ((this._diasinspirarcertificadoKpiInfo != value))
                    {
                        this._diasinspirarcertificadoKpiInfo = value;
                        this.RaisePropertyChanged("diasinspirarcertificadoKpiInfo");
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds rules for the TokensExpirar columns: razaoSocial, cnpj, ID, IDToken, token,
        /// dataValidade, diasinspirartoken and diasinspirartokenKpiInfo, plus All.
        /// </summary>
        public class TokensExpirarVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The handler list for PropertyChanged, written only by the accessors below.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _razaoSocial;
            
            private VisualStateRule _cnpj;
            
            private VisualStateRule _ID;
            
            private VisualStateRule _IDToken;
            
            private VisualStateRule _token;
            
            private VisualStateRule _dataValidade;
            
            private VisualStateRule _diasinspirartoken;
            
            /// <summary>
            /// A KpiInfo slot stored apart from diasinspirartoken, as in the certificate holder.
            /// </summary>
            private VisualStateRule _diasinspirartokenKpiInfo;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // The same lock-free subscription loop as in the other holders.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // A failed exchange leaves the field untouched and the loop retries, so no
                        // handler is dropped under contention.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Removal mirrors addition; when the final handler is removed the field returns to
                // null.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// Raises only when at least one handler is attached.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// The name passed in becomes PropertyName in the event args that listeners receive.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// All slot, guarded setter.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule razaoSocial
            {
                get
                {
                    return this._razaoSocial;
                }
                set
                {
                    if ((this._razaoSocial != value))
                    {
                        this._razaoSocial = value;
                        this.RaisePropertyChanged("razaoSocial");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule cnpj
            {
                get
                {
                    return this._cnpj;
                }
                set
                {
                    if ((this._cnpj != value))
                    {
                        this._cnpj = value;
                        this.RaisePropertyChanged("cnpj");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
            
            /// <summary>
            /// The IDToken slot is distinct from the ID slot. Each raises its own name.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IDToken
            {
                get
                {
                    return this._IDToken;
                }
                set
                {
                    if ((this._IDToken != value))
                    {
                        this._IDToken = value;
                        this.RaisePropertyChanged("IDToken");
                    }
                }
            }
            
            /// <summary>
            /// The token column rule.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule token
            {
                get
                {
                    return this._token;
                }
                set
                {
                    if ((this._token != value))
                    {
                        this._token = value;
                        this.RaisePropertyChanged("token");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule dataValidade
            {
                get
                {
                    return this._dataValidade;
                }
                set
                {
                    if ((this._dataValidade != value))
                    {
                        this._dataValidade = value;
                        this.RaisePropertyChanged("dataValidade");
                    }
                }
            }
            
            /// <summary>
            /// The diasinspirartoken column rule.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule diasinspirartoken
            {
                get
                {
                    return this._diasinspirartoken;
                }
                set
                {
                    if ((this._diasinspirartoken != value))
                    {
                        this._diasinspirartoken = value;
                        this.RaisePropertyChanged("diasinspirartoken");
                    }
                }
            }
            
            /// <summary>
            /// Its KpiInfo companion, changed independently.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule diasinspirartokenKpiInfo
            {
                get
                {
                    return this._diasinspirartokenKpiInfo;
                }
                set
                {
                    if ((this._diasinspirartokenKpiInfo != value))
                    {
                        this._diasinspirartokenKpiInfo = value;
                        this.RaisePropertyChanged("diasinspirartokenKpiInfo");
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds rules for the four FiliaisSemCertificado slots: All, ID, razaoSocial and cnpj.
        /// </summary>
        public class FiliaisSemCertificadoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The handler list behind PropertyChanged; null when nobody listens.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _ID;
            
            private VisualStateRule _razaoSocial;
            
            private VisualStateRule _cnpj;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // The compare-and-swap subscription loop.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // Retries until the installed list is built from the value actually
                        // present in the field.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // The compare-and-swap unsubscription loop.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// A no-op with no subscribers.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Forwards the property name to OnPropertyChanged.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// All slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
            
            /// <summary>
            /// The razaoSocial slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule razaoSocial
            {
                get
                {
                    return this._razaoSocial;
                }
                set
                {
                    if ((this._razaoSocial != value))
                    {
                        this._razaoSocial = value;
                        this.RaisePropertyChanged("razaoSocial");
                    }
                }
            }
            
            /// <summary>
            /// The cnpj slot, with the same guarded setter.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule cnpj
            {
                get
                {
                    return this._cnpj;
                }
                set
                {
                    if ((this._cnpj != value))
                    {
                        this._cnpj = value;
                        this.RaisePropertyChanged("cnpj");
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds the same four slots as the FiliaisSemCertificado holder (All, ID, razaoSocial,
        /// cnpj), but it is a separate type with its own subscribers.
        /// </summary>
        public class FiliaisSemTokenVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The backing handler list.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _ID;
            
            private VisualStateRule _razaoSocial;
            
            private VisualStateRule _cnpj;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Lock-free subscription loop.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // Exchange-and-compare; a mismatch triggers another pass.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Lock-free unsubscription loop.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// Invokes the handlers when any are attached.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Wraps the name in event args.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// All slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
            
            /// <summary>
            /// razaoSocial slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule razaoSocial
            {
                get
                {
                    return this._razaoSocial;
                }
                set
                {
                    if ((this._razaoSocial != value))
                    {
                        this._razaoSocial = value;
                        this.RaisePropertyChanged("razaoSocial");
                    }
                }
            }
            
            /// <summary>
            /// cnpj slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule cnpj
            {
                get
                {
                    return this._cnpj;
                }
                set
                {
                    if ((this._cnpj != value))
                    {
                        this._cnpj = value;
                        this.RaisePropertyChanged("cnpj");
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds rules for the TempoMedioAutorizacaoUF columns: UF, ID, Tempo and ID_TM, plus All.
        /// </summary>
        public class TempoMedioAutorizacaoUFVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The backing handler list.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _UF;
            
            private VisualStateRule _ID;
            
            private VisualStateRule _Tempo;
            
            private VisualStateRule _ID_TM;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Lock-free subscription loop.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // Loops until no other thread has changed the list between the read and
                        // the exchange.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Lock-free unsubscription loop.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// Notifies subscribers, if any.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Helper used by every setter in this holder.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// All slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// UF column rule.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule UF
            {
                get
                {
                    return this._UF;
                }
                set
                {
                    if ((this._UF != value))
                    {
                        this._UF = value;
                        this.RaisePropertyChanged("UF");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
            
            /// <summary>
            /// Tempo column rule.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Tempo
            {
                get
                {
                    return this._Tempo;
                }
                set
                {
                    if ((this._Tempo != value))
                    {
                        this._Tempo = value;
                        this.RaisePropertyChanged("Tempo");
                    }
                }
            }
            
            /// <summary>
            /// ID_TM is a slot of its own and raises "ID_TM", not "ID".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID_TM
            {
                get
                {
                    return this._ID_TM;
                }
                set
                {
                    if ((this._ID_TM != value))
                    {
                        this._ID_TM = value;
                        this.RaisePropertyChanged("ID_TM");
                    }
                }
            }
        }
        
        /// <summary>
        /// The smallest holder here: All, UF and ID.
        /// </summary>
        public class ContingenciaOFFLineVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The backing handler list.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _UF;
            
            private VisualStateRule _ID;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Lock-free subscription loop.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // Exchange that succeeds only against an unchanged field.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Lock-free unsubscription loop.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// Notifies subscribers, if any.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Name-to-event-args helper.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// All slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// UF slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule UF
            {
                get
                {
                    return this._UF;
                }
                set
                {
                    if ((this._UF != value))
                    {
                        this._UF = value;
                        this.RaisePropertyChanged("UF");
                    }
                }
            }
            
            /// <summary>
            /// ID slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds All, ID, razaoSocial and cnpj rules for the ClientesContingencia rows.
        /// </summary>
        public class ClientesContingenciaVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The backing handler list.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _ID;
            
            private VisualStateRule _razaoSocial;
            
            private VisualStateRule _cnpj;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Lock-free subscription loop.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // Compare-and-swap with retry.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Lock-free unsubscription loop.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// Notifies subscribers, if any.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Name-to-event-args helper.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// All slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
            
            /// <summary>
            /// razaoSocial slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule razaoSocial
            {
                get
                {
                    return this._razaoSocial;
                }
                set
                {
                    if ((this._razaoSocial != value))
                    {
                        this._razaoSocial = value;
                        this.RaisePropertyChanged("razaoSocial");
                    }
                }
            }
            
            /// <summary>
            /// cnpj slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule cnpj
            {
                get
                {
                    return this._cnpj;
                }
                set
                {
                    if ((this._cnpj != value))
                    {
                        this._cnpj = value;
                        this.RaisePropertyChanged("cnpj");
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds rules for the ErrosPorProcesso columns: ID, processo, quantidade and servidor,
        /// plus All.
        /// </summary>
        public class ErrosPorProcessoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The backing handler list.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _ID;
            
            private VisualStateRule _processo;
            
            private VisualStateRule _quantidade;
            
            private VisualStateRule _servidor;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Lock-free subscription loop.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // Compare-and-swap with retry.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Lock-free unsubscription loop.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// Notifies subscribers, if any.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Name-to-event-args helper.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// All slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
            
            /// <summary>
            /// processo slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule processo
            {
                get
                {
                    return this._processo;
                }
                set
                {
                    if ((this._processo != value))
                    {
                        this._processo = value;
                        this.RaisePropertyChanged("processo");
                    }
                }
            }
            
            /// <summary>
            /// quantidade slot; it has the same name as a slot in the QtdeNotasPorStatus holder but
            /// belongs to this holder only.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule quantidade
            {
                get
                {
                    return this._quantidade;
                }
                set
                {
                    if ((this._quantidade != value))
                    {
                        this._quantidade = value;
                        this.RaisePropertyChanged("quantidade");
                    }
                }
            }
            
            /// <summary>
            /// servidor slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule servidor
            {
                get
                {
                    return this._servidor;
                }
                set
                {
                    if ((this._servidor != value))
                    {
                        this._servidor = value;
                        this.RaisePropertyChanged("servidor");
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds rules for the Rejeicoes columns: ID, Status, quantidade and codStatus, plus All.
        /// </summary>
        public class RejeicoesVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The backing handler list.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _ID;
            
            private VisualStateRule _Status;
            
            private VisualStateRule _quantidade;
            
            private VisualStateRule _codStatus;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Lock-free subscription loop.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // Compare-and-swap with retry.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Lock-free unsubscription loop.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// Notifies subscribers, if any.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Name-to-event-args helper.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// All slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
            
            /// <summary>
            /// Status slot; it raises "Status" with a capital S, matching the property name
            /// exactly.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Status
            {
                get
                {
                    return this._Status;
                }
                set
                {
                    if ((this._Status != value))
                    {
                        this._Status = value;
                        this.RaisePropertyChanged("Status");
                    }
                }
            }
            
            /// <summary>
            /// quantidade slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule quantidade
            {
                get
                {
                    return this._quantidade;
                }
                set
                {
                    if ((this._quantidade != value))
                    {
                        this._quantidade = value;
                        this.RaisePropertyChanged("quantidade");
                    }
                }
            }
            
            /// <summary>
            /// codStatus slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule codStatus
            {
                get
                {
                    return this._codStatus;
                }
                set
                {
                    if ((this._codStatus != value))
                    {
                        this._codStatus = value;
                        this.RaisePropertyChanged("codStatus");
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds rules for the Servidores columns: ID, qtdeProcessosAndamento,
        /// ultimaBuscaProcessos, qtdeIntervaloBuscaProcessos, servidor and
        /// qtdeIntervaloBuscaProcessosKpiInfo, plus All.
        /// </summary>
        public class ServidoresVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The backing handler list.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _ID;
            
            private VisualStateRule _qtdeProcessosAndamento;
            
            private VisualStateRule _ultimaBuscaProcessos;
            
            private VisualStateRule _qtdeIntervaloBuscaProcessos;
            
            private VisualStateRule _servidor;
            
            /// <summary>
            /// The KpiInfo slot, kept apart from qtdeIntervaloBuscaProcessos.
            /// </summary>
            private VisualStateRule _qtdeIntervaloBuscaProcessosKpiInfo;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Lock-free subscription loop.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // Compare-and-swap with retry.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Lock-free unsubscription loop.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// Notifies subscribers, if any.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Name-to-event-args helper.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// All slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
            
            /// <summary>
            /// qtdeProcessosAndamento slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule qtdeProcessosAndamento
            {
                get
                {
                    return this._qtdeProcessosAndamento;
                }
                set
                {
                    if ((this._qtdeProcessosAndamento != value))
                    {
                        this._qtdeProcessosAndamento = value;
                        this.RaisePropertyChanged("qtdeProcessosAndamento");
                    }
                }
            }
            
            /// <summary>
            /// ultimaBuscaProcessos slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ultimaBuscaProcessos
            {
                get
                {
                    return this._ultimaBuscaProcessos;
                }
                set
                {
                    if ((this._ultimaBuscaProcessos != value))
                    {
                        this._ultimaBuscaProcessos = value;
                        this.RaisePropertyChanged("ultimaBuscaProcessos");
                    }
                }
            }
            
            /// <summary>
            /// qtdeIntervaloBuscaProcessos slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule qtdeIntervaloBuscaProcessos
            {
                get
                {
                    return this._qtdeIntervaloBuscaProcessos;
                }
                set
                {
                    if ((this._qtdeIntervaloBuscaProcessos != value))
                    {
                        this._qtdeIntervaloBuscaProcessos = value;
                        this.RaisePropertyChanged("qtdeIntervaloBuscaProcessos");
                    }
                }
            }
            
            /// <summary>
            /// servidor slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule servidor
            {
                get
                {
                    return this._servidor;
                }
                set
                {
                    if ((this._servidor != value))
                    {
                        this._servidor = value;
                        this.RaisePropertyChanged("servidor");
                    }
                }
            }
            
            /// <summary>
            /// The KpiInfo slot raises its own full name when it changes.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule qtdeIntervaloBuscaProcessosKpiInfo
            {
                get
                {
                    return this._qtdeIntervaloBuscaProcessosKpiInfo;
                }
                set
                {
                    if ((this._qtdeIntervaloBuscaProcessosKpiInfo != value))
                    {
                        this._qtdeIntervaloBuscaProcessosKpiInfo = value;
                        this.RaisePropertyChanged("qtdeIntervaloBuscaProcessosKpiInfo");
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds rules for the StatusProdutoEmissor columns: Produto, Emissor, Situacao, ID and
        /// ID_CADASTRO_PRODUTO, plus All.
        /// </summary>
        public class StatusProdutoEmissorVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The backing handler list.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _Produto;
            
            private VisualStateRule _Emissor;
            
            private VisualStateRule _Situacao;
            
            private VisualStateRule _ID;
            
            private VisualStateRule _ID_CADASTRO_PRODUTO;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Lock-free subscription loop.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // Compare-and-swap with retry.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Lock-free unsubscription loop.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// Notifies subscribers, if any.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Name-to-event-args helper.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// All slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// This Produto slot is a rule object; it is unrelated to the Produto child entity
            /// type.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Produto
            {
                get
                {
                    return this._Produto;
                }
                set
                {
                    if ((this._Produto != value))
                    {
                        this._Produto = value;
                        this.RaisePropertyChanged("Produto");
                    }
                }
            }
            
            /// <summary>
            /// Emissor slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Emissor
            {
                get
                {
                    return this._Emissor;
                }
                set
                {
                    if ((this._Emissor != value))
                    {
                        this._Emissor = value;
                        this.RaisePropertyChanged("Emissor");
                    }
                }
            }
            
            /// <summary>
            /// Situacao slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Situacao
            {
                get
                {
                    return this._Situacao;
                }
                set
                {
                    if ((this._Situacao != value))
                    {
                        this._Situacao = value;
                        this.RaisePropertyChanged("Situacao");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
            
            /// <summary>
            /// ID_CADASTRO_PRODUTO slot, raised under that exact name.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID_CADASTRO_PRODUTO
            {
                get
                {
                    return this._ID_CADASTRO_PRODUTO;
                }
                set
                {
                    if ((this._ID_CADASTRO_PRODUTO != value))
                    {
                        this._ID_CADASTRO_PRODUTO = value;
                        this.RaisePropertyChanged("ID_CADASTRO_PRODUTO");
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds rules for the Produto columns: ID_PRODUTO, Descricao and ID, plus All.
        /// </summary>
        public class ProdutoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The backing handler list.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _ID_PRODUTO;
            
            private VisualStateRule _Descricao;
            
            private VisualStateRule _ID;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Lock-free subscription loop.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // Compare-and-swap with retry.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Lock-free unsubscription loop.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// Notifies subscribers, if any.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Name-to-event-args helper.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// All slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// ID_PRODUTO slot, separate from the ID slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID_PRODUTO
            {
                get
                {
                    return this._ID_PRODUTO;
                }
                set
                {
                    if ((this._ID_PRODUTO != value))
                    {
                        this._ID_PRODUTO = value;
                        this.RaisePropertyChanged("ID_PRODUTO");
                    }
                }
            }
            
            /// <summary>
            /// Descricao slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Descricao
            {
                get
                {
                    return this._Descricao;
                }
                set
                {
                    if ((this._Descricao != value))
                    {
                        this._Descricao = value;
                        this.RaisePropertyChanged("Descricao");
                    }
                }
            }
            
            /// <summary>
            /// ID slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds rules for the UltimaConexaoEmissor columns: ID_CADASTRO_EMISSOR, NomeFantasia,
        /// DataUltimaConexao, ID, kpiTempoUltimaConexao, HostName, EnderecoIP and
        /// kpiTempoUltimaConexaoKpiInfo, plus All.
        /// </summary>
        public class UltimaConexaoEmissorVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The backing handler list.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _ID_CADASTRO_EMISSOR;
            
            private VisualStateRule _NomeFantasia;
            
            private VisualStateRule _DataUltimaConexao;
            
            private VisualStateRule _ID;
            
            private VisualStateRule _kpiTempoUltimaConexao;
            
            private VisualStateRule _HostName;
            
            private VisualStateRule _EnderecoIP;
            
            /// <summary>
            /// The KpiInfo slot for kpiTempoUltimaConexao, stored separately.
            /// </summary>
            private VisualStateRule _kpiTempoUltimaConexaoKpiInfo;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Lock-free subscription loop.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // Compare-and-swap with retry.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Lock-free unsubscription loop.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// Notifies subscribers, if any.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Name-to-event-args helper.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// All slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// ID_CADASTRO_EMISSOR slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID_CADASTRO_EMISSOR
            {
                get
                {
                    return this._ID_CADASTRO_EMISSOR;
                }
                set
                {
                    if ((this._ID_CADASTRO_EMISSOR != value))
                    {
                        this._ID_CADASTRO_EMISSOR = value;
                        this.RaisePropertyChanged("ID_CADASTRO_EMISSOR");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule NomeFantasia
            {
                get
                {
                    return this._NomeFantasia;
                }
                set
                {
                    if ((this._NomeFantasia != value))
                    {
                        this._NomeFantasia = value;
                        this.RaisePropertyChanged("NomeFantasia");
                    }
                }
            }
            
            /// <summary>
            /// DataUltimaConexao slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataUltimaConexao
            {
                get
                {
                    return this._DataUltimaConexao;
                }
                set
                {
                    if ((this._DataUltimaConexao != value))
                    {
                        this._DataUltimaConexao = value;
                        this.RaisePropertyChanged("DataUltimaConexao");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
            
            /// <summary>
            /// kpiTempoUltimaConexao slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule kpiTempoUltimaConexao
            {
                get
                {
                    return this._kpiTempoUltimaConexao;
                }
                set
                {
                    if ((this._kpiTempoUltimaConexao != value))
                    {
                        this._kpiTempoUltimaConexao = value;
                        this.RaisePropertyChanged("kpiTempoUltimaConexao");
                    }
                }
            }
            
            /// <summary>
            /// HostName slot; the SituacaoClientProduto holder has a slot of the same name, but the
            /// two are independent.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule HostName
            {
                get
                {
                    return this._HostName;
                }
                set
                {
                    if ((this._HostName != value))
                    {
                        this._HostName = value;
                        this.RaisePropertyChanged("HostName");
                    }
                }
            }
            
            /// <summary>
            /// EnderecoIP slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule EnderecoIP
            {
                get
                {
                    return this._EnderecoIP;
                }
                set
                {
                    if ((this._EnderecoIP != value))
                    {
                        this._EnderecoIP = value;
                        this.RaisePropertyChanged("EnderecoIP");
                    }
                }
            }
            
            /// <summary>
            /// KpiInfo slot, raised under its own full name.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule kpiTempoUltimaConexaoKpiInfo
            {
                get
                {
                    return this._kpiTempoUltimaConexaoKpiInfo;
                }
                set
                {
                    if ((this._kpiTempoUltimaConexaoKpiInfo != value))
                    {
                        this._kpiTempoUltimaConexaoKpiInfo = value;
                        this.RaisePropertyChanged("kpiTempoUltimaConexaoKpiInfo");
                    }
                }
            }
        }
        
        /// <summary>
        /// The largest holder: ID, Emissor, Produto, ID_MID_CLIENT_PRODUTO, SituacaoServico,
        /// QtdeAutorizacoesPendentes, ConfigManual, HostName, EnderecoIP and ID_CADASTRO_EMISSOR,
        /// plus All.
        /// </summary>
        public class SituacaoClientProdutoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The backing handler list.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _ID;
            
            private VisualStateRule _Emissor;
            
            private VisualStateRule _Produto;
            
            private VisualStateRule _ID_MID_CLIENT_PRODUTO;
            
            private VisualStateRule _SituacaoServico;
            
            private VisualStateRule _QtdeAutorizacoesPendentes;
            
            private VisualStateRule _ConfigManual;
            
            private VisualStateRule _HostName;
            
            private VisualStateRule _EnderecoIP;
            
            private VisualStateRule _ID_CADASTRO_EMISSOR;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Lock-free subscription loop.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // Compare-and-swap with retry.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Lock-free unsubscription loop.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// Notifies subscribers, if any.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Name-to-event-args helper.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// All slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
            
            /// <summary>
            /// Emissor slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Emissor
            {
                get
                {
                    return this._Emissor;
                }
                set
                {
                    if ((this._Emissor != value))
                    {
                        this._Emissor = value;
                        this.RaisePropertyChanged("Emissor");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Produto
            {
                get
                {
                    return this._Produto;
                }
                set
                {
                    if ((this._Produto != value))
                    {
                        this._Produto = value;
                        this.RaisePropertyChanged("Produto");
                    }
                }
            }
            
            /// <summary>
            /// ID_MID_CLIENT_PRODUTO slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID_MID_CLIENT_PRODUTO
            {
                get
                {
                    return this._ID_MID_CLIENT_PRODUTO;
                }
                set
                {
                    if ((this._ID_MID_CLIENT_PRODUTO != value))
                    {
                        this._ID_MID_CLIENT_PRODUTO = value;
                        this.RaisePropertyChanged("ID_MID_CLIENT_PRODUTO");
                    }
                }
            }
            
            /// <summary>
            /// SituacaoServico slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule SituacaoServico
            {
                get
                {
                    return this._SituacaoServico;
                }
                set
                {
                    if ((this._SituacaoServico != value))
                    {
                        this._SituacaoServico = value;
                        this.RaisePropertyChanged("SituacaoServico");
                    }
                }
            }
            
            /// <summary>
            /// QtdeAutorizacoesPendentes slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule QtdeAutorizacoesPendentes
            {
                get
                {
                    return this._QtdeAutorizacoesPendentes;
                }
                set
                {
                    if ((this._QtdeAutorizacoesPendentes != value))
                    {
                        this._QtdeAutorizacoesPendentes = value;
                        this.RaisePropertyChanged("QtdeAutorizacoesPendentes");
                    }
                }
            }
            
            /// <summary>
            /// ConfigManual slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ConfigManual
            {
                get
                {
                    return this._ConfigManual;
                }
                set
                {
                    if ((this._ConfigManual != value))
                    {
                        this._ConfigManual = value;
                        this.RaisePropertyChanged("ConfigManual");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule HostName
            {
                get
                {
                    return this._HostName;
                }
                set
                {
                    if ((this._HostName != value))
                    {
                        this._HostName = value;
                        this.RaisePropertyChanged("HostName");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule EnderecoIP
            {
                get
                {
                    return this._EnderecoIP;
                }
                set
                {
                    if ((this._EnderecoIP != value))
                    {
                        this._EnderecoIP = value;
                        this.RaisePropertyChanged("EnderecoIP");
                    }
                }
            }
            
            /// <summary>
            /// ID_CADASTRO_EMISSOR slot; it is the last slot of this holder.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID_CADASTRO_EMISSOR
            {
                get
                {
                    return this._ID_CADASTRO_EMISSOR;
                }
                set
                {
                    if ((this._ID_CADASTRO_EMISSOR != value))
                    {
                        this._ID_CADASTRO_EMISSOR = value;
                        this.RaisePropertyChanged("ID_CADASTRO_EMISSOR");
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds rules for the Emissores columns: IdMidPfj, Emissor, ID and ID_GPECON, plus All.
        /// </summary>
        public class EmissoresVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The backing handler list.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _IdMidPfj;
            
            private VisualStateRule _Emissor;
            
            private VisualStateRule _ID;
            
            private VisualStateRule _ID_GPECON;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Lock-free subscription loop.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // Compare-and-swap with retry.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Lock-free unsubscription loop.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// Notifies subscribers, if any.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Name-to-event-args helper.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// All slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// IdMidPfj slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdMidPfj
            {
                get
                {
                    return this._IdMidPfj;
                }
                set
                {
                    if ((this._IdMidPfj != value))
                    {
                        this._IdMidPfj = value;
                        this.RaisePropertyChanged("IdMidPfj");
                    }
                }
            }
            
            /// <summary>
            /// Emissor slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Emissor
            {
                get
                {
                    return this._Emissor;
                }
                set
                {
                    if ((this._Emissor != value))
                    {
                        this._Emissor = value;
                        this.RaisePropertyChanged("Emissor");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
            
            /// <summary>
            /// ID_GPECON slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID_GPECON
            {
                get
                {
                    return this._ID_GPECON;
                }
                set
                {
                    if ((this._ID_GPECON != value))
                    {
                        this._ID_GPECON = value;
                        this.RaisePropertyChanged("ID_GPECON");
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds rules for the QtdeProdOffDpec columns: ID_PRODUTO, Produto, Offline, Dpec, Total
        /// and ID, plus All.
        /// </summary>
        public class QtdeProdOffDpecVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// The backing handler list.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChanging;
            
            private VisualStateRule _All;
            
            private VisualStateRule _ID_PRODUTO;
            
            private VisualStateRule _Produto;
            
            private VisualStateRule _Offline;
            
            private VisualStateRule _Dpec;
            
            private VisualStateRule _Total;
            
            private VisualStateRule _ID;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Lock-free subscription loop.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEvent, value)));
                        // Compare-and-swap with retry.
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
                // Lock-free unsubscription loop.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler inEvent;
                    System.ComponentModel.PropertyChangedEventHandler outEvent = this.PropertyChanging;
                    do
                    {
                        inEvent = outEvent;
                        System.ComponentModel.PropertyChangedEventHandler newEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEvent, value)));
                        outEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanging, newEvent, inEvent);
                    }
                    while ((outEvent != inEvent));
                }
            }
            
            /// <summary>
            /// Notifies subscribers, if any.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventParan)
            {
                if ((PropertyChanging != null))
                {
                    PropertyChanging(this, eventParan);
                }
            }
            
            /// <summary>
            /// Name-to-event-args helper.
            /// </summary>
            protected void RaisePropertyChanged(string propName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propName));
            }
            
            /// <summary>
            /// All slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// ID_PRODUTO slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID_PRODUTO
            {
                get
                {
                    return this._ID_PRODUTO;
                }
                set
                {
                    if ((this._ID_PRODUTO != value))
                    {
                        this._ID_PRODUTO = value;
                        this.RaisePropertyChanged("ID_PRODUTO");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Produto
            {
                get
                {
                    return this._Produto;
                }
                set
                {
                    if ((this._Produto != value))
                    {
                        this._Produto = value;
                        this.RaisePropertyChanged("Produto");
                    }
                }
            }
            
            /// <summary>
            /// Offline slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Offline
            {
                get
                {
                    return this._Offline;
                }
                set
                {
                    if ((this._Offline != value))
                    {
                        this._Offline = value;
                        this.RaisePropertyChanged("Offline");
                    }
                }
            }
            
            /// <summary>
            /// Dpec slot.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Dpec
            {
                get
                {
                    return this._Dpec;
                }
                set
                {
                    if ((this._Dpec != value))
                    {
                        this._Dpec = value;
                        this.RaisePropertyChanged("Dpec");
                    }
                }
            }
            
            /// <summary>
            /// Total is only a rule slot. Nothing in this holder computes it from Offline or Dpec.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Total
            {
                get
                {
                    return this._Total;
                }
                set
                {
                    if ((this._Total != value))
                    {
                        this._Total = value;
                        this.RaisePropertyChanged("Total");
                    }
                }
            }
            
            /// <summary>
            /// ID slot, the final member of the last holder.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    if ((this._ID != value))
                    {
                        this._ID = value;
                        this.RaisePropertyChanged("ID");
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
