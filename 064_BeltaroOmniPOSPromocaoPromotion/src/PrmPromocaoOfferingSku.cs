/*
 * Holds one record as an entity derived from Beltaro.Data.Entity: three integers, a CatSku
 * reference and a Guid key that the class attributes name as the primary key. Every setter follows
 * one path: it returns at once when the new value equals the stored one, otherwise it passes the
 * name and value to ValidateProperty, raises the changing notice, stores the value, then raises
 * the changed notice. The Guid key is created lazily by its getter. The entity has no details: the
 * flat list holds only the instance itself and the reset does nothing.
 */
namespace Beltaro.OmniPOS.Promocao.Promotion
{
	/// <summary>
	/// <see cref="PrmPromocaoOfferingSku"/>
	/// </summary>
	[global::System.Serializable]
	[global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="PrmPromocaoOfferingSku.EntityUniqueKey", IsUpdatable=false, EdmName="")]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy" +
		"[PrmPromocaoOfferingSku];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregatio" +
		"nView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];Te" +
		"mporaryKeyName[];ReadOnly[false" +
		"];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="PrmPromocaoOfferingSku")]
	[global::System.ComponentModel.Composition.Export(typeof(object))]
	[global::System.ComponentModel.Composition.ExportMetadataAttribute("ImplementationName", "Beltaro.OmniPOS.Promocao.Promotion.PrmPromocaoOfferingSku")]
	public class PrmPromocaoOfferingSku : global::Beltaro.Data.Entity
	{
		
		/// <summary>
		/// Backing fields for the public properties; code inside the class that writes them
		/// directly skips validation and both notices, as the key getter does for _entityUniqueKey.
		/// </summary>
		private int _IdPromocao;
		private int _QtdOffering;
		private int _IdSku;
		/// <summary>
		/// Kept apart from _IdSku; neither setter touches the other field, so the object reference
		/// and the integer can disagree unless the caller sets both.
		/// </summary>
		private global::Beltaro.OmniPOS.Promocao.Promotion.CatSku _Sku;
		/// <summary>
		/// Filled on demand by the EntityUniqueKey getter, so it may hold no generated value until
		/// the key is first read.
		/// </summary>
		private global::System.Guid _entityUniqueKey;
		
		/// <summary>
		/// Gets Flat entities <see cref="PrmPromocaoOfferingSku"/> and its details.
		/// </summary>
		public virtual global::System.Collections.Generic.List<object> GetFlatEntities()
		{
			// A new list is built on each call, holding only this instance, so a caller may add to
			// it without affecting the entity or later calls.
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
		/// Gets or sets IdPromocao.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPromocao", EmitDefaultValue=true)]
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
		public int IdPromocao
		{
			get
			{
				return _IdPromocao;
			}
			set
			{
				// Equal ints return early, so assigning the current value, for example 5 over 5,
				// raises no notices and skips validation.
				if ((_IdPromocao != value))
				{
					// Validation runs before any notice and before the store, so if it throws,
					// _IdPromocao still holds the old value and no listener has been told of a
					// change.
					this.ValidateProperty("IdPromocao", value);
					// Raised before the write so handlers can still read the old value; the
					// changed notice after the write lets them read the new one.
					this.RaiseDataMemberChanging("IdPromocao");
					_IdPromocao = value;
					this.RaiseDataMemberChanged("IdPromocao");
				}
			}
		}
		/// <summary>
		/// Gets or sets QtdOffering.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="QtdOffering", EmitDefaultValue=true)]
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
		public int QtdOffering
		{
			get
			{
				return _QtdOffering;
			}
			set
			{
				// No range is checked here; zero or negative counts go on to ValidateProperty like
				// any other value that differs from the stored one.
				if ((_QtdOffering != value))
				{
					this.ValidateProperty("QtdOffering", value);
					this.RaiseDataMemberChanging("QtdOffering");
					_QtdOffering = value;
					this.RaiseDataMemberChanged("QtdOffering");
				}
			}
		}
		/// <summary>
		/// Gets or sets IdSku.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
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
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				// Changing IdSku leaves Sku as it was, so a CatSku already held can disagree with
				// the new id.
				if ((_IdSku != value))
				{
					this.ValidateProperty("IdSku", value);
					this.RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					this.RaiseDataMemberChanged("IdSku");
				}
			}
		}
		/// <summary>
		/// Gets or sets Sku.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Sku", EmitDefaultValue=true)]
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
		public global::Beltaro.OmniPOS.Promocao.Promotion.CatSku Sku
		{
			get
			{
				return _Sku;
			}
			set
			{
				// Written as (a == b) == false, this skips the notices when the same CatSku is
				// assigned again; whether two distinct CatSku objects compare equal depends on
				// that type's == operator.
				if (((_Sku == value) 
							== false))
				{
					this.ValidateProperty("Sku", value);
					this.RaiseDataMemberChanging("Sku");
					// Stores the reference as given; later edits made through the same CatSku
					// object change what this property returns but raise no notices here.
					_Sku = value;
					this.RaiseDataMemberChanged("Sku");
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
				// When the stored Guid fails the IsNullOrEmpty check, a fresh Guid.NewGuid() is
				// kept, so every later read returns the same key; this write bypasses
				// ValidateProperty and both notices, and a read can therefore change state.
				if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_entityUniqueKey)) {
						_entityUniqueKey = global::System.Guid.NewGuid();
				}
				return _entityUniqueKey;
			}
			set
			{
				// A caller may replace the generated key, and assigning the key already stored
				// does nothing; after a replacement the getter returns the new value unless that
				// value fails the IsNullOrEmpty check.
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
