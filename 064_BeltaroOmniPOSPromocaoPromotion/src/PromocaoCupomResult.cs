/*
 * Carries a result record as a Beltaro.Data.Entity: a flag, one message string, a list of integer
 * ids, two lists of strings and a Guid key. All setters share one path: an equality test, then
 * ValidateProperty, a changing notice, the store and a changed notice. The three list properties
 * compare by reference, so only replacing a whole list goes through that path; Add or Remove on a
 * list already held bypasses validation and notices. The key is generated lazily in its getter,
 * and GetFlatEntities returns the entity alone.
 */
namespace Beltaro.OmniPOS.Promocao.Promotion
{
	/// <summary>
	/// <see cref="PromocaoCupomResult"/>
	/// </summary>
	[global::System.Serializable]
	[global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="PromocaoCupomResult.EntityUniqueKey", IsUpdatable=false, EdmName="")]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[P" +
		"romocaoCupomResult];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView" +
		"[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];T" +
		"emporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="PromocaoCupomResult")]
	[global::System.ComponentModel.Composition.Export(typeof(object))]
	[global::System.ComponentModel.Composition.ExportMetadataAttribute("ImplementationName", "Beltaro.OmniPOS.Promocao.Promotion.PromocaoCupomResult")]
	public class PromocaoCupomResult : global::Beltaro.Data.Entity
	{
		
		/// <summary>
		/// No initializer: the three list fields start as null, so readers must check for null
		/// before enumerating unless something has assigned them.
		/// </summary>
		private global::System.Collections.Generic.List<int> _IdPromocoesDisponiveis;
		private global::System.Collections.Generic.List<string> _MensagemErro;
		/// <summary>
		/// The only string property; unlike the lists it compares by value, so assigning an equal
		/// string held in a different instance raises nothing.
		/// </summary>
		private string _MensagemRetorno;
		private global::System.Collections.Generic.List<string> _PinCodes;
		/// <summary>
		/// Starts at the bool default of false, so an instance whose flag is never set reads as
		/// false.
		/// </summary>
		private bool _Resultado;
		/// <summary>
		/// Filled on demand by the EntityUniqueKey getter rather than at construction.
		/// </summary>
		private global::System.Guid _entityUniqueKey;
		
		/// <summary>
		/// Gets Flat entities <see cref="PromocaoCupomResult"/> and its details.
		/// </summary>
		public virtual global::System.Collections.Generic.List<object> GetFlatEntities()
		{
			// Builds a fresh one-element list on every call; there are no detail entities to add
			// after this instance.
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
		/// Gets or sets IdPromocoesDisponiveis.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPromocoesDisponiveis", EmitDefaultValue=true)]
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
		public global::System.Collections.Generic.List<int> IdPromocoesDisponiveis
		{
			get
			{
				return _IdPromocoesDisponiveis;
			}
			set
			{
				// List<int> does not overload ==, so this is a reference test: a new list with the
				// same ids, say [3, 7] over [3, 7], still counts as a change and fires both
				// notices, while the same list object does not, even after it was edited.
				if (((_IdPromocoesDisponiveis == value) 
							== false))
				{
					// Validation comes first, so if it throws the old list is still stored and no
					// notice has been raised.
					this.ValidateProperty("IdPromocoesDisponiveis", value);
					this.RaiseDataMemberChanging("IdPromocoesDisponiveis");
					// Keeps the caller's list object, not a copy, so later changes the caller
					// makes to it show through this property without any notice.
					_IdPromocoesDisponiveis = value;
					this.RaiseDataMemberChanged("IdPromocoesDisponiveis");
				}
			}
		}
		/// <summary>
		/// Gets or sets MensagemErro.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="MensagemErro", EmitDefaultValue=true)]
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
		public global::System.Collections.Generic.List<string> MensagemErro
		{
			get
			{
				return _MensagemErro;
			}
			set
			{
				// Reference comparison as for IdPromocoesDisponiveis: setting null over a non-null
				// list counts as a change, and null over null does not.
				if (((_MensagemErro == value) 
							== false))
				{
					this.ValidateProperty("MensagemErro", value);
					this.RaiseDataMemberChanging("MensagemErro");
					_MensagemErro = value;
					this.RaiseDataMemberChanged("MensagemErro");
				}
			}
		}
		/// <summary>
		/// Gets or sets MensagemRetorno.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="MensagemRetorno", EmitDefaultValue=true)]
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
		public string MensagemRetorno
		{
			get
			{
				return _MensagemRetorno;
			}
			set
			{
				// String != compares contents, so "ok" assigned over another "ok" instance is
				// skipped, while null over a non-null string is a change.
				if ((_MensagemRetorno != value))
				{
					// Same order as the other setters: validate, announce the change, store, then
					// announce that it happened.
					this.ValidateProperty("MensagemRetorno", value);
					this.RaiseDataMemberChanging("MensagemRetorno");
					_MensagemRetorno = value;
					this.RaiseDataMemberChanged("MensagemRetorno");
				}
			}
		}
		/// <summary>
		/// Gets or sets PinCodes.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="PinCodes", EmitDefaultValue=true)]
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
		public global::System.Collections.Generic.List<string> PinCodes
		{
			get
			{
				return _PinCodes;
			}
			set
			{
				// Reference test again; the held list is shared with whoever assigned it, so codes
				// added to it later appear here without ValidateProperty or notices.
				if (((_PinCodes == value) 
							== false))
				{
					this.ValidateProperty("PinCodes", value);
					this.RaiseDataMemberChanging("PinCodes");
					// Stored as given; a null assignment is kept as null, so readers of PinCodes
					// must allow for it.
					_PinCodes = value;
					this.RaiseDataMemberChanged("PinCodes");
				}
			}
		}
		/// <summary>
		/// Gets or sets Resultado.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Resultado", EmitDefaultValue=true)]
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
		public bool Resultado
		{
			get
			{
				return _Resultado;
			}
			set
			{
				// Only a real flip between true and false raises notices; setting false on an
				// instance that was never set does nothing, since false is already stored.
				if ((_Resultado != value))
				{
					this.ValidateProperty("Resultado", value);
					this.RaiseDataMemberChanging("Resultado");
					_Resultado = value;
					this.RaiseDataMemberChanged("Resultado");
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
				// When the stored Guid fails the IsNullOrEmpty check, a new one is generated and
				// kept, so repeated reads return the same key; this path skips validation and
				// notices.
				if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_entityUniqueKey)) {
						_entityUniqueKey = global::System.Guid.NewGuid();
				}
				return _entityUniqueKey;
			}
			set
			{
				// An assigned key replaces a generated one and then goes through validation and
				// both notices like any other property.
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
