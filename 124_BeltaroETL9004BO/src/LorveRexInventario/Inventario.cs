/*
 * Defines the header of a stock inventory as a serializable domain-service entity keyed by
 * CodigoInventario and Filial, with four child collections: products, sectors, adjustments and
 * stock balances. FillDetails loads those children through the domain service context and keeps
 * only rows whose CodigoInventario and Filial match this header. AdjustHierarchyForSaving works on
 * an incoming change set. It attaches unlinked child entries that share the header's key and
 * writes the index-based associations between the parent entry and the child entries. Each scalar
 * property shown uses the same setter sequence: ignore equal values, validate, raise changing,
 * assign, then raise changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Runtime.Serialization;
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    /// <summary>
    /// Representa o cabeçalho do invetário de estoque
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name="Inventario")]
    [BeltaroPublicationView(PrimaryKeys="INVENTARIO.CODIGO_INVENTARIO,INVENTARIO.FILIAL", IsUpdatable=false, EdmName="Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity",
        "\r\n            if (_codigoInventario == null) _codigoInventario =  String.Empty;" +
        "\r\n            if (_filial == null) _filial =  String.Empty;")]
    [FunctionalPoint(
           "ClassDescription[ ];"+
           "DisplayName[];"+
           "SizeGridConfigurations[];"+
           "ReplicationKey[LorveRexInventarioDomainService:LxStatusInventario];"+
           "CompositionHierarchy[Inventario,Inventario.InventarioProduto,Inventario.InventarioSetor,Inventario.InventarioAjuste,Inventario.InventarioSaldoEstoque];"+
           "IsOlap[false];"+
           "IsAggregationView[false];"+
           "ForceAggregationPaging[false];"+
           "HasLocalResultEntityAdapters[false];"+
           "LoadDetailsOnDemand[true];"+
           "TemporaryKeyName[];"+
           "ReadOnly[false];"+
           "SubQueryInfo[];"+
           "EdmEntityName[INVENTARIO];"+
           "EdmParentEntityName[];"+
           "IsIQueryable[true]")]
   public partial class Inventario : Beltaro.Data.Entity
   {


        /// <summary>
        /// Replaces all four child collections with fresh query results. The same
        /// serializedEntitySearch is passed to every child query, and the header's key is applied
        /// afterwards in memory, so each child can only receive rows belonging to this
        /// CodigoInventario and Filial pair.
        /// </summary>
        public virtual void FillDetails(LorveRexInventarioDomainService context, string serializedEntitySearch = null)
        {
            // ToArray runs the query immediately, so the list is a fixed snapshot taken at this
            // call. For example, a header with CodigoInventario "00000012" and Filial "01" keeps a
            // product row only when both fields match exactly. A row from Filial "02" with the
            // same code is dropped.
            this.InventarioProdutoList = context.GetInventarioProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodigoInventario == this.CodigoInventario && r.Filial == this.Filial).ToArray();

            // Sector rows use the same two-field key filter as the product rows above.
            this.InventarioSetorList = context.GetInventarioSetorByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodigoInventario == this.CodigoInventario && r.Filial == this.Filial).ToArray();

            // Adjustment rows are filtered the same way and materialized at once.
            this.InventarioAjusteList = context.GetInventarioAjusteByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodigoInventario == this.CodigoInventario && r.Filial == this.Filial).ToArray();

            // Stock balance rows close the sequence, so all four collections reflect the same
            // call.
            this.InventarioSaldoEstoqueList = context.GetInventarioSaldoEstoqueByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodigoInventario == this.CodigoInventario && r.Filial == this.Filial).ToArray();

        }

        /// <summary>
        /// Runs four identical blocks, one per child type, against the change set that contains
        /// this header as entity. Each block links this header to child entries that arrived
        /// without any association data. Returns true when at least one block linked children.
        /// entity is expected to be this header's own entry in changeSet, because its position
        /// there becomes the index that each child points back to.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Becomes true as soon as any of the four blocks links at least one child.
            bool saveCollection = false;
            // A product entry is picked only when it has no parent reference, no current or
            // original associations, and the same CodigoInventario and Filial as this header.
            // Requiring null Associations matters because the block below replaces the child's
            // Associations with a new dictionary. Once linked, an entry no longer matches, so a
            // repeated call does not link it twice.
            var relatedChildEntries = changeSet.ChangeSetEntries.Where((e) => e.Entity is InventarioProduto && (((InventarioProduto)e.Entity).Inventario == null) && e.Associations == null && e.OriginalAssociations == null && ((InventarioProduto)e.Entity).CodigoInventario == this.CodigoInventario && ((InventarioProduto)e.Entity).Filial == this.Filial).ToList();
            // The product list is replaced only when it is currently empty, so children already
            // attached to the header are never overwritten by change-set entries.
            if (relatedChildEntries.Count > 0 && InventarioProdutoList.Count() == 0)
            {
                // The list holds the same entity instances as the change-set entries, so later
                // edits to either side are seen by both.
                this.InventarioProdutoList = relatedChildEntries.Select(e => (InventarioProduto)e.Entity).ToList();
                var relatedChildIndexes = new System.Collections.Generic.List<int>();
                // The parent's position in ChangeSetEntries is the value every matched child
                // records under its Inventario association.
                int relatedParentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntry in relatedChildEntries)
                {
                    // Child indexes are collected in change-set order. For entries ordered [header
                    // at 0, product at 1, product at 2], the header gets InventarioProdutoList =
                    // [1, 2], and each product gets Inventario = [0].
                    relatedChildIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((InventarioProduto)childEntry.Entity).Inventario = this;
                    // A new dictionary is safe here because the filter only admitted entries whose
                    // Associations was null.
                    childEntry.Associations = new Dictionary<string, int[]>();
                    childEntry.Associations.Add("Inventario", new int[] { relatedParentIndex });
                }

                // Set after the loop, so it only becomes true when the block has linked at least
                // one child.
                saveCollection = true;

                // Another block may already have created the dictionary, so it is reused here
                // instead of being recreated.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Dictionary.Add throws on a duplicate key, so entity must not already carry an
                // InventarioProdutoList association when this block runs.
                entity.Associations.Add("InventarioProdutoList", relatedChildIndexes.ToArray());
            }
            // Repeats the product rule for sector entries: no parent, no associations, and a
            // matching CodigoInventario and Filial.
            var relatedChildEntries2 = changeSet.ChangeSetEntries.Where((e) => e.Entity is InventarioSetor && (((InventarioSetor)e.Entity).Inventario == null) && e.Associations == null && e.OriginalAssociations == null && ((InventarioSetor)e.Entity).CodigoInventario == this.CodigoInventario && ((InventarioSetor)e.Entity).Filial == this.Filial).ToList();
            // Sectors are linked only when the header has no sectors yet.
            if (relatedChildEntries2.Count > 0 && InventarioSetorList.Count() == 0)
            {
                this.InventarioSetorList = relatedChildEntries2.Select(e => (InventarioSetor)e.Entity).ToList();
                var relatedChildIndexes = new System.Collections.Generic.List<int>();
                int relatedParentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntry in relatedChildEntries2)
                {
                    relatedChildIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((InventarioSetor)childEntry.Entity).Inventario = this;
                    childEntry.Associations = new Dictionary<string, int[]>();
                    // Each sector points back to the single parent index, in the same way as the
                    // products.
                    childEntry.Associations.Add("Inventario", new int[] { relatedParentIndex });
                }

                saveCollection = true;

                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Stored under its own key, so the product and sector indexes stay apart in the
                // parent's association map.
                entity.Associations.Add("InventarioSetorList", relatedChildIndexes.ToArray());
            }
            // Same selection rule, applied to adjustment entries.
            var relatedChildEntries3 = changeSet.ChangeSetEntries.Where((e) => e.Entity is InventarioAjuste && (((InventarioAjuste)e.Entity).Inventario == null) && e.Associations == null && e.OriginalAssociations == null && ((InventarioAjuste)e.Entity).CodigoInventario == this.CodigoInventario && ((InventarioAjuste)e.Entity).Filial == this.Filial).ToList();
            // An existing adjustment list on the header blocks this step entirely.
            if (relatedChildEntries3.Count > 0 && InventarioAjusteList.Count() == 0)
            {
                this.InventarioAjusteList = relatedChildEntries3.Select(e => (InventarioAjuste)e.Entity).ToList();
                var relatedChildIndexes = new System.Collections.Generic.List<int>();
                int relatedParentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntry in relatedChildEntries3)
                {
                    relatedChildIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((InventarioAjuste)childEntry.Entity).Inventario = this;
                    childEntry.Associations = new Dictionary<string, int[]>();
                    childEntry.Associations.Add("Inventario", new int[] { relatedParentIndex });
                }

                saveCollection = true;

                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Records the adjustment indexes on the parent entry next to any keys the earlier
                // blocks added.
                entity.Associations.Add("InventarioAjusteList", relatedChildIndexes.ToArray());
            }
            // Same selection rule, applied to stock balance entries.
            var relatedChildEntries4 = changeSet.ChangeSetEntries.Where((e) => e.Entity is InventarioSaldoEstoque && (((InventarioSaldoEstoque)e.Entity).Inventario == null) && e.Associations == null && e.OriginalAssociations == null && ((InventarioSaldoEstoque)e.Entity).CodigoInventario == this.CodigoInventario && ((InventarioSaldoEstoque)e.Entity).Filial == this.Filial).ToList();
            // Stock balance entries are linked only when the header's balance list is empty.
            if (relatedChildEntries4.Count > 0 && InventarioSaldoEstoqueList.Count() == 0)
            {
                this.InventarioSaldoEstoqueList = relatedChildEntries4.Select(e => (InventarioSaldoEstoque)e.Entity).ToList();
                var relatedChildIndexes = new System.Collections.Generic.List<int>();
                int relatedParentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (var childEntry in relatedChildEntries4)
                {
                    relatedChildIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
                    ((InventarioSaldoEstoque)childEntry.Entity).Inventario = this;
                    childEntry.Associations = new Dictionary<string, int[]>();
                    childEntry.Associations.Add("Inventario", new int[] { relatedParentIndex });
                }

                saveCollection = true;

                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // After this step, the parent entry can hold up to four association keys, one per
                // child type that was linked.
                entity.Associations.Add("InventarioSaldoEstoqueList", relatedChildIndexes.ToArray());
            }
            // The result is false when no block found matching children or every matching
            // collection was already filled.
            return saveCollection;
        }



        #region Attributes

        /// <summary>
        /// Backing stores for the published properties. The setters below compare against these
        /// values before validating or raising change notifications.
        /// </summary>
        private string _ArquivoContagem;
        private string _CodigoInventario;
        private System.Nullable<System.DateTime> _DataAjuste;
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        private string _DescInventario;
        private System.DateTime _Emissao;
        private bool _EstoqueAjustado;
        private string _Filial;
        private string _Obs;
        private System.Nullable<decimal> _QtdeTotal;
        private string _Responsavel;
        private string _ResponsavelAjuste;
        private bool _TodosProdutos;
        private bool _ValidoEFinalizado;
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Child collections declared as IEnumerable. FillDetails assigns arrays to them and
        /// AdjustHierarchyForSaving assigns lists.
        /// </summary>
        private System.Collections.Generic.IEnumerable<InventarioAjuste> _InventarioAjusteList;
        private System.Collections.Generic.IEnumerable<InventarioProduto> _InventarioProdutoList;
        private System.Collections.Generic.IEnumerable<InventarioSaldoEstoque> _InventarioSaldoEstoqueList;
        private System.Collections.Generic.IEnumerable<InventarioSetor> _InventarioSetorList;
        /// <summary>
        /// One visual state rule per scalar field. The four child collections use type-specific
        /// rule classes instead.
        /// </summary>
        private VisualStateRule _ArquivoContagemStateRule;
        private VisualStateRule _CodigoInventarioStateRule;
        private VisualStateRule _DataAjusteStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DescInventarioStateRule;
        private VisualStateRule _EmissaoStateRule;
        private VisualStateRule _EstoqueAjustadoStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _ObsStateRule;
        private VisualStateRule _QtdeTotalStateRule;
        private VisualStateRule _ResponsavelStateRule;
        private VisualStateRule _ResponsavelAjusteStateRule;
        private VisualStateRule _TodosProdutosStateRule;
        private VisualStateRule _ValidoEFinalizadoStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        private InventarioProdutoVisualStateRule _InventarioProdutoListStateRule;
        private InventarioSetorVisualStateRule _InventarioSetorListStateRule;
        private InventarioAjusteVisualStateRule _InventarioAjusteListStateRule;
        private InventarioSaldoEstoqueVisualStateRule _InventarioSaldoEstoqueListStateRule;
        
        /// <summary>
        /// EmitDefaultValue = true makes the data contract serializer write the member even when it
        /// is null, and RoundtripOriginal sends the original value back with updates.
        /// </summary>
        [DataMember(Name = "ArquivoContagem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO.ARQUIVO_CONTAGEM")]
        [BeltaroStringLength(50)]
        [FunctionalPoint(
            "Precision[50:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[true];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[TextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[INVENTARIO.ARQUIVO_CONTAGEM]")]
        [Display(Name = "Arquivo Contagem", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public string ArquivoContagem
        {
            // Returns the stored value as is, which can be null because the column allows nulls.
            get
            {
                return this._ArquivoContagem;
            }
            set
            {
                // Assigning the current value does nothing, so no validation runs and no change
                // events are raised.
                if ((this._ArquivoContagem != value))
                {
                    // Validation runs before any notification or assignment, so a rejected value
                    // leaves the field and listeners untouched.
                    this.ValidateProperty("ArquivoContagem", value);
                    this.RaiseDataMemberChanging("ArquivoContagem");
                    this._ArquivoContagem = value;
                    // Raised only after the field holds the new value, so handlers read the
                    // updated state.
                    this.RaiseDataMemberChanged("ArquivoContagem");
                }
            }
        }
        /// <summary>
        /// Chave Primária
        /// </summary>
        [Key()]
        [DataMember(IsRequired = true, Name = "CodigoInventario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO.CODIGO_INVENTARIO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(8)]
        [FunctionalPoint(
            "Precision[8:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[true];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[TextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[INVENTARIO.CODIGO_INVENTARIO]")]
        [Display(Name = "Codigo Inventario", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public string CodigoInventario
        {
            // Part of the entity key together with Filial.
            get
            {
                // The getter normalizes the field in place, so when this check succeeds the empty
                // string is both stored and returned.
                if ((this._CodigoInventario.IsNullOrEmpty() == true))
                {
                    this._CodigoInventario = string.Empty;
                }
                return this._CodigoInventario;
            }
            set
            {
                // Compares against the raw field, not the normalized getter, so a null field and
                // an incoming empty string still count as different.
                if ((this._CodigoInventario != value))
                {
                    this.ValidateProperty("CodigoInventario", value);
                    // The changing and changed events bracket the assignment in the same order as
                    // the other properties.
                    this.RaiseDataMemberChanging("CodigoInventario");
                    this._CodigoInventario = value;
                    this.RaiseDataMemberChanged("CodigoInventario");
                }
            }
        }
        [DataMember(Name = "DataAjuste", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO.DATA_AJUSTE")]
        [FunctionalPoint(
            "Precision[10:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[true];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[d];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[DateTimeTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[INVENTARIO.DATA_AJUSTE]")]
        [Display(Name = "Data Ajuste", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public System.Nullable<System.DateTime> DataAjuste
        {
            // Nullable date, so callers must handle an inventory that has no adjustment date.
            get
            {
                return this._DataAjuste;
            }
            set
            {
                // Compares the nullable dates by hand. Null to null counts as no change, and null
                // to a date counts as a change. Two dates count as a change only when their values
                // differ, which is checked once both sides have a value.
                if ((this._DataAjuste.HasValue != value.HasValue
                            || (this._DataAjuste.HasValue
                            && (this._DataAjuste.GetValueOrDefault() != value.GetValueOrDefault()))))
                {
                    // Reached only when the value really changes, so the validation and events
                    // above fire once per effective update.
                    this.ValidateProperty("DataAjuste", value);
                    this.RaiseDataMemberChanging("DataAjuste");
                    this._DataAjuste = value;
                    this.RaiseDataMemberChanged("DataAjuste");
                }
            }
        }

        #endregion



    }//End of class Inventario

}//End of namespace
