/*
 * Holds one stock-and-price record's values in private fields and exposes each through a property
 * whose setter does nothing unless the new value differs from the stored one. On a real change the
 * setter calls ValidateProperty, then RaiseDataMemberChanging, stores the value, then calls
 * RaiseDataMemberChanged, all inherited from Beltaro.Data.Entity. EntityUniqueKey creates its Guid
 * lazily on first read, and that key is the parent side of the association to ArtigoItensKit
 * children, whose list is also created lazily. The attributes on each property set how
 * data-contract and XML serialization, display generation and Beltaro.Tools metadata treat that
 * member.
 */
namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
	public partial class ArtigoStkPreco : Beltaro.Data.Entity
	{
		#region Fields

		/// <summary>
		/// Plain backing fields hold the current values. Writing a field directly skips validation
		/// and every change notification, so code inside the class that must notify should go
		/// through the property.
		/// </summary>
		string _Linha;
		string _Griffe;
		string _CodCategoria;
		string _CodSubcategoria;
		bool _OmsEnabled;
		/// <summary>
		/// The setter compares this list by reference, so adding to or removing from the same list
		/// instance raises no changing or changed notification. Only assigning a different list
		/// object does.
		/// </summary>
		System.Collections.Generic.List<string> _OmsProductPictures;
		string _OmsProductName;
		string _OmsEan;
		string _OmsUrl;
		/// <summary>
		/// Decimal equality ignores scale, so assigning 1.00m when 1.0m is stored counts as no
		/// change: nothing is raised and the stored 1.0m keeps its original scale.
		/// </summary>
		decimal _OmsProductPrice;
		/// <summary>
		/// Like the picture list, this array is compared by reference, so changing an element in
		/// place is invisible to the setter's change check.
		/// </summary>
		string[] _Promotions;
		/// <summary>
		/// Nullable comparison is lifted: null versus 0 counts as a change, while null versus null
		/// does not.
		/// </summary>
		System.Nullable<decimal> _Aliquota;
		System.Nullable<int> _IdSkuPreco;
		
		/// <summary>
		/// Starts as Guid.Empty and stays empty until EntityUniqueKey is first read or assigned.
		/// </summary>
		System.Guid _entityUniqueKey;

		#endregion
		
		#region Public Properties

		/// <summary>
		/// IsRequired=true makes data-contract deserialization reject input that lacks this member.
		/// EmitDefaultValue=true writes the member even when it holds its default, including a null
		/// string.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=true,Name="Linha",EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public string Linha {
			get { return _Linha; }
			set { 
				// String != compares values ordinally, so "abc" and "ABC" differ and null and ""
				// differ; either pair passes this guard and goes through the full notify sequence.
				if (_Linha != value)
				{
					// Validation runs before any notification or store, so whatever
					// ValidateProperty does with the value happens while the old value is still in
					// the field.
					ValidateProperty("Linha", value);
					// Handlers of the changing notification that read the property through its
					// getter still see the old value. Handlers of the changed notification, raised
					// after the store, see the new one.
					RaiseDataMemberChanging("Linha");
					_Linha = value;
					RaiseDataMemberChanged("Linha");
				}
			}
		}

		[System.Runtime.Serialization.DataMember(IsRequired=true,Name="Griffe",EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public string Griffe {
			get { return _Griffe; }
			set { 
				if (_Griffe != value)
				{
					// The string literal passed to each call is the only name listeners receive,
					// so it must stay identical to the property name for bindings and validation
					// to match.
					ValidateProperty("Griffe", value);
					RaiseDataMemberChanging("Griffe");
					_Griffe = value;
					RaiseDataMemberChanged("Griffe");
				}
			}
		}

		[System.Runtime.Serialization.DataMember(IsRequired=true,Name="CodCategoria",EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public string CodCategoria {
			get { return _CodCategoria; }
			set { 
				if (_CodCategoria != value)
				{
					// Same guard-validate-notify sequence as Linha; only the name literal and the
					// backing field differ.
					ValidateProperty("CodCategoria", value);
					RaiseDataMemberChanging("CodCategoria");
					_CodCategoria = value;
					RaiseDataMemberChanged("CodCategoria");
				}
			}
		}

		[System.Runtime.Serialization.DataMember(IsRequired=true,Name="CodSubcategoria",EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public string CodSubcategoria {
			get { return _CodSubcategoria; }
			set { 
				if (_CodSubcategoria != value)
				{
					// As with the other string properties, an unchanged value returns at the
					// guard, so ValidateProperty is never called for it.
					ValidateProperty("CodSubcategoria", value);
					RaiseDataMemberChanging("CodSubcategoria");
					_CodSubcategoria = value;
					RaiseDataMemberChanged("CodSubcategoria");
				}
			}
		}

		[System.Runtime.Serialization.DataMember(IsRequired=true,Name="OmsEnabled",EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public bool OmsEnabled {
			get { return _OmsEnabled; }
			set { 
				// A new instance already holds false, so assigning false before any other change
				// raises nothing.
				if (_OmsEnabled != value)
				{
					ValidateProperty("OmsEnabled", value);
					RaiseDataMemberChanging("OmsEnabled");
					_OmsEnabled = value;
					RaiseDataMemberChanged("OmsEnabled");
				}
			}
		}

		[System.Runtime.Serialization.DataMember(IsRequired=true,Name="OmsProductPictures",EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public System.Collections.Generic.List<string> OmsProductPictures {
			get { return _OmsProductPictures; }
			set { 
				if (_OmsProductPictures != value)
				{
					// Passing a new list that holds the same items still counts as a change,
					// because only the references are compared.
					ValidateProperty("OmsProductPictures", value);
					RaiseDataMemberChanging("OmsProductPictures");
					_OmsProductPictures = value;
					RaiseDataMemberChanged("OmsProductPictures");
				}
			}
		}

		[System.Runtime.Serialization.DataMember(IsRequired=true,Name="OmsProductName",EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public string OmsProductName {
			get { return _OmsProductName; }
			set { 
				if (_OmsProductName != value)
				{
					// As with Linha, replacing null with an empty string passes the guard and
					// raises both notifications.
					ValidateProperty("OmsProductName", value);
					RaiseDataMemberChanging("OmsProductName");
					_OmsProductName = value;
					RaiseDataMemberChanged("OmsProductName");
				}
			}
		}

		[System.Runtime.Serialization.DataMember(IsRequired=true,Name="OmsEan",EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public string OmsEan {
			get { return _OmsEan; }
			set { 
				if (_OmsEan != value)
				{
					// An empty string and null count as different here, so clearing the value
					// either way raises notifications.
					ValidateProperty("OmsEan", value);
					RaiseDataMemberChanging("OmsEan");
					_OmsEan = value;
					RaiseDataMemberChanged("OmsEan");
				}
			}
		}

		[System.Runtime.Serialization.DataMember(IsRequired=true,Name="OmsUrl",EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public string OmsUrl {
			get { return _OmsUrl; }
			set { 
				if (_OmsUrl != value)
				{
					// Same notify order as the other string members: changing is raised with the
					// old value still stored, and changed follows the store.
					ValidateProperty("OmsUrl", value);
					RaiseDataMemberChanging("OmsUrl");
					_OmsUrl = value;
					RaiseDataMemberChanged("OmsUrl");
				}
			}
		}

		[System.Runtime.Serialization.DataMember(IsRequired=true,Name="OmsProductPrice",EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public decimal OmsProductPrice {
			get { return _OmsProductPrice; }
			set { 
				// Per the field note, assigning 2.5m over 2.50m returns here without validation or
				// notifications.
				if (_OmsProductPrice != value)
				{
					ValidateProperty("OmsProductPrice", value);
					RaiseDataMemberChanging("OmsProductPrice");
					_OmsProductPrice = value;
					RaiseDataMemberChanged("OmsProductPrice");
				}
			}
		}

		[System.Runtime.Serialization.DataMember(IsRequired=true,Name="Promotions",EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public string[] Promotions {
			get { return _Promotions; }
			set { 
				if (_Promotions != value)
				{
					// Validation receives the new array reference; the array is stored as given,
					// so the caller and the entity share it afterward.
					ValidateProperty("Promotions", value);
					RaiseDataMemberChanging("Promotions");
					_Promotions = value;
					RaiseDataMemberChanged("Promotions");
				}
			}
		}

		/// <summary>
		/// Unlike the other data members, this one omits IsRequired, so deserialization accepts
		/// input that does not contain it. It also carries its own display name, order and
		/// FunctionalPoint settings.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="Aliquota",EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Aliquota",Description="",Order=31,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public System.Nullable<decimal> Aliquota {
			get { return _Aliquota; }
			set { 
				// Clearing a stored rate to null, or setting one from null, passes the guard and
				// raises both notifications.
				if (_Aliquota != value)
				{
					ValidateProperty("Aliquota", value);
					RaiseDataMemberChanging("Aliquota");
					_Aliquota = value;
					RaiseDataMemberChanged("Aliquota");
				}
			}
		}

		/// <summary>
		/// Although nullable, this member is marked IsRequired, so it must appear in serialized
		/// input, but it may appear with a null value.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired=true,Name="IdSkuPreco",EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="",Description="",Order=0,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="")]
		public System.Nullable<int> IdSkuPreco {
			get { return _IdSkuPreco; }
			set { 
				// Lifted int comparison: null to 5 is a change, 5 to 5 is not.
				if (_IdSkuPreco != value)
				{
					ValidateProperty("IdSkuPreco", value);
					RaiseDataMemberChanging("IdSkuPreco");
					_IdSkuPreco = value;
					RaiseDataMemberChanged("IdSkuPreco");
				}
			}
		}

		/// <summary>
		/// Marked as the entity key and, unlike most members, not IsRequired. Its value also links
		/// kit items to this record through the Association below.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="EntityUniqueKey",EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Key]
		public System.Guid EntityUniqueKey {
			// The first read of an instance whose stored key IsNullOrEmpty reports on writes a
			// fresh Guid straight into the field, so that assignment runs no validation and raises
			// no notifications. Later reads return the same Guid, which keeps the key stable once
			// observed.
			get { if(Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_entityUniqueKey)) _entityUniqueKey= System.Guid.NewGuid(); return _entityUniqueKey; }
			set { 
				// Assigning Guid.Empty over a real key passes this guard and is stored with
				// notifications. If IsNullOrEmpty treats the empty Guid as empty, the next read
				// replaces it with a new random key without notifying.
				if (_entityUniqueKey != value)
				{
					// Validation and both notifications run only for explicit assignments, never
					// for the lazy creation in the getter.
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}

		#endregion
		#region Associations
		
		/// <summary>
		/// Association: ArtigoStkPreco_ArtigoItensKit
		/// </summary>
		[System.Xml.Serialization.XmlIgnore,System.Xml.Serialization.XmlAttribute,System.ServiceModel.DomainServices.Server.Include,System.ComponentModel.DataAnnotations.Composition,System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false),System.Xml.Serialization.SoapIgnore,System.ComponentModel.DataAnnotations.Association("FK_ArtigoStkPreco_ArtigoItensKit","EntityUniqueKey","EntityParentUniqueKey",IsForeignKey=false),System.Runtime.Serialization.DataMember(Name="ArtigoItensKitList",EmitDefaultValue=true)]
		public System.Collections.Generic.IEnumerable<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoItensKit> ArtigoItensKitList {
			// The getter never returns null: a null field, whether never set or set to null, is
			// replaced with a new empty List on read. That allocated list is then stored and
			// returned on every later read.
			get { if(_ArtigoItensKitList==null) _ArtigoItensKitList = new System.Collections.Generic.List<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoItensKit>(); return _ArtigoItensKitList; }
			set {
				// The collection is compared by reference, and a change raises only
				// RaisePropertyChanged. It skips ValidateProperty and the changing/changed pair
				// used by the scalar members, so data-member change tracking does not see the
				// replacement.
				if (_ArtigoItensKitList != value) {
					_ArtigoItensKitList = value;
					RaisePropertyChanged("ArtigoItensKitList");
				}		
			}
		}
		/// <summary>
		/// Typed as IEnumerable, so a caller may assign any sequence, including a lazily evaluated
		/// one. Only the getter's own fallback guarantees a List.
		/// </summary>
		private System.Collections.Generic.IEnumerable<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoItensKit> _ArtigoItensKitList;
		#endregion

	}
}
