/*
 * Holds a record as a Beltaro.Data.Entity: a text code, an integer id, a list of integer ids and a
 * Guid key. The code and id compare by value in their setters, the list by reference; each setter
 * that sees a change validates, raises a changing notice, stores and raises a changed notice in
 * that order. The key is made on first read by its getter, and GetFlatEntities returns just this
 * instance.
 */
namespace Beltaro.OmniPOS.Promocao.Promotion
{
	/// <summary>
	/// <see cref="PromotionConsultaCupom"/>
	/// </summary>
	[global::System.Serializable]
	[global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="PromotionConsultaCupom.EntityUniqueKey", IsUpdatable=false, EdmName="")]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarc" +
		"hy[PromotionConsultaCupom];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregati" +
		"onView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];T" +
		"emporaryKeyName[];ReadOnly[fals" +
		"e];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="PromotionConsultaCupom")]
	[global::System.ComponentModel.Composition.Export(typeof(object))]
	[global::System.ComponentModel.Composition.ExportMetadataAttribute("ImplementationName", "Beltaro.OmniPOS.Promocao.Promotion.PromotionConsultaCupom")]
	public class PromotionConsultaCupom : global::Beltaro.Data.Entity
	{
		
		/// <summary>
		/// Starts as null, the string default, until a value is assigned.
		/// </summary>
		private string _CodigoCupom;
		private int _IdPromocaoCupom;
		/// <summary>
		/// Starts as null and is never created by this class, so code that enumerates it must
		/// handle null.
		/// </summary>
		private global::System.Collections.Generic.List<int> _IdPromocoesAtivas;
		/// <summary>
		/// Set lazily by the EntityUniqueKey getter.
		/// </summary>
		private global::System.Guid _entityUniqueKey;
		
		/// <summary>
		/// Gets Flat entities <see cref="PromotionConsultaCupom"/> and its details.
		/// </summary>
		public virtual global::System.Collections.Generic.List<object> GetFlatEntities()
		{
			// A new single-element list on each call; this entity has no details to include.
			global::System.Collections.Generic.List<object> __result = new global::System.Collections.Generic.List<object>() {
				this,
			};
			return __result;
		}
		/// <summary>
		/// Reset details
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		/// <summary>
		/// Gets or sets CodigoCupom.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodigoCupom", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fals" +
			"e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
			"[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
			"ectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Filter" +
			"DataKey[];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string CodigoCupom
		{
			get
			{
				return _CodigoCupom;
			}
			set
			{
				// String comparison is by content, so assigning the same code text held in a
				// different string instance raises no notices.
				if ((_CodigoCupom != value))
				{
					// Runs before the notices and the store, so if it throws, _CodigoCupom keeps
					// its previous value and no listener has been notified.
					this.ValidateProperty("CodigoCupom", value);
					this.RaiseDataMemberChanging("CodigoCupom");
					_CodigoCupom = value;
					this.RaiseDataMemberChanged("CodigoCupom");
				}
			}
		}
		/// <summary>
		/// Gets or sets IdPromocaoCupom.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPromocaoCupom", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fals" +
			"e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
			"[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
			"ectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Filter" +
			"DataKey[];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public int IdPromocaoCupom
		{
			get
			{
				return _IdPromocaoCupom;
			}
			set
			{
				// Equal ints return early; for example assigning 12 over 12 skips validation and
				// both notices.
				if ((_IdPromocaoCupom != value))
				{
					this.ValidateProperty("IdPromocaoCupom", value);
					this.RaiseDataMemberChanging("IdPromocaoCupom");
					_IdPromocaoCupom = value;
					this.RaiseDataMemberChanged("IdPromocaoCupom");
				}
			}
		}
		/// <summary>
		/// Gets or sets IdPromocoesAtivas.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPromocoesAtivas", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fals" +
			"e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
			"[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
			"ectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Filter" +
			"DataKey[];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public global::System.Collections.Generic.List<int> IdPromocoesAtivas
		{
			get
			{
				return _IdPromocoesAtivas;
			}
			set
			{
				// Reference test: handing over a new list with the same ids fires both notices,
				// while editing the list already held fires none.
				if (((_IdPromocoesAtivas == value) 
							== false))
				{
					this.ValidateProperty("IdPromocoesAtivas", value);
					this.RaiseDataMemberChanging("IdPromocoesAtivas");
					// Keeps the caller's list itself rather than a copy, so the caller and this
					// entity share later edits.
					_IdPromocoesAtivas = value;
					this.RaiseDataMemberChanged("IdPromocoesAtivas");
				}
			}
		}
		#region Composition Properties
		/// <summary>
		/// Gets or sets EntityUniqueKey.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="EntityUniqueKey", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		public global::System.Guid EntityUniqueKey
		{
			get
			{
				// The first read that finds the field failing the IsNullOrEmpty check stores a new
				// Guid.NewGuid(), and later reads return that same key; the write bypasses
				// ValidateProperty and the notices.
				if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_entityUniqueKey)) {
						_entityUniqueKey = global::System.Guid.NewGuid();
				}
				return _entityUniqueKey;
			}
			set
			{
				// Assigning a different key replaces any generated one and goes through validation
				// and both notices; assigning the same key does nothing.
				if ((_entityUniqueKey != value))
				{
					this.ValidateProperty("EntityUniqueKey", value);
					this.RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					this.RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}
		#endregion
	}
}
