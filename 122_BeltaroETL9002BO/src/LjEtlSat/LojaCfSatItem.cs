/*
 * Defines one item row of LOJA_CF_SAT as a data-service entity, keyed by CodigoFilial,
 * IdLojaCfSat, ItemImpressao and SubItemTamanho. Each item has a parent LojaCfSat and a composed
 * list of LojaCfSatImposto rows. Every scalar setter validates the incoming value and raises
 * changing and changed notifications around the store, while attributes record the column, length,
 * requiredness and display settings. FillDetails loads the tax rows by matching all four key
 * parts. AdjustHierarchyForSaving does the same match inside a change set to attach unlinked rows
 * to this item before saving. CreateMetaDataMaps maps every scalar property to its column, and
 * OnAfterAdd gives the two automatically sequenced key parts random provisional values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.ETL9002.BO.LjEtlSat
{
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_CF_SAT_ITEM as #Alias#  where #Alias#.ID_LOJA_CF_SAT == #ParentAlias#.ID_LOJA_CF_SAT && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL];EdmEntityName[LOJA_CF_SAT_ITEM];EdmParentEntityName[LOJA_CF_SAT];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys="LOJA_CF_SAT_ITEM.CODIGO_FILIAL,LOJA_CF_SAT_ITEM.ID_LOJA_CF_SAT,LOJA_CF_SAT_ITEM.ITEM_IMPRESSAO,LOJA_CF_SAT_ITEM.SUB_ITEM_TAMANHO",IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
    [Serializable]
    [DataContract(Name="LojaCfSatItem", IsReference=false)]
	public partial class LojaCfSatItem : Entity
    {
		#region Campos de instância
		
		/// <summary>
		/// Backing fields for the data properties. Setters write them only after validation and the
		/// changing notification. The CodigoFilial getter and FillDetails write their fields
		/// directly, with no notification.
		/// </summary>
		private string _ClassifFiscal;
		
		private string _CodigoFci;
		
		/// <summary>
		/// A setter call can store null here, but the CodigoFilial getter turns null or empty into
		/// "" on read. Key comparisons that go through the property therefore never see null.
		/// </summary>
		private string _CodigoFilial;

        private string _CodigoFiscalOperacao;

        private string _CodigoItem;
		
		private string _ContaContabil;
		
		/// <summary>
		/// Each Nullable field here matches a column flagged IsNull[true] in its FunctionalPoint
		/// string. Non-nullable value fields such as _DescontoItem or _NaoSomaValor hold 0 or false
		/// on a new item.
		/// </summary>
		private System.Nullable<DateTime> _DataParaTransferencia;
		
		private decimal _DescontoItem;
		
		private string _DescricaoItem;
		
		private System.Nullable<Int32> _IdCestNcm;
		
		private System.Nullable<Int32> _IdExcecaoImposto;
		
		/// <summary>
		/// _IdLojaCfSat, _CodigoFilial, _ItemImpressao and _SubItemTamanho form the composite key.
		/// _ItemImpressao and _SubItemTamanho start at 0, and OnAfterAdd replaces them with random
		/// values.
		/// </summary>
		private int _IdLojaCfSat;
		
		private byte _IndicadorCfop;
		
		private System.Nullable<Int16> _ItemCfe;
		
		private short _ItemImpressao;
		
		private System.Nullable<Byte> _LxStatusRegistro;
		
		private bool _NaoSomaValor;
		
		private string _ObsItem;
		
		private string _OrigemItem;

        private decimal _PorcentagemItemRateio;

        private decimal _PrecoUnitario;
		
		private decimal _QtdeItem;

        private string _Referencia;
		
		private string _ReferenciaItem;
		
		private string _ReferenciaPedido;
		
		private short _SubItemTamanho;
		
		private string _TributIcms;
		
		private string _TributOrigem;
		
		private string _Unidade;
		
		private decimal _ValorAproxImpostos;
		
		private decimal _ValorDescontos;
		
		private decimal _ValorEncargos;
		
		private decimal _ValorItem;
		
		/// <summary>
		/// Parent reference, set only through the LojaCfSat property. Setting it does not copy the
		/// parent's key into this item.
		/// </summary>
		private LojaCfSat _LojaCfSat;

		
		/// <summary>
		/// Tax rows for this item. This stays null until the getter, FillDetails or
		/// AdjustHierarchyForSaving assigns it. It may then hold an array from FillDetails or a
		/// List from the other two.
		/// </summary>
		private IEnumerable<LojaCfSatImposto> _LojaCfSatImpostoList;
		
		
		
		
		#endregion
		
		#region Métodos parcias
        /// <summary>
        /// Loads this item's tax rows from the domain service and keeps only those whose four key
        /// parts all equal this item's. serializedEntitySearch is passed to the service unchanged.
        /// Example: for an item with IdLojaCfSat 7, CodigoFilial "01", ItemImpressao 3 and
        /// SubItemTamanho 1, a row with ItemImpressao 3 but SubItemTamanho 2 is dropped.
        /// </summary>
        public virtual void FillDetails(LjEtlSatDomainService context, string serializedEntitySearch = null)
        {
            // Writes the field directly, so no LojaCfSatImpostoList change is raised. ToArray
            // takes a snapshot, so rows the service would return later are not seen. CodigoFilial
            // is compared with ordinal, case-sensitive string ==, and this.CodigoFilial is read
            // through the getter, which turns a null key into "" first.
            this._LojaCfSatImpostoList =
                context.GetLojaCfSatImpostoByEntitySearchNoAssociations(serializedEntitySearch).Where(r =>
                    r.IdLojaCfSat == this.IdLojaCfSat && r.CodigoFilial == this.CodigoFilial &&
                    ((int) r.ItemImpressao) == ((int) this.ItemImpressao) &&
                    ((int) r.SubItemTamanho) == ((int) this.SubItemTamanho)).ToArray();
        }

        /// <summary>
        /// Rewires a change set in which this item's tax rows arrived with no link to it. It finds
        /// the rows by key, points each one at this item, and records the parent and child
        /// positions in the entries' Associations, so the save sees them as one composition.
        /// Returns true only when it rewired something. Precondition: entity is this item's own
        /// entry in changeSet, because its position is what the children record.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var hierarchyChanged = false;

            // A row qualifies only if it has no parent reference, no current or original
            // associations, and all four key parts equal to this item's. Rows that already carry
            // any link are left alone.
            var childChanges = changeSet.ChangeSetEntries.Where(e =>
                e.Entity is LojaCfSatImposto && ((LojaCfSatImposto) e.Entity).LojaCfSatItem == null &&
                e.Associations == null && e.OriginalAssociations == null &&
                ((LojaCfSatImposto) e.Entity).IdLojaCfSat == this.IdLojaCfSat &&
                ((LojaCfSatImposto) e.Entity).CodigoFilial == this.CodigoFilial &&
                ((LojaCfSatImposto) e.Entity).ItemImpressao == this.ItemImpressao &&
                ((LojaCfSatImposto) e.Entity).SubItemTamanho == this.SubItemTamanho).ToList();

            // Nothing happens when no row qualifies, or when this item already holds tax rows, so
            // stray rows are never merged into an existing child list. The lazy getter lets
            // Count() run on an item that was never filled.
            if (childChanges.Count > 0 && this.LojaCfSatImpostoList.Count() == 0)
            {

                // Goes through the setter, so unlike FillDetails this raises a
                // LojaCfSatImpostoList change.
                this.LojaCfSatImpostoList = childChanges.Select(e => (LojaCfSatImposto) e.Entity).ToList();
                var childIndices = new List<int>();
                // Positions in ChangeSetEntries are what Associations store. This index and the
                // children's indices must therefore come from the same list.
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childChange in childChanges)
                {
                    // Example: with this item's entry at position 0 and two matching rows at 1 and
                    // 2, childIndices becomes [1, 2], and each row's Associations gets
                    // LojaCfSatItem -> [0].
                    childIndices.Add(changeSet.ChangeSetEntries.IndexOf(childChange));
                    ((LojaCfSatImposto) childChange.Entity).LojaCfSatItem = this;
                    // Replacing Associations with a new dictionary drops nothing, because the
                    // filter required it to be null.
                    childChange.Associations = new Dictionary<string, int[]>();
                    childChange.Associations.Add("LojaCfSatItem", new[] {parentIndex});
                }

                hierarchyChanged = true;

                // The parent entry may already hold other associations, so the dictionary is
                // created only when it is missing.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Add rejects a key that is already present. This step relies on the parent entry
                // having no LojaCfSatImpostoList association yet, which the empty-list check above
                // does not test.
                entity.Associations.Add("LojaCfSatImpostoList", childIndices.ToArray());
            }

            // false covers both no-op paths, so a caller can use the result to tell whether the
            // change set was altered.
            return hierarchyChanged;
        }
		#endregion

		#region Propriedades

        /// <summary>
        /// Required, non-null text of at most 10 characters. With DataMember IsRequired, a
        /// data-contract message that lacks this member fails to deserialize. RoundtripOriginal
        /// keeps the original value alongside the changed one.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LOJA_CF_SAT_ITEM.CLASSIF_FISCAL")]
        [Display(Name="Classif Fiscal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null),
		DataMember(IsRequired=true, Name="ClassifFiscal", EmitDefaultValue=true),
		Editable(true),
		XmlAttribute(),
        FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.CLASSIF_FISCAL]"),
		RoundtripOriginal(),
		BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
		BeltaroStringLength(10)]
		public string ClassifFiscal
		{
			get	{ return _ClassifFiscal; }
			set
			{
				// Every data setter here uses this order: skip when unchanged, validate the
				// incoming value, raise changing, store, raise changed. Validation sees the new
				// value while the field still holds the old one, so changing listeners can still
				// read the old value.
				if (_ClassifFiscal != value)
                {
                    this.ValidateProperty("ClassifFiscal", value);
					RaiseDataMemberChanging("ClassifFiscal");
					_ClassifFiscal = value;
					RaiseDataMemberChanged("ClassifFiscal");
				}
			}
		}

        /// <summary>
        /// Optional text up to 36 characters, with no BeltaroRequired. null is kept as null and is
        /// not turned into an empty string.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LOJA_CF_SAT_ITEM.CODIGO_FCI")]
        [Display(Name="Codigo Fci", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), 
		DataMember(Name="CodigoFci", EmitDefaultValue=true),
		Editable(true),
		XmlAttribute(),
        FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.CODIGO_FCI]"),
		RoundtripOriginal(),
		BeltaroStringLength(36)]
		public string CodigoFci
		{
			get	{ return _CodigoFci; }
			set
			{
				if (_CodigoFci != value)
                {
                    this.ValidateProperty("CodigoFci", value);
					RaiseDataMemberChanging("CodigoFci");
					_CodigoFci = value;
					RaiseDataMemberChanged("CodigoFci");
				}
			}
		}

        /// <summary>
        /// Key part of up to 6 characters. It is required and is also part of the parent
        /// association and of the match with each tax row.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.CODIGO_FILIAL")]
        [Display(Name = "Codigo Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
		BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
        Key(),
		BeltaroStringLength(6)]
        [
            FunctionalPoint(
                "Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			get
            {
                // A null or empty field is reset to "" on read, so this key never reads as null.
                // The write happens without validation or notification. Example: after
                // CodigoFilial = null the setter stores null, and the next read returns "".
                if (this._CodigoFilial.IsNullOrEmpty())
                {
                    this._CodigoFilial = string.Empty;
                }
                return _CodigoFilial; 
            }
			set
			{
				// Compares against the raw field, so setting "" over a stored null still counts as
				// a change and raises both notifications.
				if (_CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

        /// <summary>
        /// Required text of at most 4 characters. Its getter returns the field as stored, null
        /// included.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.CODIGO_FISCAL_OPERACAO")]
        [Display(Name = "Codigo Fiscal Operacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "CodigoFiscalOperacao", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
        BeltaroStringLength(4),
		
        FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.CODIGO_FISCAL_OPERACAO]")]
		public string CodigoFiscalOperacao
		{
			get	{ return _CodigoFiscalOperacao; }
			set
			{
				if (_CodigoFiscalOperacao != value)
                {
                    this.ValidateProperty("CodigoFiscalOperacao", value);
					RaiseDataMemberChanging("CodigoFiscalOperacao");
					_CodigoFiscalOperacao = value;
					RaiseDataMemberChanged("CodigoFiscalOperacao");
				}
			}
		}

        /// <summary>
        /// Required text up to 50 characters. Unlike CodigoFilial, its getter returns null if
        /// nothing was set.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.CODIGO_ITEM")]
        [Display(Name = "Codigo Item", Description = "", Order = 5, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "CodigoItem", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
        BeltaroStringLength(50),
		
        FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.CODIGO_ITEM]")]
		public string CodigoItem
		{
			get	{ return _CodigoItem; }
			set
			{
				if (_CodigoItem != value)
                {
                    this.ValidateProperty("CodigoItem", value);
					RaiseDataMemberChanging("CodigoItem");
					_CodigoItem = value;
					RaiseDataMemberChanged("CodigoItem");
				}
			}
		}

        /// <summary>
        /// Optional text up to 20 characters. It carries no BeltaroRequired and maps a column
        /// flagged IsNull[true].
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LOJA_CF_SAT_ITEM.CONTA_CONTABIL")]
        [Display(Name="Conta Contabil", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null), 
		DataMember(Name="ContaContabil", EmitDefaultValue=true),
		Editable(true),
		XmlAttribute(),
        FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.CONTA_CONTABIL]"),
		RoundtripOriginal(),
		BeltaroStringLength(20)]
		public string ContaContabil
		{
			get	{ return _ContaContabil; }
			set
			{
				if (_ContaContabil != value)
                {
                    this.ValidateProperty("ContaContabil", value);
					RaiseDataMemberChanging("ContaContabil");
					_ContaContabil = value;
					RaiseDataMemberChanged("ContaContabil");
				}
			}
		}

        /// <summary>
        /// Optional date. The "d" format string displays it with the current culture's short date
        /// pattern.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.DATA_PARA_TRANSFERENCIA")]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
		
        FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.DATA_PARA_TRANSFERENCIA]")]
		public System.Nullable<DateTime> DataParaTransferencia
		{
			get	{ return _DataParaTransferencia; }
			set
			{
				// Uses lifted != on Nullable<DateTime>, so null to null is no change and a value
				// to null is a change. The time part counts: the same day with a different time
				// still raises.
				if (_DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

        /// <summary>
        /// Required decimal displayed with N2, e.g. 5.5 shows as 5.50 in a culture that uses a dot.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.DESCONTO_ITEM")]
        [Display(Name = "Desconto Item", Description = "", Order = 8, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "DescontoItem", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
		
        FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.DESCONTO_ITEM]")]
		public decimal DescontoItem
		{
			get	{ return _DescontoItem; }
			set
			{
				// decimal != compares numeric value, so assigning 5.50m over 5.5m raises nothing
				// even though the scale differs.
				if (_DescontoItem != value)
                {
                    this.ValidateProperty("DescontoItem", value);
					RaiseDataMemberChanging("DescontoItem");
					_DescontoItem = value;
					RaiseDataMemberChanged("DescontoItem");
				}
			}
		}

        /// <summary>
        /// Optional text up to 80 characters.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LOJA_CF_SAT_ITEM.DESCRICAO_ITEM")]
        [Display(Name="Descricao Item", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null), 
		DataMember(Name="DescricaoItem", EmitDefaultValue=true),
		Editable(true),
		XmlAttribute(),
        FunctionalPoint("Precision[80:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.DESCRICAO_ITEM]"),
		RoundtripOriginal(),
		BeltaroStringLength(80)]
		public string DescricaoItem
		{
			get	{ return _DescricaoItem; }
			set
			{
				if (_DescricaoItem != value)
                {
                    this.ValidateProperty("DescricaoItem", value);
					RaiseDataMemberChanging("DescricaoItem");
					_DescricaoItem = value;
					RaiseDataMemberChanged("DescricaoItem");
				}
			}
		}

        /// <summary>
        /// Optional integer id. null and 0 are distinct values, and each is stored as given.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.ID_CEST_NCM")]
        [Display(Name = "Id Cest Ncm", Description = "", Order = 10, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(Name = "IdCestNcm", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
		
        FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.ID_CEST_NCM]")]
		public System.Nullable<Int32> IdCestNcm
		{
			get	{ return _IdCestNcm; }
			set
			{
				if (_IdCestNcm != value)
                {
                    this.ValidateProperty("IdCestNcm", value);
					RaiseDataMemberChanging("IdCestNcm");
					_IdCestNcm = value;
					RaiseDataMemberChanged("IdCestNcm");
				}
			}
		}

        /// <summary>
        /// Optional integer, handled the same way as IdCestNcm.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.ID_EXCECAO_IMPOSTO")]
        [Display(Name = "Id Excecao Imposto", Description = "", Order = 11, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(Name = "IdExcecaoImposto", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
		
        FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.ID_EXCECAO_IMPOSTO]")]
		public System.Nullable<Int32> IdExcecaoImposto
		{
			get	{ return _IdExcecaoImposto; }
			set
			{
				if (_IdExcecaoImposto != value)
                {
                    this.ValidateProperty("IdExcecaoImposto", value);
					RaiseDataMemberChanging("IdExcecaoImposto");
					_IdExcecaoImposto = value;
					RaiseDataMemberChanged("IdExcecaoImposto");
				}
			}
		}

        /// <summary>
        /// Key part shared with the parent LojaCfSat and with every tax row. Changing it after
        /// FillDetails does not reload or re-filter the rows already loaded.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.ID_LOJA_CF_SAT")]
        [Display(Name = "Id Loja Cf Sat", Description = "", Order = 12, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IdLojaCfSat", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
        Key(),
		
        FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.ID_LOJA_CF_SAT]")]
		public int IdLojaCfSat
		{
			get	{ return _IdLojaCfSat; }
			set
			{
				if (_IdLojaCfSat != value)
                {
                    this.ValidateProperty("IdLojaCfSat", value);
					RaiseDataMemberChanging("IdLojaCfSat");
					_IdLojaCfSat = value;
					RaiseDataMemberChanged("IdLojaCfSat");
				}
			}
		}

        /// <summary>
        /// Required byte, so only 0 to 255 fit, even though Precision[3:0] records three digits.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.INDICADOR_CFOP")]
        [Display(Name = "Indicador Cfop", Description = "", Order = 13, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IndicadorCfop", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
		
        FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.INDICADOR_CFOP]")]
		public byte IndicadorCfop
		{
			get	{ return _IndicadorCfop; }
			set
			{
				if (_IndicadorCfop != value)
                {
                    this.ValidateProperty("IndicadorCfop", value);
					RaiseDataMemberChanging("IndicadorCfop");
					_IndicadorCfop = value;
					RaiseDataMemberChanged("IndicadorCfop");
				}
			}
		}

        /// <summary>
        /// Optional short, so only -32768 to 32767 fit.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.ITEM_CFE")]
        [Display(Name = "Item Cfe", Description = "", Order = 14, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(Name = "ItemCfe", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
		
        FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.ITEM_CFE]")]
		public System.Nullable<Int16> ItemCfe
		{
			get	{ return _ItemCfe; }
			set
			{
				if (_ItemCfe != value)
                {
                    this.ValidateProperty("ItemCfe", value);
					RaiseDataMemberChanging("ItemCfe");
					_ItemCfe = value;
					RaiseDataMemberChanged("ItemCfe");
				}
			}
		}

        /// <summary>
        /// Key part marked IsAutomaticSequency[true]; OnAfterAdd fills it. It must equal the tax
        /// rows' ItemImpressao for FillDetails and AdjustHierarchyForSaving to find them.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.ITEM_IMPRESSAO")]
        [Display(Name = "Item Impressao", Description = "", Order = 15, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "ItemImpressao", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        Key(),
        
        FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.ITEM_IMPRESSAO]"),
        BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public short ItemImpressao
		{
			get	{ return _ItemImpressao; }
			set
			{
				if (_ItemImpressao != value)
                {
                    this.ValidateProperty("ItemImpressao", value);
					RaiseDataMemberChanging("ItemImpressao");
					_ItemImpressao = value;
					RaiseDataMemberChanged("ItemImpressao");
				}
			}
		}

        /// <summary>
        /// Optional byte, 0 to 255 when set.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.LX_STATUS_REGISTRO")]
        [Display(Name = "Lx Status Registro", Description = "", Order = 16, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(Name = "LxStatusRegistro", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
		
        FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.LX_STATUS_REGISTRO]")]
		public System.Nullable<Byte> LxStatusRegistro
		{
			get	{ return _LxStatusRegistro; }
			set
			{
				if (_LxStatusRegistro != value)
                {
                    this.ValidateProperty("LxStatusRegistro", value);
					RaiseDataMemberChanging("LxStatusRegistro");
					_LxStatusRegistro = value;
					RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}

        /// <summary>
        /// Required flag shown as a check box. A new item starts false, the bool default.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LOJA_CF_SAT_ITEM.NAO_SOMA_VALOR")]
        [Display(Name="Nao Soma Valor", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null), 
		DataMember(IsRequired=true, Name="NaoSomaValor", EmitDefaultValue=true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
		
        FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.NAO_SOMA_VALOR]")]
		public bool NaoSomaValor
		{
			get	{ return _NaoSomaValor; }
			set
			{
				if (_NaoSomaValor != value)
                {
                    this.ValidateProperty("NaoSomaValor", value);
					RaiseDataMemberChanging("NaoSomaValor");
					_NaoSomaValor = value;
					RaiseDataMemberChanged("NaoSomaValor");
				}
			}
		}

        /// <summary>
        /// Optional text up to 254 characters.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.OBS_ITEM")]
        [Display(Name = "Obs Item", Description = "", Order = 18, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(Name = "ObsItem", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
		BeltaroStringLength(254),
		
        FunctionalPoint("Precision[254:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.OBS_ITEM]")]
		public string ObsItem
		{
			get	{ return _ObsItem; }
			set
			{
				if (_ObsItem != value)
                {
                    this.ValidateProperty("ObsItem", value);
					RaiseDataMemberChanging("ObsItem");
					_ObsItem = value;
					RaiseDataMemberChanged("ObsItem");
				}
			}
		}

        /// <summary>
        /// Required text of exactly one character at most.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.ORIGEM_ITEM")]
        [Display(Name = "Origem Item", Description = "", Order = 19, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "OrigemItem", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
		BeltaroStringLength(1),
		
        FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.ORIGEM_ITEM]")]
		public string OrigemItem
		{
			get	{ return _OrigemItem; }
			set
			{
				if (_OrigemItem != value)
                {
                    this.ValidateProperty("OrigemItem", value);
					RaiseDataMemberChanging("OrigemItem");
					_OrigemItem = value;
					RaiseDataMemberChanged("OrigemItem");
				}
			}
		}

        /// <summary>
        /// Required decimal displayed with N2. Nothing in this class derives it from other values
        /// or checks its range.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.PORCENTAGEM_ITEM_RATEIO")]
        [Display(Name = "Porcentagem Item Rateio", Description = "", Order = 20, AutoGenerateField = true,
            GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "PorcentagemItemRateio", EmitDefaultValue = true),
        Editable(true),
        XmlAttribute(),
        RoundtripOriginal(),
        BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false),
        
        FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.PORCENTAGEM_ITEM_RATEIO]")]
        public decimal PorcentagemItemRateio
		{
            get { return _PorcentagemItemRateio; }
			set
			{
                if (_PorcentagemItemRateio != value)
                {
                    this.ValidateProperty("PorcentagemItemRateio", value);
                    RaiseDataMemberChanging("PorcentagemItemRateio");
                    _PorcentagemItemRateio = value;
                    RaiseDataMemberChanged("PorcentagemItemRateio");
                }
			}
		}

        /// <summary>
        /// Required decimal displayed with N2. This class neither computes it from ValorItem or
        /// QtdeItem nor keeps the three consistent.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.PRECO_UNITARIO")]
        [Display(Name = "Preco Unitario", Description = "", Order = 22, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "PrecoUnitario", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
		
        FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.PRECO_UNITARIO]")]
		public decimal PrecoUnitario
		{
			get	{ return _PrecoUnitario; }
			set
			{
				if (_PrecoUnitario != value)
                {
                    this.ValidateProperty("PrecoUnitario", value);
					RaiseDataMemberChanging("PrecoUnitario");
					_PrecoUnitario = value;
					RaiseDataMemberChanged("PrecoUnitario");
				}
			}
		}

        /// <summary>
        /// Required decimal displayed with N3, so 2 shows as 2.000. Its precision records three
        /// decimals, one more than the money fields.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.QTDE_ITEM")]
        [Display(Name = "Qtde Item", Description = "", Order = 24, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "QtdeItem", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
		
        FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.QTDE_ITEM]")]
		public decimal QtdeItem
		{
			get	{ return _QtdeItem; }
			set
			{
				if (_QtdeItem != value)
                {
                    this.ValidateProperty("QtdeItem", value);
					RaiseDataMemberChanging("QtdeItem");
					_QtdeItem = value;
					RaiseDataMemberChanged("QtdeItem");
				}
			}
		}

        /// <summary>
        /// Optional text up to 50 characters.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.REFERENCIA")]
        [Display(Name = "Referencia", Description = "", Order = 26, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(Name = "Referencia", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
		BeltaroStringLength(50),
		
        FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.REFERENCIA]")]
		public string Referencia
		{
			get	{ return _Referencia; }
			set
			{
				if (_Referencia != value)
                {
                    this.ValidateProperty("Referencia", value);
					RaiseDataMemberChanging("Referencia");
					_Referencia = value;
					RaiseDataMemberChanged("Referencia");
				}
			}
		}

        /// <summary>
        /// Optional text up to 12 characters.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.REFERENCIA_ITEM")]
        [Display(Name = "Referencia Item", Description = "", Order = 27, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(Name = "ReferenciaItem", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
		BeltaroStringLength(12),
		
        FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.REFERENCIA_ITEM]")]
		public string ReferenciaItem
		{
			get	{ return _ReferenciaItem; }
			set
			{
				if (_ReferenciaItem != value)
                {
                    this.ValidateProperty("ReferenciaItem", value);
					RaiseDataMemberChanging("ReferenciaItem");
					_ReferenciaItem = value;
					RaiseDataMemberChanged("ReferenciaItem");
				}
			}
		}

        /// <summary>
        /// Optional text up to 12 characters. It has the same length and optionality as
        /// ReferenciaItem but is stored separately.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.REFERENCIA_PEDIDO")]
        [Display(Name = "Referencia Pedido", Description = "", Order = 28, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(Name = "ReferenciaPedido", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
		BeltaroStringLength(12),
		
        FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.REFERENCIA_PEDIDO]")]
		public string ReferenciaPedido
		{
			get	{ return _ReferenciaPedido; }
			set
			{
				if (_ReferenciaPedido != value)
                {
                    this.ValidateProperty("ReferenciaPedido", value);
					RaiseDataMemberChanging("ReferenciaPedido");
					_ReferenciaPedido = value;
					RaiseDataMemberChanged("ReferenciaPedido");
				}
			}
		}

        /// <summary>
        /// Key part marked IsAutomaticSequency[true]; OnAfterAdd gives it a random value. Together
        /// with ItemImpressao, it tells items of the same parent apart and links the tax rows to
        /// this item.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.SUB_ITEM_TAMANHO")]
        [Display(Name = "Sub Item Tamanho", Description = "", Order = 29, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "SubItemTamanho", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
        Key(),
		
        FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.SUB_ITEM_TAMANHO]")]
		public short SubItemTamanho
		{
			get	{ return _SubItemTamanho; }
			set
			{
				if (_SubItemTamanho != value)
                {
                    this.ValidateProperty("SubItemTamanho", value);
					RaiseDataMemberChanging("SubItemTamanho");
					_SubItemTamanho = value;
					RaiseDataMemberChanged("SubItemTamanho");
				}
			}
		}

        /// <summary>
        /// Required text of at most 3 characters.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.TRIBUT_ICMS")]
        [Display(Name = "Tribut Icms", Description = "", Order = 30, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "TributIcms", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
		BeltaroStringLength(3),
		
        FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.TRIBUT_ICMS]")]
		public string TributIcms
		{
			get	{ return _TributIcms; }
			set
			{
				if (_TributIcms != value)
                {
                    this.ValidateProperty("TributIcms", value);
					RaiseDataMemberChanging("TributIcms");
					_TributIcms = value;
					RaiseDataMemberChanged("TributIcms");
				}
			}
		}

        /// <summary>
        /// Optional text of at most 3 characters, unlike the required TributIcms.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.TRIBUT_ORIGEM")]
        [Display(Name = "Tribut Origem", Description = "", Order = 31, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(Name = "TributOrigem", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
		BeltaroStringLength(3),
		
        FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.TRIBUT_ORIGEM]")]
		public string TributOrigem
		{
			get	{ return _TributOrigem; }
			set
			{
				if (_TributOrigem != value)
                {
                    this.ValidateProperty("TributOrigem", value);
					RaiseDataMemberChanging("TributOrigem");
					_TributOrigem = value;
					RaiseDataMemberChanged("TributOrigem");
				}
			}
		}

        /// <summary>
        /// Optional text of at most 5 characters.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.UNIDADE")]
        [Display(Name = "Unidade", Description = "", Order = 32, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(Name = "Unidade", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
		BeltaroStringLength(5),
		
        FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.UNIDADE]")]
		public string Unidade
		{
			get	{ return _Unidade; }
			set
			{
				if (_Unidade != value)
                {
                    this.ValidateProperty("Unidade", value);
					RaiseDataMemberChanging("Unidade");
					_Unidade = value;
					RaiseDataMemberChanged("Unidade");
				}
			}
		}

        /// <summary>
        /// Required decimal displayed with N2. It is not summed from LojaCfSatImpostoList here. Any
        /// agreement with the tax rows depends on whoever sets it.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.VALOR_APROX_IMPOSTOS")]
        [Display(Name = "Valor Aprox Impostos", Description = "", Order = 33, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "ValorAproxImpostos", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
		
        FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.VALOR_APROX_IMPOSTOS]")]
		public decimal ValorAproxImpostos
		{
			get	{ return _ValorAproxImpostos; }
			set
			{
				if (_ValorAproxImpostos != value)
                {
                    this.ValidateProperty("ValorAproxImpostos", value);
					RaiseDataMemberChanging("ValorAproxImpostos");
					_ValorAproxImpostos = value;
					RaiseDataMemberChanged("ValorAproxImpostos");
				}
			}
		}

        /// <summary>
        /// Required decimal displayed with N2. It is stored independently of DescontoItem, and
        /// nothing here links the two.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.VALOR_DESCONTOS")]
        [Display(Name = "Valor Descontos", Description = "", Order = 34, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "ValorDescontos", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
		
        FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.VALOR_DESCONTOS]")]
		public decimal ValorDescontos
		{
			get	{ return _ValorDescontos; }
			set
			{
				if (_ValorDescontos != value)
                {
                    this.ValidateProperty("ValorDescontos", value);
					RaiseDataMemberChanging("ValorDescontos");
					_ValorDescontos = value;
					RaiseDataMemberChanged("ValorDescontos");
				}
			}
		}
		/// <summary>
		/// Required decimal displayed with N2.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.VALOR_ENCARGOS")]
        [Display(Name = "Valor Encargos", Description = "", Order = 36, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "ValorEncargos", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
		
        FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.VALOR_ENCARGOS]")]
		public decimal ValorEncargos
		{
			get	{ return _ValorEncargos; }
			set
			{
				if (_ValorEncargos != value)
                {
                    this.ValidateProperty("ValorEncargos", value);
					RaiseDataMemberChanging("ValorEncargos");
					_ValorEncargos = value;
					RaiseDataMemberChanged("ValorEncargos");
				}
			}
		}

        /// <summary>
        /// Required decimal displayed with N2. It is not recomputed when PrecoUnitario, QtdeItem,
        /// ValorDescontos or ValorEncargos change.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "",
            EdmKey = "LOJA_CF_SAT_ITEM.VALOR_ITEM")]
        [Display(Name = "Valor Item", Description = "", Order = 38, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [DataMember(IsRequired = true, Name = "ValorItem", EmitDefaultValue = true),
		Editable(true),
		XmlAttribute(),
		RoundtripOriginal(),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
		
        FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_ITEM.VALOR_ITEM]")]
		public decimal ValorItem
		{
			get	{ return _ValorItem; }
			set
			{
				if (_ValorItem != value)
                {
                    this.ValidateProperty("ValorItem", value);
					RaiseDataMemberChanging("ValorItem");
					_ValorItem = value;
					RaiseDataMemberChanged("ValorItem");
				}
			}
		}

		#endregion

		#region Associação entre tabelas
		
		
		/// <summary>
		/// Parent entity, reached through IdLojaCfSat and CodigoFilial with IsForeignKey=true.
		/// Include lets the parent travel with the item when a query asks for it.
		/// </summary>
		[Display(AutoGenerateField=false),
		DataMember(Name="LojaCfSat", EmitDefaultValue=true),
		Association("FK_LojaCfSat_LojaCfSatItem", "IdLojaCfSat,CodigoFilial", "IdLojaCfSat,CodigoFilial", IsForeignKey=true),
		XmlAttribute(),
		XmlIgnore(),
		SoapIgnore(),
		Include]
		public LojaCfSat LojaCfSat
		{
			get { return _LojaCfSat; }
			set
			{
				// Only RaisePropertyChanged fires here: there is no validation and no data-member
				// changing or changed pair. The key fields are not updated to match the new
				// parent.
				if (_LojaCfSat != value)
					{
						_LojaCfSat = value;
						RaisePropertyChanged("LojaCfSat");
					}
			}
		}
		
		/// <summary>
		/// Composition makes the tax rows part of this item when saving, and
		/// AdjustHierarchyForSaving prepares that link in a change set. The association matches on
		/// all four key parts.
		/// </summary>
		[Display(AutoGenerateField=false),
		DataMember(Name="LojaCfSatImpostoList", EmitDefaultValue=true),
		Association("FK_LojaCfSatItem_LojaCfSatImposto", "IdLojaCfSat,CodigoFilial,ItemImpressao,SubItemTamanho", "IdLojaCfSat,CodigoFilial,ItemImpressao,SubItemTamanho", IsForeignKey=false),
		Composition(),
		XmlAttribute(),
		XmlIgnore(),
		SoapIgnore(),
		Include]
		public IEnumerable<LojaCfSatImposto> LojaCfSatImpostoList
		{
			get
            {
                // Lazily creates an empty List, so callers such as AdjustHierarchyForSaving can
                // call Count() without a null check. This first read assigns the field without any
                // notification.
                if (_LojaCfSatImpostoList == null)
                {
                    _LojaCfSatImpostoList = new List<LojaCfSatImposto>();
                }
                return _LojaCfSatImpostoList;
            }
			set
			{
				// != on IEnumerable compares references, so assigning a different list with the
				// same rows still raises a change.
				if (_LojaCfSatImpostoList != value)
					{
						_LojaCfSatImpostoList = value;
						RaisePropertyChanged("LojaCfSatImpostoList");
					}
			}
		}
        #endregion

		#region Rules

	    /// <summary>
	    /// Builds the EDM mapping on top of the base maps. It finds or creates the entry for
	    /// POS9502.LOJA_CF_SAT_ITEM and appends one property map per scalar property, 33 in all,
	    /// with the four key parts flagged IsKey. LojaCfSat and LojaCfSatImpostoList get no entry.
	    /// </summary>
	    public override List<EdmEntityMetaData> CreateMetaDataMaps()
	    {
            var map = base.CreateMetaDataMaps();
            // Matches on the exact set-name string. Any other spelling here would add a second
            // entry instead of extending the base one.
            var mapEntityDef = map.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_CF_SAT_ITEM").FirstOrDefault();
            if (mapEntityDef == null)
            {
                // When the base has no entry, a new one bound to the LOJA_CF_SAT_ITEM EDM type is
                // created with CheckExistence set. It is added to the list so the property maps
                // below have a home.
                mapEntityDef = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof (Beltaro.POS9502.EDM.LOJA_CF_SAT_ITEM),
                    QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM"
                };
                map.Add(mapEntityDef);
            }
            ;
            // Each map pairs a property name (Source) with its column (Target). Both are plain
            // strings, so renaming a property or a column needs a matching edit here. The entries
            // do not follow the order of the properties in the class.
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Unidade",
                Target = "UNIDADE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ItemCfe",
                Target = "ITEM_CFE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ObsItem",
                Target = "OBS_ITEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "QtdeItem",
                Target = "QTDE_ITEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CodigoFci",
                Target = "CODIGO_FCI",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Referencia",
                Target = "REFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ValorItem",
                Target = "VALOR_ITEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CodigoItem",
                Target = "CODIGO_ITEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdCestNcm",
                Target = "ID_CEST_NCM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "OrigemItem",
                Target = "ORIGEM_ITEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "TributIcms",
                Target = "TRIBUT_ICMS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            // One of four entries with IsKey true and an empty TargetKeyName. The others are
            // IdLojaCfSat, ItemImpressao and SubItemTamanho, matching the Key() attributes on
            // those properties.
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DescontoItem",
                Target = "DESCONTO_ITEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "TributOrigem",
                Target = "TRIBUT_ORIGEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ClassifFiscal",
                Target = "CLASSIF_FISCAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ContaContabil",
                Target = "CONTA_CONTABIL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DescricaoItem",
                Target = "DESCRICAO_ITEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            // Key part, flagged like CodigoFilial.
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdLojaCfSat",
                Target = "ID_LOJA_CF_SAT",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IndicadorCfop",
                Target = "INDICADOR_CFOP",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            // Key part, flagged like CodigoFilial.
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ItemImpressao",
                Target = "ITEM_IMPRESSAO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "NaoSomaValor",
                Target = "NAO_SOMA_VALOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "PrecoUnitario",
                Target = "PRECO_UNITARIO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ValorEncargos",
                Target = "VALOR_ENCARGOS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ReferenciaItem",
                Target = "REFERENCIA_ITEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ValorDescontos",
                Target = "VALOR_DESCONTOS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            // Key part, flagged like CodigoFilial.
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "SubItemTamanho",
                Target = "SUB_ITEM_TAMANHO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ReferenciaPedido",
                Target = "REFERENCIA_PEDIDO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdExcecaoImposto",
                Target = "ID_EXCECAO_IMPOSTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "LxStatusRegistro",
                Target = "LX_STATUS_REGISTRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ValorAproxImpostos",
                Target = "VALOR_APROX_IMPOSTOS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CodigoFiscalOperacao",
                Target = "CODIGO_FISCAL_OPERACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            // Last entry. Every entry has IsFK false, including the columns IdLojaCfSat and
            // CodigoFilial that the parent association uses.
            mapEntityDef.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "PorcentagemItemRateio",
                Target = "PORCENTAGEM_ITEM_RATEIO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_ITEM",
                RelationPropertyName = "LOJA_CF_SAT_ITEM"
            });;
            // Returns the base list. The entry is changed in place, so the property maps are in
            // the same object the list holds.
            return map;
	    }

	    /// <summary>
	    /// Gives a new item provisional key parts from the first two bytes of a fresh Guid, read as
	    /// Int16 with the sign bit masked off, so the values lie in 0..32767. Two items can
	    /// still draw the same pair.
	    /// </summary>
	    public void OnAfterAdd()
	    {
            // Example: if the bytes decode to -1234 (0xFB2E), ItemImpressao becomes 31534 (0x7B2E).
            // Each part uses its own Guid, so the two values are independent.
            this.ItemImpressao = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
            // Both assignments go through the property setters, so each runs validation and raises
            // the changing and changed notifications.
            this.SubItemTamanho = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
	    }

        public void OnBeforeDelete()
        {

        }

	    /// <summary>
	    /// Kept out of data-contract and XML output. The getter returns null for every item.
	    /// </summary>
	    [IgnoreDataMember(), 
		XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
		    get
		    {
		        return null;
		    }
		}
		#endregion

		
	}
}
