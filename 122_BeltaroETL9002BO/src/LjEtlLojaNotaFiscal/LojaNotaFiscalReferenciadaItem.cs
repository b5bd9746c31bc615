/*
 * Holds one row of the POS9502.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM table as a change-notifying
 * entity, plus a small service provider. Each column setter runs the same steps: compare the new
 * value with the old, validate, raise a changing event, store the value, then raise a changed
 * event. Five columns form the key and three of them also link the row to its parent
 * LojaNotaFiscal. CreateMetaDataMaps tells the base Entity which column each property maps to.
 * LjEtlLojaNotaFiscalServiceProvider returns one stored domain service for any requested type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
	#region Entity LojaNotaFiscalReferenciadaItem - POS9502.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM

	/// <summary>
	/// There are no comments for Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscalReferenciadaItem in the schema.
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_NOTA_FISCAL_REFERENCIADA_ITEM as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.NF_NUMERO == #ParentAlias#.NF_NUMERO && #Alias#.SERIE_NF == #ParentAlias#.SERIE_NF];EdmEntityName[LOJA_NOTA_FISCAL_REFERENCIADA_ITEM];EdmParentEntityName[LOJA_NOTA_FISCAL];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys="LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.CODIGO_FILIAL,LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.ITEM_IMPRESSAO,LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.NF_NUMERO,LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.SERIE_NF,LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.SUB_ITEM_TAMANHO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
	[Serializable, DataContract(IsReference=false, Name="LojaNotaFiscalReferenciadaItem"), InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_itemImpressao == null) _itemImpressao =  String.Empty;
            if (_nfNumero == null) _nfNumero =  String.Empty;
            if (_serieNf == null) _serieNf =  String.Empty;")]
	public class LojaNotaFiscalReferenciadaItem : Beltaro.Data.Entity
	{
		#region Private members
		/// <summary>
		/// Backing fields for the two optional reference columns; unlike the key fields their
		/// getters leave null as null, matching IsNull[true] in their FunctionalPoint metadata.
		/// </summary>
		private string _ChaveacessoRef;
		private string _ChaveNfeRef;
		/// <summary>
		/// The four string key fields start as null on a new instance; their getters turn null or
		/// empty into String.Empty on read.
		/// </summary>
		private string _CodigoFilial;
		private string _ItemImpressao;
		private string _NfNumero;
		private string _SerieNf;
		/// <summary>
		/// Byte key field, so its values run from 0 to 255, and a new instance starts at 0 rather
		/// than null.
		/// </summary>
		private Byte _SubItemTamanho;
		/// <summary>
		/// Nullable byte, where null stands for an unset column value, in line with IsNull[true] in
		/// its metadata.
		/// </summary>
		private Byte? _TipoOrigem;

		/// <summary>
		/// Parent row reference, changed only through the LojaNotaFiscal property; it is not one of
		/// the five key fields.
		/// </summary>
		private LojaNotaFiscal _LojaNotaFiscal;
		#region VisualStateRule members
		/// <summary>
		/// One VisualStateRule per column, held apart from the data fields and reached through the
		/// StateRule properties, which are excluded from serialization.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _ChaveacessoRefStateRule;
		private Beltaro.Tools.VisualStateRule _ChaveNfeRefStateRule;
		private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
		private Beltaro.Tools.VisualStateRule _ItemImpressaoStateRule;
		private Beltaro.Tools.VisualStateRule _NfNumeroStateRule;
		private Beltaro.Tools.VisualStateRule _SerieNfStateRule;
		private Beltaro.Tools.VisualStateRule _SubItemTamanhoStateRule;
		private Beltaro.Tools.VisualStateRule _TipoOrigemStateRule;
		#endregion

		#endregion
		#region Function ValidateProperties
		#endregion
		#region Public Properties
		/// <summary>
		/// There are no comments for ChaveacessoRef in the schema.
		/// </summary>
		[DataMember(Name="ChaveacessoRef",  EmitDefaultValue=true)] 		[Display(Name="Chaveacesso Ref", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), Editable(true), XmlAttribute, RoundtripOriginal()] 		[BeltaroStringLength(39), FunctionalPoint("Precision[39:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.CHAVEACESSO_REF]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.CHAVEACESSO_REF")]
		public string ChaveacessoRef
		{
			get
			{
				return _ChaveacessoRef;
			}
			set
			{
				// Strings compare by value here, so assigning the text already stored skips
				// validation and both notifications and leaves the entity unchanged.
				if (_ChaveacessoRef != value)
				{
					// Validation receives the proposed value while the field still holds the old
					// one, before any listener is told of a change.
					ValidateProperty("ChaveacessoRef", value);
					// The changing event fires while the old value is still stored and the changed
					// event after the new one is stored, so a listener reading the property in
					// each event sees old then new.
					RaiseDataMemberChanging("ChaveacessoRef");
					_ChaveacessoRef = value;
					RaiseDataMemberChanged("ChaveacessoRef");
				}
			}
		}
		/// <summary>
		/// There are no comments for ChaveNfeRef in the schema.
		/// </summary>
		[DataMember(Name="ChaveNfeRef",  EmitDefaultValue=true)] 		[Display(Name="Chave Nfe Ref", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), Editable(true), XmlAttribute, RoundtripOriginal()] 		[BeltaroStringLength(44), FunctionalPoint("Precision[44:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.CHAVE_NFE_REF]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.CHAVE_NFE_REF")]
		public string ChaveNfeRef
		{
			get
			{
				return _ChaveNfeRef;
			}
			set
			{
				// Same compare, validate, notify, assign, notify order as ChaveacessoRef, for the
				// 44-length reference column.
				if (_ChaveNfeRef != value)
				{
					ValidateProperty("ChaveNfeRef", value);
					RaiseDataMemberChanging("ChaveNfeRef");
					_ChaveNfeRef = value;
					RaiseDataMemberChanged("ChaveNfeRef");
				}
			}
		}
		/// <summary>
		/// There are no comments for CodigoFilial in the schema.
		/// </summary>
		[DataMember(IsRequired=true, Name="CodigoFilial",  EmitDefaultValue=true), Key()] 		[Display(Name="Codigo Filial", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null), Editable(true), XmlAttribute, RoundtripOriginal()] 		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false), BeltaroStringLength(6), FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.CODIGO_FILIAL]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get
			{
                // Key getter never hands out null as long as IsNullOrEmpty treats null as empty: a
                // missing value is read as an empty string.
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    // The field is written directly rather than through the setter, so this
                    // defaulting raises no events and runs no validation.
                    _CodigoFilial =  String.Empty;
                }
				return _CodigoFilial;
			}
			set
			{
				// Example: if the field holds "" and null is assigned, "" != null is true, so
				// validation and both events run and null is stored, yet the next read returns ""
				// again.
				if (_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		/// <summary>
		/// There are no comments for ItemImpressao in the schema.
		/// </summary>
		[DataMember(IsRequired=true, Name="ItemImpressao",  EmitDefaultValue=true), Key()] 		[Display(Name="Item Impressao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null), Editable(true), XmlAttribute, RoundtripOriginal()] 		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false), BeltaroStringLength(4), FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.ITEM_IMPRESSAO]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.ITEM_IMPRESSAO")]
		public string ItemImpressao
		{
			get
			{
                // Same null-to-empty defaulting as CodigoFilial, applied to the ItemImpressao key.
                if (_ItemImpressao.IsNullOrEmpty())
                {
                    _ItemImpressao =  String.Empty;
                }
				return _ItemImpressao;
			}
			set
			{
				// An unchanged value skips validation and events, as for the other key columns.
				if (_ItemImpressao != value)
				{
					ValidateProperty("ItemImpressao", value);
					RaiseDataMemberChanging("ItemImpressao");
					_ItemImpressao = value;
					RaiseDataMemberChanged("ItemImpressao");
				}
			}
		}
		/// <summary>
		/// There are no comments for NfNumero in the schema.
		/// </summary>
		[DataMember(IsRequired=true, Name="NfNumero",  EmitDefaultValue=true), Key()] 		[Display(Name="Nf Numero", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null), Editable(true), XmlAttribute, RoundtripOriginal()] 		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false), BeltaroStringLength(15), FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.NF_NUMERO]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.NF_NUMERO")]
		public string NfNumero
		{
			get
			{
                // Same defaulting for NfNumero, one of the three columns shared with the parent
                // association.
                if (_NfNumero.IsNullOrEmpty())
                {
                    _NfNumero =  String.Empty;
                }
				return _NfNumero;
			}
			set
			{
				if (_NfNumero != value)
				{
					ValidateProperty("NfNumero", value);
					RaiseDataMemberChanging("NfNumero");
					_NfNumero = value;
					RaiseDataMemberChanged("NfNumero");
				}
			}
		}
		/// <summary>
		/// There are no comments for SerieNf in the schema.
		/// </summary>
		[DataMember(IsRequired=true, Name="SerieNf",  EmitDefaultValue=true), Key()] 		[Display(Name="Serie Nf", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null), Editable(true), XmlAttribute, RoundtripOriginal()] 		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false), BeltaroStringLength(6), FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.SERIE_NF]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.SERIE_NF")]
		public string SerieNf
		{
			get
			{
                // Same defaulting for SerieNf, also one of the three association columns.
                if (_SerieNf.IsNullOrEmpty())
                {
                    _SerieNf =  String.Empty;
                }
				return _SerieNf;
			}
			set
			{
				if (_SerieNf != value)
				{
					ValidateProperty("SerieNf", value);
					RaiseDataMemberChanging("SerieNf");
					_SerieNf = value;
					RaiseDataMemberChanged("SerieNf");
				}
			}
		}
		/// <summary>
		/// There are no comments for SubItemTamanho in the schema.
		/// </summary>
		[DataMember(IsRequired=true, Name="SubItemTamanho",  EmitDefaultValue=true), Key()] 		[Display(Name="Sub Item Tamanho", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null), Editable(true), XmlAttribute, RoundtripOriginal()] 		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false), FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.SUB_ITEM_TAMANHO]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.SUB_ITEM_TAMANHO")]
		public Byte SubItemTamanho
		{
			get
			{
				return _SubItemTamanho;
			}
			set
			{
				// Because a new instance already holds 0, assigning 0 to it changes nothing and
				// raises no events.
				if (_SubItemTamanho != value)
				{
					ValidateProperty("SubItemTamanho", value);
					RaiseDataMemberChanging("SubItemTamanho");
					_SubItemTamanho = value;
					RaiseDataMemberChanged("SubItemTamanho");
				}
			}
		}
		/// <summary>
		/// There are no comments for TipoOrigem in the schema.
		/// </summary>
		[DataMember(Name="TipoOrigem",  EmitDefaultValue=true)] 		[Display(Name="Tipo Origem", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null), Editable(true), XmlAttribute, RoundtripOriginal()] 		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.TIPO_ORIGEM]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.TIPO_ORIGEM")]
		public Byte? TipoOrigem
		{
			get
			{
				return _TipoOrigem;
			}
			set
			{
				// Nullable comparison treats two nulls as equal but null and 0 as different, so
				// moving from null to 0 runs validation and both events.
				if (_TipoOrigem != value)
				{
					ValidateProperty("TipoOrigem", value);
					RaiseDataMemberChanging("TipoOrigem");
					_TipoOrigem = value;
					RaiseDataMemberChanged("TipoOrigem");
				}
			}
		}
		/// <summary>
		/// There are no comments for LojaNotaFiscal in the schema.
		/// </summary>
		[DataMember(Name="LojaNotaFiscal",  EmitDefaultValue=true)] 		[Association("FK_LojaNotaFiscal_LojaNotaFiscalReferenciadaItem", "CodigoFilial,NfNumero,SerieNf", "CodigoFilial,NfNumero,SerieNf", IsForeignKey = true), Display(AutoGenerateField=false), Include(), XmlAttribute, XmlIgnore, SoapIgnore]
public LojaNotaFiscal LojaNotaFiscal
		{
			get
			{
				return _LojaNotaFiscal;
			}
			set
			{
				// Navigation setter takes a shorter path than the column setters: no
				// ValidateProperty, no changing event, just the store and a single
				// RaisePropertyChanged. It does not copy the parent's CodigoFilial, NfNumero or
				// SerieNf into this row.
				if (_LojaNotaFiscal != value)
				{
					_LojaNotaFiscal = value;
					RaisePropertyChanged("LojaNotaFiscal");
				}
			}
		}

 
        #endregion
		#region public Method
		
		/// <summary>
		/// Builds the property-to-column map for this entity on top of whatever the base class
		/// returns, reusing an existing entry for the table or creating one.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData itemLojaNotaFiscalReferenciadaItem;
            // The base list may already hold an entry for this table, which is why it is searched
            // before one is created.
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            // Entries are matched by QualifiedEntitySetName; if several match, FirstOrDefault
            // takes the first, and null means none matched.
            itemLojaNotaFiscalReferenciadaItem = result.Where((e) => e.QualifiedEntitySetName == "POS9502.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM").FirstOrDefault();
            if (itemLojaNotaFiscalReferenciadaItem == null)
            {
                // A new entry ties the set name to the EDM type and sets CheckExistence to true.
                itemLojaNotaFiscalReferenciadaItem = new EdmEntityMetaData()
		        { 
		        	EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM), 
		        	QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM", 
		        	CheckExistence = true }
		        ; 
            	// Appending the new entry to the same list is what makes it part of the returned
            	// result.
            	result.Add(itemLojaNotaFiscalReferenciadaItem);
            }

            // Eight property maps follow, each pairing a property name (Source) with a column
            // (Target). The five with IsKey true match the PrimaryKeys list of the class
            // attribute. Each is appended to PropertiesMap without checking what it already
            // contains.
            itemLojaNotaFiscalReferenciadaItem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SerieNf", Target = "SERIE_NF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_REFERENCIADA_ITEM"});
			itemLojaNotaFiscalReferenciadaItem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfNumero", Target = "NF_NUMERO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_REFERENCIADA_ITEM"});
			// Non-key maps leave TargetKeyName unset, while the key maps set it to an empty
			// string.
			itemLojaNotaFiscalReferenciadaItem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoOrigem", Target = "TIPO_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_REFERENCIADA_ITEM"});
			itemLojaNotaFiscalReferenciadaItem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveNfeRef", Target = "CHAVE_NFE_REF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_REFERENCIADA_ITEM"});
			itemLojaNotaFiscalReferenciadaItem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_REFERENCIADA_ITEM"});
			itemLojaNotaFiscalReferenciadaItem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ItemImpressao", Target = "ITEM_IMPRESSAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_REFERENCIADA_ITEM"});
			itemLojaNotaFiscalReferenciadaItem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveacessoRef", Target = "CHAVEACESSO_REF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_REFERENCIADA_ITEM"});
			// SubItemTamanho is the only non-string key, and its map closes the set of five keys.
			itemLojaNotaFiscalReferenciadaItem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SubItemTamanho", Target = "SUB_ITEM_TAMANHO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_REFERENCIADA_ITEM"});


            // The caller gets the base list itself, now holding this table's entry with the eight
            // maps added.
            return result;
        }

		

		 	/// <summary>
		 	/// Both hooks have empty bodies, so calling them on this entity has no effect.
		 	/// </summary>
		 	public void OnAfterAdd() 	{	}
			public void OnBeforeDelete() 	{	}

		#endregion

		#region Constructors
		/// <summary>
		/// Leaves every field at its default: string fields null, SubItemTamanho 0, TipoOrigem, the
		/// parent and all state rules null.
		/// </summary>
		public LojaNotaFiscalReferenciadaItem() { }

				#endregion
	
		#region PersistenceContext
		/// <summary>
		/// Returns null for every instance and is skipped by both the data contract and XML
		/// serializers.
		/// </summary>
		[IgnoreDataMember(), XmlIgnore]
		public IBusinessContextControl BusinessControl { get { return null; } }

		#endregion

		#region VisualStateRule properties
		/// <summary>
		/// State rule setters raise only PropertyChanged, with no validation or changing event, and
		/// these properties are skipped by both serializers.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ChaveacessoRefStateRule
		{
			get { return _ChaveacessoRefStateRule; }
			set
			{
				if (_ChaveacessoRefStateRule != value)
				{
					_ChaveacessoRefStateRule = value;
					RaisePropertyChanged("ChaveacessoRefStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern as ChaveacessoRefStateRule: a change check, then the store and one
		/// PropertyChanged.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule ChaveNfeRefStateRule
		{
			get { return _ChaveNfeRefStateRule; }
			set
			{
				if (_ChaveNfeRefStateRule != value)
				{
					_ChaveNfeRefStateRule = value;
					RaisePropertyChanged("ChaveNfeRefStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
		{
			get { return _CodigoFilialStateRule; }
			set
			{
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule ItemImpressaoStateRule
		{
			get { return _ItemImpressaoStateRule; }
			set
			{
				if (_ItemImpressaoStateRule != value)
				{
					_ItemImpressaoStateRule = value;
					RaisePropertyChanged("ItemImpressaoStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule NfNumeroStateRule
		{
			get { return _NfNumeroStateRule; }
			set
			{
				if (_NfNumeroStateRule != value)
				{
					_NfNumeroStateRule = value;
					RaisePropertyChanged("NfNumeroStateRule");
				}
			}
		}
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule SerieNfStateRule
		{
			get { return _SerieNfStateRule; }
			set
			{
				if (_SerieNfStateRule != value)
				{
					_SerieNfStateRule = value;
					RaisePropertyChanged("SerieNfStateRule");
				}
			}
		}
		/// <summary>
		/// The state rule for the byte key follows the same pattern as the string columns.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule SubItemTamanhoStateRule
		{
			get { return _SubItemTamanhoStateRule; }
			set
			{
				if (_SubItemTamanhoStateRule != value)
				{
					_SubItemTamanhoStateRule = value;
					RaisePropertyChanged("SubItemTamanhoStateRule");
				}
			}
		}
		/// <summary>
		/// Last of the eight state rules, one for each column property.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule TipoOrigemStateRule
		{
			get { return _TipoOrigemStateRule; }
			set
			{
				if (_TipoOrigemStateRule != value)
				{
					_TipoOrigemStateRule = value;
					RaisePropertyChanged("TipoOrigemStateRule");
				}
			}
		}
		#endregion
	}

	#endregion
	/// <summary>
	/// Acts as an IServiceProvider that always resolves to one LjEtlLojaNotaFiscalDomainService
	/// instance, the one given to its constructor.
	/// </summary>
	public class LjEtlLojaNotaFiscalServiceProvider : System.IServiceProvider
	{
	    #region Constructors
		/// <summary>
		/// The instance is stored as given, without a null check, and is never replaced after
		/// construction.
		/// </summary>
		public LjEtlLojaNotaFiscalServiceProvider(LjEtlLojaNotaFiscalDomainService serviceInstance)
		{
			instance = serviceInstance;
		}
		#endregion

		#region Public Method
		/// <summary>
		/// serviceType is ignored, so every request, for any type, gets the same stored instance,
		/// or null if the constructor received null.
		/// </summary>
		public object GetService(Type serviceType)
		{
			return instance;
		}
		#endregion

		#region Private members
		/// <summary>
		/// The only state of the provider, set once in the constructor and returned by GetService.
		/// </summary>
		private LjEtlLojaNotaFiscalDomainService instance;
		#endregion
	}
}
