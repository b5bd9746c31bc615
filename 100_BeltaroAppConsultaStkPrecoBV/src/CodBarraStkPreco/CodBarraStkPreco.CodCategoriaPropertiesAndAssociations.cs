#pragma warning disable 1591

namespace Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	
	
	public partial class CodBarraStkPreco : Beltaro.Data.Entity
	{
		/// <summary>
		/// IsRequired in the data contract means the data contract serializer rejects a payload
		/// that lacks Linha, and RoundtripOriginal sends the originally loaded value back with
		/// updates alongside the current one.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order = 0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true,Name="Linha",EmitDefaultValue=true)]
		[XmlAttribute()]
		[RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public string Linha
        {
			get
            {
				return this._Linha;
			}
			set
            {
				// String != compares text, not references, so assigning an equal string built
				// elsewhere raises no events and does not reach validation.
				if ((this._Linha != value))
                {
					// Validation runs before either notification, so a throwing ValidateProperty
					// leaves the old value in place and listeners hear nothing.
					this.ValidateProperty("Linha", value);
					// Changing is raised while the field still holds the old value, so handlers
					// reading the getter see the value being replaced; Changed follows once the
					// new value is stored.
					this.RaiseDataMemberChanging("Linha");
					this._Linha = value;
					this.RaiseDataMemberChanged("Linha");
				}
			}
		}
		
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order = 0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true,Name="Griffe",EmitDefaultValue=true)]
		[XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public string Griffe
        {
			get
            {
				return this._Griffe;
			}
			set
            {
				if ((this._Griffe != value))
                {
					this.ValidateProperty("Griffe", value);
					this.RaiseDataMemberChanging("Griffe");
					this._Griffe = value;
					this.RaiseDataMemberChanged("Griffe");
				}
			}
		}
		
		/// <summary>
		/// CodCategoria and CodSubcategoria are set independently; neither setter checks the other,
		/// so a subcategory can be assigned while the category is still null.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order = 0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true,Name="CodCategoria",EmitDefaultValue=true)]
		[XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public string CodCategoria
        {
			get
            {
				return this._CodCategoria;
			}
			set
            {
				if ((this._CodCategoria != value))
                {
					this.ValidateProperty("CodCategoria", value);
					this.RaiseDataMemberChanging("CodCategoria");
					this._CodCategoria = value;
					this.RaiseDataMemberChanged("CodCategoria");
				}
			}
		}
		
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order = 0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true,Name="CodSubcategoria",EmitDefaultValue=true)]
		[XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public string CodSubcategoria
        {
			get
            {
				return this._CodSubcategoria;
			}
			set
            {
				if ((this._CodSubcategoria != value))
                {
					this.ValidateProperty("CodSubcategoria", value);
					this.RaiseDataMemberChanging("CodSubcategoria");
					this._CodSubcategoria = value;
					this.RaiseDataMemberChanged("CodSubcategoria");
				}
			}
		}
		
		/// <summary>
		/// Promotions is a non-nullable int, so the data contract always carries a number and there
		/// is no way to express an absent value.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order = 0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true,Name="Promotions",EmitDefaultValue=true)]
		[XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public int Promotions
        {
			get
            {
				return this._Promotions;
			}
			set
            {
				// Plain int comparison: writing the value already held, such as 3 over 3, raises
				// no events.
				if ((this._Promotions != value))
                {
					this.ValidateProperty("Promotions", value);
					this.RaiseDataMemberChanging("Promotions");
					this._Promotions = value;
					this.RaiseDataMemberChanged("Promotions");
				}
			}
		}
		
		/// <summary>
		/// Aliquota is the only scalar here without IsRequired, so a payload may omit it, and it is
		/// the one nullable member marked editable with a numeric display format.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Aliquota", Description="", Order = 31, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="Aliquota",EmitDefaultValue=true)]
		[XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public decimal? Aliquota
        {
			get
            {
				return this._Aliquota;
			}
			set
            {
				// Lifted decimal? comparison: null to 0m counts as a change and raises events,
				// while 5m to 5.00m compares equal despite the different scale, so nothing is
				// raised.
				if ((this._Aliquota != value))
                {
					this.ValidateProperty("Aliquota", value);
					this.RaiseDataMemberChanging("Aliquota");
					this._Aliquota = value;
					this.RaiseDataMemberChanged("Aliquota");
				}
			}
		}
		
		/// <summary>
		/// Although IsRequired, IdSkuPreco is nullable: the member must appear in the payload, but
		/// null is an accepted value, and EmitDefaultValue=true writes it out even when it is null.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order = 0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true,Name="IdSkuPreco",EmitDefaultValue=true)]
		[XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public int? IdSkuPreco
        {
			get
            {
				return this._IdSkuPreco;
			}
			set
            {
				if ((this._IdSkuPreco != value))
                {
					this.ValidateProperty("IdSkuPreco", value);
					this.RaiseDataMemberChanging("IdSkuPreco");
					this._IdSkuPreco = value;
					this.RaiseDataMemberChanged("IdSkuPreco");
				}
			}
		}
		
		/// <summary>
		/// CodClassifFiscal carries a string length rule of 20, its declared precision of 20:0;
		/// ValidateProperty in the setter is where that length rule applies.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código Classif Fiscal", Description="", Order = 0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[DataMember(IsRequired=true,Name="CodClassifFiscal",EmitDefaultValue=true)]
		[XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		public string CodClassifFiscal
        {
			// This is the only scalar that carries a string length rule and is not excluded as a
			// filter (ExcludedAsFilter[false]).
			get
            {
				return this._CodClassifFiscal;
			}
			set
            {
				if ((this._CodClassifFiscal != value))
                {
					this.ValidateProperty("CodClassifFiscal", value);
					this.RaiseDataMemberChanging("CodClassifFiscal");
					this._CodClassifFiscal = value;
					this.RaiseDataMemberChanged("CodClassifFiscal");
				}
			}
		}
		
		/// <summary>
		/// Key makes this Guid the identity the domain service layer uses to match the entity
		/// across round trips, and it is the value child kit items reference through
		/// EntityParentUniqueKey.
		/// </summary>
		[Key()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[DataMember(Name="EntityUniqueKey",EmitDefaultValue=true)]
		[XmlAttribute()]
		[RoundtripOriginalAttribute()]
		public Guid EntityUniqueKey
        {
			get
            {
				// The getter assigns a key lazily: when the IsNullOrEmpty check reports the stored
				// Guid as empty, a new one is generated and kept, so later reads return that same
				// value.
				if (((object)(_entityUniqueKey)).IsNullOrEmpty())
                {
					// This assignment writes the field directly, bypassing validation and change
					// notifications, so generating a key on first read is not announced to
					// listeners.
					_entityUniqueKey = System.Guid.NewGuid();
				}
				return this._entityUniqueKey;
			}
			set
            {
				// Guid != compares by value, so reassigning the current key is a no-op, while a
				// different key goes through the same validate-and-notify sequence as the scalar
				// setters.
				if ((this._entityUniqueKey != value))
                {
					this.ValidateProperty("EntityUniqueKey", value);
					this.RaiseDataMemberChanging("EntityUniqueKey");
					this._entityUniqueKey = value;
					this.RaiseDataMemberChanged("EntityUniqueKey");
				}
            }
		}
		
		/// <summary>
		/// Include makes the service send the kit items together with this entity, and Composition
		/// treats them as part of it, so they are submitted together with the parent's changes.
		/// </summary>
		[Include()]
		[Composition()]
		[DataMember(Name="CodBarraItensKitList",EmitDefaultValue=true)]
		[SoapIgnore()]
		[XmlAttribute()]
		[XmlIgnore()]
		[Association("FK_CodBarraStkPreco_CodBarraItensKit", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		public IEnumerable<CodBarraItensKit> CodBarraItensKitList
        {
			get
            {
				// The list is created on first read, so callers iterating CodBarraItensKitList
				// receive an empty sequence rather than null.
				if ((_CodBarraItensKitList == null))
                {
					_CodBarraItensKitList = new System.Collections.Generic.List<CodBarraItensKit>();
				}
				return this._CodBarraItensKitList;
			}
			set
            {
				// IEnumerable != compares references: assigning a different collection with
				// identical items still counts as a change, while mutating the current list does
				// not pass through this setter.
				if ((this._CodBarraItensKitList != value))
                {
					// Assigning null is stored, but the next read replaces it with a new empty
					// list without raising any notification.
					this._CodBarraItensKitList = value;
					// Unlike the scalar setters, there is no ValidateProperty call and no
					// changing/changed data-member pair, only a single property-changed notice.
					this.RaisePropertyChanged("CodBarraItensKitList");
				}
			}
		}
	}
}
#pragma warning restore 1591
