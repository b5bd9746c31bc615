/*
 * Holds one PRODUTOS_TAMANHOS row as an entity keyed by Grade. The row has two required byte
 * counts, five Quebra strings, forty-eight Tamanho strings, a nullable byte and a GradeCodigo
 * string. Each of these is exposed through a property whose setter ignores an equal value and
 * otherwise validates, raises a changing notification, stores the value and raises a changed
 * notification. CreateMetaDataMaps adds to the base mapping list one entry for the entity set
 * TCS0101PV.PRODUTOS_TAMANHOS, pairing each data property with its column and marking Grade as the
 * only key. A parallel set of VisualStateRule properties, excluded from both serializers, raises
 * plain property-changed notifications and carries no row data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.TCS0101PV.EDM;
using Beltaro.Tools;
using System.Xml.Serialization;
namespace Beltaro.TCS0101PV.BO.SizeGridDS
{
	/// <summary>
	/// BE de Business Entity da entidade ProdutosTamanhos (CRUD_COMPLETO)
	/// </summary>
	[System.Serializable]
	[DataContract(IsReference=false, Name="ProdutosTamanhos")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ProdutosTamanhos];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_TAMANHOS];EdmParentEntityName[];IsIQueryable[true]")]
	[Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_grade == null) _grade =  String.Empty;")]
	[Beltaro.Tools.BeltaroPublicationView(IsUpdatable=false, EdmName="Beltaro.TCS0101PV.EDM.TCS0101PV", PrimaryKeys="PRODUTOS_TAMANHOS.GRADE")]
	public class ProdutosTamanhos: Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing store for the key. A new entity starts with null here, and only the Grade getter
		/// replaces that null with an empty string. Code that reads this field directly, rather
		/// than through the property, can therefore still see null.
		/// </summary>
		private System.String _Grade;
		[Beltaro.Tools.FunctionalPoint("Precision[250];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.GRADE]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Grade", EmitDefaultValue=(true), IsRequired=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.GRADE", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[DisplayAttribute(Description="",GroupName="",Name="Grade",Order=1,AutoGenerateField=true,ResourceType=null)]
		[Key]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Grade
		{
			// The getter normalizes on read rather than in a constructor, so Grade never comes
			// back as null through the property, even when nothing was assigned. A client-side
			// snippet attached to the class performs the same null-to-empty replacement on a field
			// it names _grade, for its GetIdentity code.
			get
			{
				// The getter writes as well as returns. On a fresh entity, the first read stores
				// String.Empty in _Grade, so every later read skips this branch and returns the
				// stored empty string.
				if ((_Grade == null)) _Grade =  String.Empty;
				return this._Grade;
			}
			// Every data setter in this class follows the same sequence: equality guard,
			// validation, changing notification, store, changed notification. Keeping that order
			// matters because each step assumes the ones before it have already passed.
			set
			{
				// The test compares against the raw field, not the normalized getter value. If
				// Grade was never read, _Grade is null, so assigning an empty string passes this
				// test and raises both notifications. After one read the field already holds an
				// empty string, and the same assignment does nothing. String != is ordinal and
				// case-sensitive, so changing "ab" to "AB" counts as a change.
				if ((this._Grade != value))
				{
					// Validation runs before any notification or store. If it throws, _Grade keeps
					// its old value and no changing notification has gone out. The attributes on
					// this property declare the key as required, with a string length of 25.
					this.ValidateProperty("Grade", value);
					// This notification is raised while _Grade still holds the previous value,
					// which is why it sits between validation and the assignment. Moving it after
					// the store would mean handlers observe only the new value.
					this.RaiseDataMemberChanging("Grade");
					// Grade carries the Key and RoundtripOriginal attributes, so a change here
					// alters the entity's identity. RoundtripOriginal makes RIA Services include
					// the value from before the change in the original entity sent back on submit.
					this._Grade = value;
					// This is raised only after the store, so a handler that reads Grade gets the
					// new value. Because of the getter, a null assignment reads back as an empty
					// string, which also overwrites the null in the field.
					this.RaiseDataMemberChanged("Grade");
				}
			}
		}
		/// <summary>
		/// Stored as a byte, so the type itself limits the count to 0–255, and a new entity holds
		/// 0. The data contract marks this member IsRequired, so DataContractSerializer rejects an
		/// incoming payload that omits it.
		/// </summary>
		private System.Byte _NumeroTamanhos;
		[Beltaro.Tools.FunctionalPoint("Precision[30];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.NUMERO_TAMANHOS]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="NumeroTamanhos", EmitDefaultValue=(true), IsRequired=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.NUMERO_TAMANHOS", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DisplayAttribute(Description="",GroupName="",Name="Numero Tamanhos",Order=2,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public byte NumeroTamanhos
		{
			get
			{
				// Returns the field as it is. Unlike Grade, there is nothing to normalize, because
				// a byte cannot be null.
				return this._NumeroTamanhos;
			}
			set
			{
				// Compares two bytes by value. On a new entity, assigning 0 is skipped entirely,
				// so that first assignment runs no validation and raises no notification.
				if ((this._NumeroTamanhos != value))
				{
					// Validation sees the proposed number before the changing notification, so a
					// rejected value leaves the old count in place. DisplayAttribute places this
					// property second, right after Grade.
					this.ValidateProperty("NumeroTamanhos", value);
					this.RaiseDataMemberChanging("NumeroTamanhos");
					// The store sits between the two notifications, so handlers of the changing
					// event still read the previous count through the getter.
					this._NumeroTamanhos = value;
					this.RaiseDataMemberChanged("NumeroTamanhos");
				}
			}
		}
		/// <summary>
		/// Follows the same rules as _NumeroTamanhos: byte range 0–255, starts at 0, required in
		/// the data contract. DisplayAttribute shows it third.
		/// </summary>
		private System.Byte _NumeroQuebras;
		[Beltaro.Tools.FunctionalPoint("Precision[30];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.NUMERO_QUEBRAS]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="NumeroQuebras", EmitDefaultValue=(true), IsRequired=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.NUMERO_QUEBRAS", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DisplayAttribute(Description="",GroupName="",Name="Numero Quebras",Order=3,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public byte NumeroQuebras
		{
			get
			{
				return this._NumeroQuebras;
			}
			set
			{
				// Assigning the current number, including 0 on a new entity, returns here without
				// validating or raising anything.
				if ((this._NumeroQuebras != value))
				{
					this.ValidateProperty("NumeroQuebras", value);
					this.RaiseDataMemberChanging("NumeroQuebras");
					// Assignment happens only after validation succeeded and the changing
					// notification went out.
					this._NumeroQuebras = value;
					this.RaiseDataMemberChanged("NumeroQuebras");
				}
			}
		}
		/// <summary>
		/// The first of five Quebra fields, backing the columns QUEBRA_1 to QUEBRA_5, each declared
		/// at one character. The field starts null, and because the getter does no normalization,
		/// Quebra1 can read back as null, unlike Grade.
		/// </summary>
		private System.String _Quebra1;
		[Beltaro.Tools.FunctionalPoint("Precision[10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.QUEBRA_1]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Quebra1", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.QUEBRA_1", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(1)]
		[DisplayAttribute(Description="",GroupName="",Name="Quebra 1",Order=4,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Quebra1
		{
			get
			{
				// There is no null check here. A Quebra1 that was never set returns null, not an
				// empty string, until a value is assigned.
				return this._Quebra1;
			}
			set
			{
				// Uses ordinal comparison with string equality's null handling. Changing null to
				// an empty string counts as a change, and so does "a" to "A". Only an identical
				// character sequence, or null to null, is skipped.
				if ((this._Quebra1 != value))
				{
					// Validation comes first, so the declared one-character limit and any other
					// checks see the proposed value before the old one is replaced.
					this.ValidateProperty("Quebra1", value);
					this.RaiseDataMemberChanging("Quebra1");
					this._Quebra1 = value;
					this.RaiseDataMemberChanged("Quebra1");
				}
			}
		}
		/// <summary>
		/// _Quebra2 follows _Quebra1: it can hold null, is declared at one character, backs column
		/// QUEBRA_2 and has display position 5.
		/// </summary>
		private System.String _Quebra2;
		[Beltaro.Tools.FunctionalPoint("Precision[10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.QUEBRA_2]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Quebra2", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.QUEBRA_2", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(1)]
		[DisplayAttribute(Description="",GroupName="",Name="Quebra 2",Order=5,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Quebra2
		{
			get
			{
				return this._Quebra2;
			}
			set
			{
				// Equal strings are skipped, so assigning the same value again to Quebra2 raises
				// neither notification.
				if ((this._Quebra2 != value))
				{
					this.ValidateProperty("Quebra2", value);
					this.RaiseDataMemberChanging("Quebra2");
					this._Quebra2 = value;
					this.RaiseDataMemberChanged("Quebra2");
				}
			}
		}
		/// <summary>
		/// _Quebra3 is declared at one character, backs column QUEBRA_3, has display position 6 and
		/// holds null until assigned.
		/// </summary>
		private System.String _Quebra3;
		[Beltaro.Tools.FunctionalPoint("Precision[10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.QUEBRA_3]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Quebra3", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.QUEBRA_3", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(1)]
		[DisplayAttribute(Description="",GroupName="",Name="Quebra 3",Order=6,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Quebra3
		{
			get
			{
				return this._Quebra3;
			}
			set
			{
				// Null and empty differ in this test, so clearing Quebra3 from null to an empty
				// string still runs validation and both notifications.
				if ((this._Quebra3 != value))
				{
					this.ValidateProperty("Quebra3", value);
					this.RaiseDataMemberChanging("Quebra3");
					this._Quebra3 = value;
					this.RaiseDataMemberChanged("Quebra3");
				}
			}
		}
		/// <summary>
		/// _Quebra4 backs column QUEBRA_4 at display position 7, with the same one-character
		/// declaration and null default as the other Quebra fields.
		/// </summary>
		private System.String _Quebra4;
		[Beltaro.Tools.FunctionalPoint("Precision[10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.QUEBRA_4]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Quebra4", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.QUEBRA_4", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(1)]
		[DisplayAttribute(Description="",GroupName="",Name="Quebra 4",Order=7,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Quebra4
		{
			get
			{
				return this._Quebra4;
			}
			set
			{
				// Case matters in this test: replacing "x" with "X" is treated as a new value and
				// goes through validation.
				if ((this._Quebra4 != value))
				{
					this.ValidateProperty("Quebra4", value);
					this.RaiseDataMemberChanging("Quebra4");
					this._Quebra4 = value;
					this.RaiseDataMemberChanged("Quebra4");
				}
			}
		}
		/// <summary>
		/// _Quebra5 is the last Quebra field. It backs column QUEBRA_5 at display position 8,
		/// immediately before Tamanho1 at 9.
		/// </summary>
		private System.String _Quebra5;
		[Beltaro.Tools.FunctionalPoint("Precision[10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.QUEBRA_5]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Quebra5", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.QUEBRA_5", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(1)]
		[DisplayAttribute(Description="",GroupName="",Name="Quebra 5",Order=8,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Quebra5
		{
			get
			{
				return this._Quebra5;
			}
			set
			{
				// As with the other Quebra properties, only a changed value reaches validation and
				// the notification pair.
				if ((this._Quebra5 != value))
				{
					this.ValidateProperty("Quebra5", value);
					this.RaiseDataMemberChanging("Quebra5");
					this._Quebra5 = value;
					this.RaiseDataMemberChanged("Quebra5");
				}
			}
		}
		/// <summary>
		/// The first of forty-eight size fields, Tamanho1 to Tamanho48. Each can hold null, is
		/// declared at 8 characters and maps to column TAMANHO_n. Display order is always n + 8, so
		/// Tamanho1 is 9 and Tamanho48 is 56. Each field has a matching TamanhonStateRule property
		/// further down.
		/// </summary>
		private System.String _Tamanho1;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_1]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho1", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_1", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 1",Order=9,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho1
		{
			get
			{
				// Returns whatever was stored, including null. There is no fallback to an empty
				// string as there is in Grade.
				return this._Tamanho1;
			}
			set
			{
				// This is the guard every Tamanho setter uses: equal strings, compared ordinally,
				// skip the whole block, and null to null counts as equal.
				if ((this._Tamanho1 != value))
				{
					// Validation precedes the notifications for each size field, so a rejected
					// label leaves the previous label in place and raises nothing.
					this.ValidateProperty("Tamanho1", value);
					this.RaiseDataMemberChanging("Tamanho1");
					// The store sits between the changing and changed notifications, the same
					// order used by every other data property in this class.
					this._Tamanho1 = value;
					this.RaiseDataMemberChanged("Tamanho1");
				}
			}
		}
		/// <summary>
		/// _Tamanho2 backs column TAMANHO_2 at display order 10 (2 + 8). It is declared at 8
		/// characters, holds null until assigned, and is paired with Tamanho2StateRule.
		/// </summary>
		private System.String _Tamanho2;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_2]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho2", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_2", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 2",Order=10,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho2
		{
			get
			{
				return this._Tamanho2;
			}
			set
			{
				// Assigning null to a field that holds a label counts as a change and raises both
				// notifications. The getter then returns null.
				if ((this._Tamanho2 != value))
				{
					this.ValidateProperty("Tamanho2", value);
					this.RaiseDataMemberChanging("Tamanho2");
					this._Tamanho2 = value;
					this.RaiseDataMemberChanged("Tamanho2");
				}
			}
		}
		/// <summary>
		/// _Tamanho3 backs TAMANHO_3 at display order 11 (3 + 8). Its mapping is the third size
		/// entry in CreateMetaDataMaps.
		/// </summary>
		private System.String _Tamanho3;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_3]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho3", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_3", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 3",Order=11,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho3
		{
			get
			{
				return this._Tamanho3;
			}
			set
			{
				// Setting Tamanho3 to the label it already holds returns without calling
				// ValidateProperty.
				if ((this._Tamanho3 != value))
				{
					this.ValidateProperty("Tamanho3", value);
					this.RaiseDataMemberChanging("Tamanho3");
					this._Tamanho3 = value;
					this.RaiseDataMemberChanged("Tamanho3");
				}
			}
		}
		/// <summary>
		/// _Tamanho4 backs TAMANHO_4 at order 12. Like every size field, it stays null when never
		/// set, because its getter has no default.
		/// </summary>
		private System.String _Tamanho4;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_4]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho4", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_4", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 4",Order=12,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho4
		{
			get
			{
				return this._Tamanho4;
			}
			set
			{
				// The comparison is ordinal, so "pp" and "PP" are different labels for this field.
				if ((this._Tamanho4 != value))
				{
					this.ValidateProperty("Tamanho4", value);
					this.RaiseDataMemberChanging("Tamanho4");
					this._Tamanho4 = value;
					this.RaiseDataMemberChanged("Tamanho4");
				}
			}
		}
		/// <summary>
		/// _Tamanho5 backs column TAMANHO_5 at display order 13, with a declared maximum of 8
		/// characters.
		/// </summary>
		private System.String _Tamanho5;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_5]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho5", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_5", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 5",Order=13,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho5
		{
			get
			{
				return this._Tamanho5;
			}
			set
			{
				// An unchanged value skips both the changing and the changed notification.
				if ((this._Tamanho5 != value))
				{
					this.ValidateProperty("Tamanho5", value);
					this.RaiseDataMemberChanging("Tamanho5");
					this._Tamanho5 = value;
					this.RaiseDataMemberChanged("Tamanho5");
				}
			}
		}
		/// <summary>
		/// _Tamanho6 maps to TAMANHO_6 at display order 14 (6 + 8), paired with Tamanho6StateRule.
		/// </summary>
		private System.String _Tamanho6;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_6]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho6", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_6", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 6",Order=14,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho6
		{
			get
			{
				return this._Tamanho6;
			}
			set
			{
				// Null and an empty string differ in this test, so clearing a null field to an
				// empty string is a change.
				if ((this._Tamanho6 != value))
				{
					this.ValidateProperty("Tamanho6", value);
					this.RaiseDataMemberChanging("Tamanho6");
					this._Tamanho6 = value;
					this.RaiseDataMemberChanged("Tamanho6");
				}
			}
		}
		/// <summary>
		/// _Tamanho7 backs TAMANHO_7 at display order 15. It can hold null, and its getter returns
		/// null unchanged.
		/// </summary>
		private System.String _Tamanho7;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_7]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho7", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_7", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 7",Order=15,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho7
		{
			get
			{
				return this._Tamanho7;
			}
			set
			{
				// Only a differing value triggers validation and the notification pair.
				if ((this._Tamanho7 != value))
				{
					this.ValidateProperty("Tamanho7", value);
					this.RaiseDataMemberChanging("Tamanho7");
					this._Tamanho7 = value;
					this.RaiseDataMemberChanged("Tamanho7");
				}
			}
		}
		/// <summary>
		/// _Tamanho8 backs TAMANHO_8 at display order 16 (8 + 8).
		/// </summary>
		private System.String _Tamanho8;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_8]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho8", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_8", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 8",Order=16,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho8
		{
			get
			{
				return this._Tamanho8;
			}
			set
			{
				// A trailing space makes values differ: "38" and "38 " are not equal here, so the
				// second assignment is stored and reported.
				if ((this._Tamanho8 != value))
				{
					this.ValidateProperty("Tamanho8", value);
					this.RaiseDataMemberChanging("Tamanho8");
					this._Tamanho8 = value;
					this.RaiseDataMemberChanged("Tamanho8");
				}
			}
		}
		/// <summary>
		/// _Tamanho9 backs column TAMANHO_9 at display order 17, declared at 8 characters.
		/// </summary>
		private System.String _Tamanho9;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_9]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho9", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_9", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 9",Order=17,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho9
		{
			get
			{
				return this._Tamanho9;
			}
			set
			{
				// Equal strings return early. Any other value runs validation, the changing
				// notification, the store and the changed notification, in that order.
				if ((this._Tamanho9 != value))
				{
					this.ValidateProperty("Tamanho9", value);
					this.RaiseDataMemberChanging("Tamanho9");
					this._Tamanho9 = value;
					this.RaiseDataMemberChanged("Tamanho9");
				}
			}
		}
		/// <summary>
		/// _Tamanho10 backs TAMANHO_10. Its display order of 18 keeps the n + 8 offset.
		/// </summary>
		private System.String _Tamanho10;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_10]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho10", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_10", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 10",Order=18,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho10
		{
			get
			{
				return this._Tamanho10;
			}
			set
			{
				// Assigning the stored instance again, or an equal copy of it, does nothing.
				if ((this._Tamanho10 != value))
				{
					this.ValidateProperty("Tamanho10", value);
					this.RaiseDataMemberChanging("Tamanho10");
					this._Tamanho10 = value;
					this.RaiseDataMemberChanged("Tamanho10");
				}
			}
		}
		/// <summary>
		/// _Tamanho11 backs TAMANHO_11 at order 19, declared at 8 characters.
		/// </summary>
		private System.String _Tamanho11;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_11]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho11", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_11", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 11",Order=19,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho11
		{
			get
			{
				return this._Tamanho11;
			}
			set
			{
				// Validation happens only when the value differs from the current one.
				if ((this._Tamanho11 != value))
				{
					this.ValidateProperty("Tamanho11", value);
					this.RaiseDataMemberChanging("Tamanho11");
					this._Tamanho11 = value;
					this.RaiseDataMemberChanged("Tamanho11");
				}
			}
		}
		/// <summary>
		/// _Tamanho12 backs column TAMANHO_12 at display order 20. It holds null until assigned.
		/// </summary>
		private System.String _Tamanho12;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_12]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho12", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_12", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 12",Order=20,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho12
		{
			get
			{
				return this._Tamanho12;
			}
			set
			{
				// Replacing a stored label with null is a change, so validation and both
				// notifications run.
				if ((this._Tamanho12 != value))
				{
					this.ValidateProperty("Tamanho12", value);
					this.RaiseDataMemberChanging("Tamanho12");
					this._Tamanho12 = value;
					this.RaiseDataMemberChanged("Tamanho12");
				}
			}
		}
		/// <summary>
		/// _Tamanho13 maps to TAMANHO_13 at display order 21 (13 + 8).
		/// </summary>
		private System.String _Tamanho13;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_13]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho13", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_13", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 13",Order=21,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho13
		{
			get
			{
				return this._Tamanho13;
			}
			set
			{
				// Ordinal equality decides whether anything happens; culture plays no part in the
				// comparison.
				if ((this._Tamanho13 != value))
				{
					this.ValidateProperty("Tamanho13", value);
					this.RaiseDataMemberChanging("Tamanho13");
					this._Tamanho13 = value;
					this.RaiseDataMemberChanged("Tamanho13");
				}
			}
		}
		/// <summary>
		/// _Tamanho14 backs TAMANHO_14 at order 22. It can hold null and its getter has no default.
		/// </summary>
		private System.String _Tamanho14;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_14]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho14", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_14", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 14",Order=22,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho14
		{
			get
			{
				return this._Tamanho14;
			}
			set
			{
				// An identical label skips the notification pair and validation.
				if ((this._Tamanho14 != value))
				{
					this.ValidateProperty("Tamanho14", value);
					this.RaiseDataMemberChanging("Tamanho14");
					this._Tamanho14 = value;
					this.RaiseDataMemberChanged("Tamanho14");
				}
			}
		}
		/// <summary>
		/// _Tamanho15 backs TAMANHO_15 at display order 23, paired with Tamanho15StateRule.
		/// </summary>
		private System.String _Tamanho15;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_15]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho15", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_15", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 15",Order=23,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho15
		{
			get
			{
				return this._Tamanho15;
			}
			set
			{
				// Case differences count: "g" replacing "G" raises both notifications.
				if ((this._Tamanho15 != value))
				{
					this.ValidateProperty("Tamanho15", value);
					this.RaiseDataMemberChanging("Tamanho15");
					this._Tamanho15 = value;
					this.RaiseDataMemberChanged("Tamanho15");
				}
			}
		}
		/// <summary>
		/// _Tamanho16 backs TAMANHO_16 at display order 24 (16 + 8).
		/// </summary>
		private System.String _Tamanho16;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_16]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho16", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_16", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 16",Order=24,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho16
		{
			get
			{
				return this._Tamanho16;
			}
			set
			{
				// When the value is unchanged, execution never reaches ValidateProperty.
				if ((this._Tamanho16 != value))
				{
					this.ValidateProperty("Tamanho16", value);
					this.RaiseDataMemberChanging("Tamanho16");
					this._Tamanho16 = value;
					this.RaiseDataMemberChanged("Tamanho16");
				}
			}
		}
		/// <summary>
		/// _Tamanho17 backs column TAMANHO_17 at order 25 and holds null until assigned.
		/// </summary>
		private System.String _Tamanho17;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_17]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho17", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_17", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 17",Order=25,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho17
		{
			get
			{
				return this._Tamanho17;
			}
			set
			{
				// A null field assigned null stays silent, while any non-null value is a change.
				if ((this._Tamanho17 != value))
				{
					this.ValidateProperty("Tamanho17", value);
					this.RaiseDataMemberChanging("Tamanho17");
					this._Tamanho17 = value;
					this.RaiseDataMemberChanged("Tamanho17");
				}
			}
		}
		/// <summary>
		/// _Tamanho18 maps to TAMANHO_18 at order 26.
		/// </summary>
		private System.String _Tamanho18;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_18]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho18", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_18", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 18",Order=26,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho18
		{
			get
			{
				return this._Tamanho18;
			}
			set
			{
				// The guard compares the raw field, which for this field is also exactly what the
				// getter returns.
				if ((this._Tamanho18 != value))
				{
					this.ValidateProperty("Tamanho18", value);
					this.RaiseDataMemberChanging("Tamanho18");
					this._Tamanho18 = value;
					this.RaiseDataMemberChanged("Tamanho18");
				}
			}
		}
		/// <summary>
		/// _Tamanho19 backs TAMANHO_19 at display order 27, with a declared length of 8.
		/// </summary>
		private System.String _Tamanho19;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_19]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho19", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_19", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 19",Order=27,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho19
		{
			get
			{
				return this._Tamanho19;
			}
			set
			{
				// Equal labels are skipped. Otherwise the setter follows the validate, changing,
				// store, changed sequence.
				if ((this._Tamanho19 != value))
				{
					this.ValidateProperty("Tamanho19", value);
					this.RaiseDataMemberChanging("Tamanho19");
					this._Tamanho19 = value;
					this.RaiseDataMemberChanged("Tamanho19");
				}
			}
		}
		/// <summary>
		/// _Tamanho20 backs TAMANHO_20 at order 28 (20 + 8), paired with Tamanho20StateRule.
		/// </summary>
		private System.String _Tamanho20;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_20]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho20", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_20", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 20",Order=28,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho20
		{
			get
			{
				return this._Tamanho20;
			}
			set
			{
				// Assigning an empty string over null counts as a change for this field, as it
				// does for the others.
				if ((this._Tamanho20 != value))
				{
					this.ValidateProperty("Tamanho20", value);
					this.RaiseDataMemberChanging("Tamanho20");
					this._Tamanho20 = value;
					this.RaiseDataMemberChanged("Tamanho20");
				}
			}
		}
		/// <summary>
		/// _Tamanho21 backs TAMANHO_21 at display order 29.
		/// </summary>
		private System.String _Tamanho21;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_21]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho21", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_21", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 21",Order=29,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho21
		{
			get
			{
				return this._Tamanho21;
			}
			set
			{
				// Unchanged values never reach validation.
				if ((this._Tamanho21 != value))
				{
					this.ValidateProperty("Tamanho21", value);
					this.RaiseDataMemberChanging("Tamanho21");
					this._Tamanho21 = value;
					this.RaiseDataMemberChanged("Tamanho21");
				}
			}
		}
		/// <summary>
		/// _Tamanho22 backs column TAMANHO_22 at order 30 and can hold null.
		/// </summary>
		private System.String _Tamanho22;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_22]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho22", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_22", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 22",Order=30,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho22
		{
			get
			{
				return this._Tamanho22;
			}
			set
			{
				// The comparison is ordinal, so a difference in case or whitespace is a change.
				if ((this._Tamanho22 != value))
				{
					this.ValidateProperty("Tamanho22", value);
					this.RaiseDataMemberChanging("Tamanho22");
					this._Tamanho22 = value;
					this.RaiseDataMemberChanged("Tamanho22");
				}
			}
		}
		/// <summary>
		/// _Tamanho23 maps to TAMANHO_23 at order 31.
		/// </summary>
		private System.String _Tamanho23;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_23]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho23", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_23", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 23",Order=31,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho23
		{
			get
			{
				return this._Tamanho23;
			}
			set
			{
				// The equality test is the only gate before validation.
				if ((this._Tamanho23 != value))
				{
					this.ValidateProperty("Tamanho23", value);
					this.RaiseDataMemberChanging("Tamanho23");
					this._Tamanho23 = value;
					this.RaiseDataMemberChanged("Tamanho23");
				}
			}
		}
		/// <summary>
		/// _Tamanho24 backs column TAMANHO_24 at display order 32 (24 + 8). It is the middle of the
		/// forty-eight size fields.
		/// </summary>
		private System.String _Tamanho24;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_24]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho24", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_24", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 24",Order=32,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho24
		{
			get
			{
				return this._Tamanho24;
			}
			set
			{
				// Assigning the same label produces nothing: no validation and no notifications.
				if ((this._Tamanho24 != value))
				{
					this.ValidateProperty("Tamanho24", value);
					this.RaiseDataMemberChanging("Tamanho24");
					this._Tamanho24 = value;
					this.RaiseDataMemberChanged("Tamanho24");
				}
			}
		}
		/// <summary>
		/// _Tamanho25 backs TAMANHO_25 at display order 33.
		/// </summary>
		private System.String _Tamanho25;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_25]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho25", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_25", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 25",Order=33,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho25
		{
			get
			{
				return this._Tamanho25;
			}
			set
			{
				// Replacing a label with null raises both notifications, and the getter then
				// returns null.
				if ((this._Tamanho25 != value))
				{
					this.ValidateProperty("Tamanho25", value);
					this.RaiseDataMemberChanging("Tamanho25");
					this._Tamanho25 = value;
					this.RaiseDataMemberChanged("Tamanho25");
				}
			}
		}
		/// <summary>
		/// _Tamanho26 backs TAMANHO_26 at order 34, paired with Tamanho26StateRule.
		/// </summary>
		private System.String _Tamanho26;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_26]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho26", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_26", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 26",Order=34,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho26
		{
			get
			{
				return this._Tamanho26;
			}
			set
			{
				// Only differing strings proceed to ValidateProperty.
				if ((this._Tamanho26 != value))
				{
					this.ValidateProperty("Tamanho26", value);
					this.RaiseDataMemberChanging("Tamanho26");
					this._Tamanho26 = value;
					this.RaiseDataMemberChanged("Tamanho26");
				}
			}
		}
		/// <summary>
		/// _Tamanho27 backs TAMANHO_27 at order 35 and holds null until assigned.
		/// </summary>
		private System.String _Tamanho27;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_27]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho27", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_27", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 27",Order=35,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho27
		{
			get
			{
				return this._Tamanho27;
			}
			set
			{
				// Equal values are ignored before any side effect.
				if ((this._Tamanho27 != value))
				{
					this.ValidateProperty("Tamanho27", value);
					this.RaiseDataMemberChanging("Tamanho27");
					this._Tamanho27 = value;
					this.RaiseDataMemberChanged("Tamanho27");
				}
			}
		}
		/// <summary>
		/// _Tamanho28 backs column TAMANHO_28 at display order 36 (28 + 8).
		/// </summary>
		private System.String _Tamanho28;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_28]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho28", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_28", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 28",Order=36,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho28
		{
			get
			{
				return this._Tamanho28;
			}
			set
			{
				// A label that differs only in case is stored and reported as a change.
				if ((this._Tamanho28 != value))
				{
					this.ValidateProperty("Tamanho28", value);
					this.RaiseDataMemberChanging("Tamanho28");
					this._Tamanho28 = value;
					this.RaiseDataMemberChanged("Tamanho28");
				}
			}
		}
		/// <summary>
		/// _Tamanho29 maps to TAMANHO_29 at order 37.
		/// </summary>
		private System.String _Tamanho29;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_29]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho29", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_29", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 29",Order=37,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho29
		{
			get
			{
				return this._Tamanho29;
			}
			set
			{
				// No change means no validation call.
				if ((this._Tamanho29 != value))
				{
					this.ValidateProperty("Tamanho29", value);
					this.RaiseDataMemberChanging("Tamanho29");
					this._Tamanho29 = value;
					this.RaiseDataMemberChanged("Tamanho29");
				}
			}
		}
		/// <summary>
		/// _Tamanho30 backs TAMANHO_30 at display order 38, declared at 8 characters.
		/// </summary>
		private System.String _Tamanho30;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_30]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho30", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_30", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 30",Order=38,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho30
		{
			get
			{
				return this._Tamanho30;
			}
			set
			{
				// The guard treats null and an empty string as different values.
				if ((this._Tamanho30 != value))
				{
					this.ValidateProperty("Tamanho30", value);
					this.RaiseDataMemberChanging("Tamanho30");
					this._Tamanho30 = value;
					this.RaiseDataMemberChanged("Tamanho30");
				}
			}
		}
		/// <summary>
		/// _Tamanho31 backs TAMANHO_31 at order 39.
		/// </summary>
		private System.String _Tamanho31;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_31]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho31", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_31", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 31",Order=39,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho31
		{
			get
			{
				return this._Tamanho31;
			}
			set
			{
				// Assigning the current value returns without raising anything.
				if ((this._Tamanho31 != value))
				{
					this.ValidateProperty("Tamanho31", value);
					this.RaiseDataMemberChanging("Tamanho31");
					this._Tamanho31 = value;
					this.RaiseDataMemberChanged("Tamanho31");
				}
			}
		}
		/// <summary>
		/// _Tamanho32 backs column TAMANHO_32 at display order 40 (32 + 8).
		/// </summary>
		private System.String _Tamanho32;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_32]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho32", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_32", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 32",Order=40,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho32
		{
			get
			{
				return this._Tamanho32;
			}
			set
			{
				// Ordinal inequality decides; when it is true, the four-step sequence runs.
				if ((this._Tamanho32 != value))
				{
					this.ValidateProperty("Tamanho32", value);
					this.RaiseDataMemberChanging("Tamanho32");
					this._Tamanho32 = value;
					this.RaiseDataMemberChanged("Tamanho32");
				}
			}
		}
		/// <summary>
		/// _Tamanho33 maps to TAMANHO_33 at order 41.
		/// </summary>
		private System.String _Tamanho33;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_33]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho33", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_33", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 33",Order=41,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho33
		{
			get
			{
				return this._Tamanho33;
			}
			set
			{
				// Assigning the label already held has no effect.
				if ((this._Tamanho33 != value))
				{
					this.ValidateProperty("Tamanho33", value);
					this.RaiseDataMemberChanging("Tamanho33");
					this._Tamanho33 = value;
					this.RaiseDataMemberChanged("Tamanho33");
				}
			}
		}
		/// <summary>
		/// _Tamanho34 backs TAMANHO_34 at display order 42 and holds null until assigned.
		/// </summary>
		private System.String _Tamanho34;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_34]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho34", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_34", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 34",Order=42,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho34
		{
			get
			{
				return this._Tamanho34;
			}
			set
			{
				// Changing null to a label, or a label to null, both count as changes.
				if ((this._Tamanho34 != value))
				{
					this.ValidateProperty("Tamanho34", value);
					this.RaiseDataMemberChanging("Tamanho34");
					this._Tamanho34 = value;
					this.RaiseDataMemberChanged("Tamanho34");
				}
			}
		}
		/// <summary>
		/// _Tamanho35 backs TAMANHO_35 at order 43, paired with Tamanho35StateRule.
		/// </summary>
		private System.String _Tamanho35;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_35]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho35", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_35", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 35",Order=43,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho35
		{
			get
			{
				return this._Tamanho35;
			}
			set
			{
				// Unchanged input stops here.
				if ((this._Tamanho35 != value))
				{
					this.ValidateProperty("Tamanho35", value);
					this.RaiseDataMemberChanging("Tamanho35");
					this._Tamanho35 = value;
					this.RaiseDataMemberChanged("Tamanho35");
				}
			}
		}
		/// <summary>
		/// _Tamanho36 backs TAMANHO_36 at display order 44 (36 + 8).
		/// </summary>
		private System.String _Tamanho36;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_36]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho36", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_36", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 36",Order=44,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho36
		{
			get
			{
				return this._Tamanho36;
			}
			set
			{
				// The comparison is case-sensitive: "u" and "U" differ.
				if ((this._Tamanho36 != value))
				{
					this.ValidateProperty("Tamanho36", value);
					this.RaiseDataMemberChanging("Tamanho36");
					this._Tamanho36 = value;
					this.RaiseDataMemberChanged("Tamanho36");
				}
			}
		}
		/// <summary>
		/// _Tamanho37 backs column TAMANHO_37 at order 45.
		/// </summary>
		private System.String _Tamanho37;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_37]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho37", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_37", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 37",Order=45,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho37
		{
			get
			{
				return this._Tamanho37;
			}
			set
			{
				// Validation runs only on a real change.
				if ((this._Tamanho37 != value))
				{
					this.ValidateProperty("Tamanho37", value);
					this.RaiseDataMemberChanging("Tamanho37");
					this._Tamanho37 = value;
					this.RaiseDataMemberChanged("Tamanho37");
				}
			}
		}
		/// <summary>
		/// _Tamanho38 maps to TAMANHO_38 at display order 46.
		/// </summary>
		private System.String _Tamanho38;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_38]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho38", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_38", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 38",Order=46,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho38
		{
			get
			{
				return this._Tamanho38;
			}
			set
			{
				// Equal strings skip both notifications.
				if ((this._Tamanho38 != value))
				{
					this.ValidateProperty("Tamanho38", value);
					this.RaiseDataMemberChanging("Tamanho38");
					this._Tamanho38 = value;
					this.RaiseDataMemberChanged("Tamanho38");
				}
			}
		}
		/// <summary>
		/// _Tamanho39 backs TAMANHO_39 at order 47 and can hold null.
		/// </summary>
		private System.String _Tamanho39;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_39]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho39", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_39", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 39",Order=47,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho39
		{
			get
			{
				return this._Tamanho39;
			}
			set
			{
				// Null to null is skipped; null to an empty string is not.
				if ((this._Tamanho39 != value))
				{
					this.ValidateProperty("Tamanho39", value);
					this.RaiseDataMemberChanging("Tamanho39");
					this._Tamanho39 = value;
					this.RaiseDataMemberChanged("Tamanho39");
				}
			}
		}
		/// <summary>
		/// _Tamanho40 backs TAMANHO_40 at display order 48 (40 + 8).
		/// </summary>
		private System.String _Tamanho40;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_40]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho40", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_40", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 40",Order=48,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho40
		{
			get
			{
				return this._Tamanho40;
			}
			set
			{
				// Any differing value is validated before the old one is replaced.
				if ((this._Tamanho40 != value))
				{
					this.ValidateProperty("Tamanho40", value);
					this.RaiseDataMemberChanging("Tamanho40");
					this._Tamanho40 = value;
					this.RaiseDataMemberChanged("Tamanho40");
				}
			}
		}
		/// <summary>
		/// _Tamanho41 backs TAMANHO_41 at order 49.
		/// </summary>
		private System.String _Tamanho41;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_41]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho41", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_41", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 41",Order=49,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho41
		{
			get
			{
				return this._Tamanho41;
			}
			set
			{
				// Assigning the same value has no side effects.
				if ((this._Tamanho41 != value))
				{
					this.ValidateProperty("Tamanho41", value);
					this.RaiseDataMemberChanging("Tamanho41");
					this._Tamanho41 = value;
					this.RaiseDataMemberChanged("Tamanho41");
				}
			}
		}
		/// <summary>
		/// _Tamanho42 backs TAMANHO_42 at display order 50, paired with Tamanho42StateRule.
		/// </summary>
		private System.String _Tamanho42;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_42]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho42", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_42", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 42",Order=50,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho42
		{
			get
			{
				return this._Tamanho42;
			}
			set
			{
				// Ordinal comparison decides whether the notification pair fires.
				if ((this._Tamanho42 != value))
				{
					this.ValidateProperty("Tamanho42", value);
					this.RaiseDataMemberChanging("Tamanho42");
					this._Tamanho42 = value;
					this.RaiseDataMemberChanged("Tamanho42");
				}
			}
		}
		/// <summary>
		/// _Tamanho43 maps to TAMANHO_43 at order 51.
		/// </summary>
		private System.String _Tamanho43;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_43]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho43", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_43", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 43",Order=51,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho43
		{
			get
			{
				return this._Tamanho43;
			}
			set
			{
				// Unchanged assignments never reach ValidateProperty.
				if ((this._Tamanho43 != value))
				{
					this.ValidateProperty("Tamanho43", value);
					this.RaiseDataMemberChanging("Tamanho43");
					this._Tamanho43 = value;
					this.RaiseDataMemberChanged("Tamanho43");
				}
			}
		}
		/// <summary>
		/// _Tamanho44 backs column TAMANHO_44 at display order 52 (44 + 8).
		/// </summary>
		private System.String _Tamanho44;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_44]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho44", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_44", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 44",Order=52,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho44
		{
			get
			{
				return this._Tamanho44;
			}
			set
			{
				// A cleared field (null) differs from one holding an empty string.
				if ((this._Tamanho44 != value))
				{
					this.ValidateProperty("Tamanho44", value);
					this.RaiseDataMemberChanging("Tamanho44");
					this._Tamanho44 = value;
					this.RaiseDataMemberChanged("Tamanho44");
				}
			}
		}
		/// <summary>
		/// _Tamanho45 backs TAMANHO_45 at order 53.
		/// </summary>
		private System.String _Tamanho45;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_45]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho45", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_45", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 45",Order=53,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho45
		{
			get
			{
				return this._Tamanho45;
			}
			set
			{
				// Equal values are skipped; otherwise validation runs first.
				if ((this._Tamanho45 != value))
				{
					this.ValidateProperty("Tamanho45", value);
					this.RaiseDataMemberChanging("Tamanho45");
					this._Tamanho45 = value;
					this.RaiseDataMemberChanged("Tamanho45");
				}
			}
		}
		/// <summary>
		/// _Tamanho46 backs TAMANHO_46 at display order 54.
		/// </summary>
		private System.String _Tamanho46;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_46]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho46", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_46", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 46",Order=54,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho46
		{
			get
			{
				return this._Tamanho46;
			}
			set
			{
				// Differing case counts as a change here too.
				if ((this._Tamanho46 != value))
				{
					this.ValidateProperty("Tamanho46", value);
					this.RaiseDataMemberChanging("Tamanho46");
					this._Tamanho46 = value;
					this.RaiseDataMemberChanged("Tamanho46");
				}
			}
		}
		/// <summary>
		/// _Tamanho47 backs TAMANHO_47 at order 55 and holds null until assigned.
		/// </summary>
		private System.String _Tamanho47;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_47]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho47", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_47", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 47",Order=55,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho47
		{
			get
			{
				return this._Tamanho47;
			}
			set
			{
				// Identical labels return without notifications.
				if ((this._Tamanho47 != value))
				{
					this.ValidateProperty("Tamanho47", value);
					this.RaiseDataMemberChanging("Tamanho47");
					this._Tamanho47 = value;
					this.RaiseDataMemberChanged("Tamanho47");
				}
			}
		}
		/// <summary>
		/// _Tamanho48 is the last size field, backing column TAMANHO_48 at display order 56. The
		/// setters here do not consult NumeroTamanhos, so the count and the filled size fields are
		/// stored independently of each other.
		/// </summary>
		private System.String _Tamanho48;
		[Beltaro.Tools.FunctionalPoint("Precision[80];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_48]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="Tamanho48", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHO_48", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanho 48",Order=56,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string Tamanho48
		{
			get
			{
				return this._Tamanho48;
			}
			set
			{
				// This is the last of the size setters, with the same guard and order as Tamanho1.
				if ((this._Tamanho48 != value))
				{
					this.ValidateProperty("Tamanho48", value);
					this.RaiseDataMemberChanging("Tamanho48");
					this._Tamanho48 = value;
					this.RaiseDataMemberChanged("Tamanho48");
				}
			}
		}
		/// <summary>
		/// A nullable byte, so it holds null, which is distinct from 0, until set. The data
		/// contract does not mark it required. DisplayAttribute puts it at order 60, leaving 57–59
		/// unused after Tamanho48 at 56.
		/// </summary>
		private System.Byte? _TamanhosDigitados;
		[Beltaro.Tools.FunctionalPoint("Precision[30];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHOS_DIGITADOS]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="TamanhosDigitados", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.TAMANHOS_DIGITADOS", IsSuggestion=false, LookUpInfo="")]
		[DisplayAttribute(Description="",GroupName="",Name="Tamanhos Digitados",Order=60,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public System.Nullable<byte> TamanhosDigitados
		{
			get
			{
				// Returns the nullable value as it is, so callers get null, not 0, for a value
				// that was never set.
				return this._TamanhosDigitados;
			}
			set
			{
				// Uses the lifted comparison on byte?. Because null != 0 is true, assigning 0 to a
				// fresh entity runs validation and both notifications. Null to null and 5 to 5 are
				// skipped.
				if ((this._TamanhosDigitados != value))
				{
					// Validation receives the nullable value itself, so a null assignment over a
					// number is validated too.
					this.ValidateProperty("TamanhosDigitados", value);
					this.RaiseDataMemberChanging("TamanhosDigitados");
					this._TamanhosDigitados = value;
					this.RaiseDataMemberChanged("TamanhosDigitados");
				}
			}
		}
		/// <summary>
		/// String backing GRADE_CODIGO, declared at 5 characters with display order 61. It starts
		/// null and, unlike _Grade, is never normalized.
		/// </summary>
		private System.String _GradeCodigo;
		[Beltaro.Tools.FunctionalPoint("Precision[50];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.GRADE_CODIGO]")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(Name="GradeCodigo", EmitDefaultValue=(true))]
		[Beltaro.Tools.BeltaroPublicationField(EdmKey="PRODUTOS_TAMANHOS.GRADE_CODIGO", IsSuggestion=false, LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(5)]
		[DisplayAttribute(Description="",GroupName="",Name="Grade Codigo",Order=61,AutoGenerateField=true,ResourceType=null)]
		[System.Xml.Serialization.XmlAttribute]
		[RoundtripOriginal]
		public string GradeCodigo
		{
			get
			{
				// Returns null for a code that was never set; there is no empty-string fallback as
				// in Grade.
				return this._GradeCodigo;
			}
			set
			{
				// Uses ordinal string comparison, so null to an empty string and a change in case
				// both count as changes.
				if ((this._GradeCodigo != value))
				{
					this.ValidateProperty("GradeCodigo", value);
					this.RaiseDataMemberChanging("GradeCodigo");
					this._GradeCodigo = value;
					this.RaiseDataMemberChanged("GradeCodigo");
				}
			}
		}
		/// <summary>
		/// Aqui são os mapeamentos das entidades do AdapterEF envolvidas nessa Business
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class list, so entries the base contributes are kept and this
			// override only adds to them.
			var maps = base.CreateMetaDataMaps();
			
			// FirstOrDefault returns the first entry whose qualified set name matches, or null
			// when none does. If several entries share the name, only the first receives the
			// property maps below.
			var maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS = maps.FirstOrDefault(e => e.QualifiedEntitySetName == "TCS0101PV.PRODUTOS_TAMANHOS");
			
			// Null means the base list had no entry for this entity set, so one is created rather
			// than reused.
			if (maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS == null)
			{
				// The new entry carries the EDM type PRODUTOS_TAMANHOS, CheckExistence set to
				// false, and exactly the name used in the lookup, so a later search of this list
				// by that name finds it.
				maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.TCS0101PV.EDM.PRODUTOS_TAMANHOS), QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS" };
				// The entry is added to the list before its property maps are filled. Since it is
				// the same object, the additions below still appear in the returned list.
				maps.Add(maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS);
			}
			// Grade is the only mapping with IsKey true, matching the Key attribute on the
			// property and the PrimaryKeys value on the class.
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Grade", Target = "GRADE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			// Source names the entity property and Target names the column. The five Quebra
			// mappings follow Grade, and IsFK is false in every entry of the list.
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Quebra1", Target = "QUEBRA_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Quebra2", Target = "QUEBRA_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Quebra3", Target = "QUEBRA_3", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Quebra4", Target = "QUEBRA_4", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Quebra5", Target = "QUEBRA_5", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			// The forty-eight size mappings run here in index order, from Tamanho1 to TAMANHO_1
			// through Tamanho48 to TAMANHO_48. Each Source string names a property exactly, so
			// renaming a property without changing its string here would leave the pair out of
			// step.
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho1", Target = "TAMANHO_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho2", Target = "TAMANHO_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho3", Target = "TAMANHO_3", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho4", Target = "TAMANHO_4", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho5", Target = "TAMANHO_5", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho6", Target = "TAMANHO_6", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho7", Target = "TAMANHO_7", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho8", Target = "TAMANHO_8", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho9", Target = "TAMANHO_9", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho10", Target = "TAMANHO_10", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho11", Target = "TAMANHO_11", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho12", Target = "TAMANHO_12", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho13", Target = "TAMANHO_13", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho14", Target = "TAMANHO_14", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho15", Target = "TAMANHO_15", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho16", Target = "TAMANHO_16", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho17", Target = "TAMANHO_17", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho18", Target = "TAMANHO_18", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho19", Target = "TAMANHO_19", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho20", Target = "TAMANHO_20", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho21", Target = "TAMANHO_21", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho22", Target = "TAMANHO_22", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho23", Target = "TAMANHO_23", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho24", Target = "TAMANHO_24", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho25", Target = "TAMANHO_25", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			// Tamanho26 is mapped at the same offset pattern: entry position 26 among the size
			// mappings, column TAMANHO_26.
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho26", Target = "TAMANHO_26", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho27", Target = "TAMANHO_27", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho28", Target = "TAMANHO_28", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho29", Target = "TAMANHO_29", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho30", Target = "TAMANHO_30", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho31", Target = "TAMANHO_31", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho32", Target = "TAMANHO_32", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho33", Target = "TAMANHO_33", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho34", Target = "TAMANHO_34", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho35", Target = "TAMANHO_35", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho36", Target = "TAMANHO_36", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho37", Target = "TAMANHO_37", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho38", Target = "TAMANHO_38", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho39", Target = "TAMANHO_39", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho40", Target = "TAMANHO_40", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho41", Target = "TAMANHO_41", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho42", Target = "TAMANHO_42", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho43", Target = "TAMANHO_43", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho44", Target = "TAMANHO_44", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho45", Target = "TAMANHO_45", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho46", Target = "TAMANHO_46", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho47", Target = "TAMANHO_47", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			// This is the last size mapping. Together with the four entries below, the list holds
			// one entry for each of the 58 data properties.
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho48", Target = "TAMANHO_48", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			// The last four mappings follow a different order from the property declarations:
			// GradeCodigo, NumeroQuebras, NumeroTamanhos, TamanhosDigitados.
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "GradeCodigo", Target = "GRADE_CODIGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NumeroQuebras", Target = "NUMERO_QUEBRAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NumeroTamanhos", Target = "NUMERO_TAMANHOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });
			// TamanhosDigitados is mapped like the others even though its property is nullable;
			// each map entry here records names and key flags only.
			maps_ProdutosTamanhos_TCS0101PV_TCS0101PV_PRODUTOS_TAMANHOS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "TamanhosDigitados", Target = "TAMANHOS_DIGITADOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101PV.PRODUTOS_TAMANHOS", RelationPropertyName = "PRODUTOS_TAMANHOS" });

			
			
			// Returns the same list instance received from the base call, now holding the entry
			// for this entity set.
			return maps;
		}
		public void OnAfterAdd()
		{
		}
		public void OnBeforeDelete()
		{
		}
		/// <summary>
		/// Excluded from both the data contract and XML serialization, so it never travels with the
		/// entity.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Always returns null, so this entity supplies no business-context object to its
				// callers.
				return null;
			}
		}
		/// <summary>
		/// The first of 58 VisualStateRule holders, one for each data property. They are marked
		/// XmlIgnore and IgnoreDataMember, so they stay with the local object and do not survive a
		/// serialization round trip.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _GradeStateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GradeStateRule
		{
			// A plain read with no default, so a property whose rule was never assigned returns
			// null.
			get { return _GradeStateRule; }
			set
			{
				// Compares with !=, so assigning the current rule instance again raises nothing.
				if (_GradeStateRule != value)
				{
					// Unlike the data setters, there is no ValidateProperty call and no changing
					// notification before the store.
					_GradeStateRule = value;
					// Uses RaisePropertyChanged rather than RaiseDataMemberChanged, so rule
					// changes stay apart from the data-member notifications raised by the data
					// setters.
					RaisePropertyChanged("GradeStateRule");
				}
			}
		}
		/// <summary>
		/// Rule holder for NumeroTamanhos, with the same pattern and serialization exclusion as
		/// GradeStateRule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _NumeroTamanhosStateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule NumeroTamanhosStateRule
		{
			get { return _NumeroTamanhosStateRule; }
			set
			{
				if (_NumeroTamanhosStateRule != value)
				{
					_NumeroTamanhosStateRule = value;
					RaisePropertyChanged("NumeroTamanhosStateRule");
				}
			}
		}
		/// <summary>
		/// Holds the rule paired with NumeroQuebras; it is null until assigned.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _NumeroQuebrasStateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule NumeroQuebrasStateRule
		{
			get { return _NumeroQuebrasStateRule; }
			set
			{
				if (_NumeroQuebrasStateRule != value)
				{
					_NumeroQuebrasStateRule = value;
					RaisePropertyChanged("NumeroQuebrasStateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Quebra1. Setting it raises PropertyChanged with the name Quebra1StateRule only.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Quebra1StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Quebra1StateRule
		{
			get { return _Quebra1StateRule; }
			set
			{
				if (_Quebra1StateRule != value)
				{
					_Quebra1StateRule = value;
					RaisePropertyChanged("Quebra1StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Quebra2; same guard and single notification as the other rule holders.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Quebra2StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Quebra2StateRule
		{
			get { return _Quebra2StateRule; }
			set
			{
				if (_Quebra2StateRule != value)
				{
					_Quebra2StateRule = value;
					RaisePropertyChanged("Quebra2StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Quebra3; it is not part of the data contract or the XML form.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Quebra3StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Quebra3StateRule
		{
			get { return _Quebra3StateRule; }
			set
			{
				if (_Quebra3StateRule != value)
				{
					_Quebra3StateRule = value;
					RaisePropertyChanged("Quebra3StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Quebra4; an unchanged rule raises nothing.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Quebra4StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Quebra4StateRule
		{
			get { return _Quebra4StateRule; }
			set
			{
				if (_Quebra4StateRule != value)
				{
					_Quebra4StateRule = value;
					RaisePropertyChanged("Quebra4StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Quebra5, the last of the Quebra rules.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Quebra5StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Quebra5StateRule
		{
			get { return _Quebra5StateRule; }
			set
			{
				if (_Quebra5StateRule != value)
				{
					_Quebra5StateRule = value;
					RaisePropertyChanged("Quebra5StateRule");
				}
			}
		}
		/// <summary>
		/// The first of 48 size rules, TamanhonStateRule for n from 1 to 48, each matching the size
		/// field with the same number.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho1StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho1StateRule
		{
			get { return _Tamanho1StateRule; }
			set
			{
				if (_Tamanho1StateRule != value)
				{
					_Tamanho1StateRule = value;
					RaisePropertyChanged("Tamanho1StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho2; reads return null until one is set.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho2StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho2StateRule
		{
			get { return _Tamanho2StateRule; }
			set
			{
				if (_Tamanho2StateRule != value)
				{
					_Tamanho2StateRule = value;
					RaisePropertyChanged("Tamanho2StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho3; it is not serialized.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho3StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho3StateRule
		{
			get { return _Tamanho3StateRule; }
			set
			{
				if (_Tamanho3StateRule != value)
				{
					_Tamanho3StateRule = value;
					RaisePropertyChanged("Tamanho3StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho4, raising a single PropertyChanged on change.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho4StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho4StateRule
		{
			get { return _Tamanho4StateRule; }
			set
			{
				if (_Tamanho4StateRule != value)
				{
					_Tamanho4StateRule = value;
					RaisePropertyChanged("Tamanho4StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho5; no validation is involved.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho5StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho5StateRule
		{
			get { return _Tamanho5StateRule; }
			set
			{
				if (_Tamanho5StateRule != value)
				{
					_Tamanho5StateRule = value;
					RaisePropertyChanged("Tamanho5StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho6; assigning the same instance again is ignored.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho6StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho6StateRule
		{
			get { return _Tamanho6StateRule; }
			set
			{
				if (_Tamanho6StateRule != value)
				{
					_Tamanho6StateRule = value;
					RaisePropertyChanged("Tamanho6StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho7, excluded from both serializers.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho7StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho7StateRule
		{
			get { return _Tamanho7StateRule; }
			set
			{
				if (_Tamanho7StateRule != value)
				{
					_Tamanho7StateRule = value;
					RaisePropertyChanged("Tamanho7StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho8; null until assigned.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho8StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho8StateRule
		{
			get { return _Tamanho8StateRule; }
			set
			{
				if (_Tamanho8StateRule != value)
				{
					_Tamanho8StateRule = value;
					RaisePropertyChanged("Tamanho8StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho9; a change raises Tamanho9StateRule only.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho9StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho9StateRule
		{
			get { return _Tamanho9StateRule; }
			set
			{
				if (_Tamanho9StateRule != value)
				{
					_Tamanho9StateRule = value;
					RaisePropertyChanged("Tamanho9StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho10; it plays no part in CreateMetaDataMaps.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho10StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho10StateRule
		{
			get { return _Tamanho10StateRule; }
			set
			{
				if (_Tamanho10StateRule != value)
				{
					_Tamanho10StateRule = value;
					RaisePropertyChanged("Tamanho10StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho11; same pattern as the other rule holders.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho11StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho11StateRule
		{
			get { return _Tamanho11StateRule; }
			set
			{
				if (_Tamanho11StateRule != value)
				{
					_Tamanho11StateRule = value;
					RaisePropertyChanged("Tamanho11StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho12; it is not carried by the data contract.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho12StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho12StateRule
		{
			get { return _Tamanho12StateRule; }
			set
			{
				if (_Tamanho12StateRule != value)
				{
					_Tamanho12StateRule = value;
					RaisePropertyChanged("Tamanho12StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho13; an unchanged value raises nothing.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho13StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho13StateRule
		{
			get { return _Tamanho13StateRule; }
			set
			{
				if (_Tamanho13StateRule != value)
				{
					_Tamanho13StateRule = value;
					RaisePropertyChanged("Tamanho13StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho14; null by default.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho14StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho14StateRule
		{
			get { return _Tamanho14StateRule; }
			set
			{
				if (_Tamanho14StateRule != value)
				{
					_Tamanho14StateRule = value;
					RaisePropertyChanged("Tamanho14StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho15, excluded from XML output.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho15StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho15StateRule
		{
			get { return _Tamanho15StateRule; }
			set
			{
				if (_Tamanho15StateRule != value)
				{
					_Tamanho15StateRule = value;
					RaisePropertyChanged("Tamanho15StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho16; a single notification on change.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho16StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho16StateRule
		{
			get { return _Tamanho16StateRule; }
			set
			{
				if (_Tamanho16StateRule != value)
				{
					_Tamanho16StateRule = value;
					RaisePropertyChanged("Tamanho16StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho17; no validation step.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho17StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho17StateRule
		{
			get { return _Tamanho17StateRule; }
			set
			{
				if (_Tamanho17StateRule != value)
				{
					_Tamanho17StateRule = value;
					RaisePropertyChanged("Tamanho17StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho18; assigning the same instance is a no-op.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho18StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho18StateRule
		{
			get { return _Tamanho18StateRule; }
			set
			{
				if (_Tamanho18StateRule != value)
				{
					_Tamanho18StateRule = value;
					RaisePropertyChanged("Tamanho18StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho19; null until set.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho19StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho19StateRule
		{
			get { return _Tamanho19StateRule; }
			set
			{
				if (_Tamanho19StateRule != value)
				{
					_Tamanho19StateRule = value;
					RaisePropertyChanged("Tamanho19StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho20, not serialized.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho20StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho20StateRule
		{
			get { return _Tamanho20StateRule; }
			set
			{
				if (_Tamanho20StateRule != value)
				{
					_Tamanho20StateRule = value;
					RaisePropertyChanged("Tamanho20StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho21; it raises its own name on change.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho21StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho21StateRule
		{
			get { return _Tamanho21StateRule; }
			set
			{
				if (_Tamanho21StateRule != value)
				{
					_Tamanho21StateRule = value;
					RaisePropertyChanged("Tamanho21StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho22; same guard as GradeStateRule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho22StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho22StateRule
		{
			get { return _Tamanho22StateRule; }
			set
			{
				if (_Tamanho22StateRule != value)
				{
					_Tamanho22StateRule = value;
					RaisePropertyChanged("Tamanho22StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho23; excluded from the data contract.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho23StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho23StateRule
		{
			get { return _Tamanho23StateRule; }
			set
			{
				if (_Tamanho23StateRule != value)
				{
					_Tamanho23StateRule = value;
					RaisePropertyChanged("Tamanho23StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho24; null by default.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho24StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho24StateRule
		{
			get { return _Tamanho24StateRule; }
			set
			{
				if (_Tamanho24StateRule != value)
				{
					_Tamanho24StateRule = value;
					RaisePropertyChanged("Tamanho24StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho25; no changing notification is raised.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho25StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho25StateRule
		{
			get { return _Tamanho25StateRule; }
			set
			{
				if (_Tamanho25StateRule != value)
				{
					_Tamanho25StateRule = value;
					RaisePropertyChanged("Tamanho25StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho26; re-assigning the same rule is ignored.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho26StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho26StateRule
		{
			get { return _Tamanho26StateRule; }
			set
			{
				if (_Tamanho26StateRule != value)
				{
					_Tamanho26StateRule = value;
					RaisePropertyChanged("Tamanho26StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho27, excluded from XML serialization.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho27StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho27StateRule
		{
			get { return _Tamanho27StateRule; }
			set
			{
				if (_Tamanho27StateRule != value)
				{
					_Tamanho27StateRule = value;
					RaisePropertyChanged("Tamanho27StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho28; a single PropertyChanged on change.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho28StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho28StateRule
		{
			get { return _Tamanho28StateRule; }
			set
			{
				if (_Tamanho28StateRule != value)
				{
					_Tamanho28StateRule = value;
					RaisePropertyChanged("Tamanho28StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho29; it is not mapped to any column.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho29StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho29StateRule
		{
			get { return _Tamanho29StateRule; }
			set
			{
				if (_Tamanho29StateRule != value)
				{
					_Tamanho29StateRule = value;
					RaisePropertyChanged("Tamanho29StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho30; null until assigned.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho30StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho30StateRule
		{
			get { return _Tamanho30StateRule; }
			set
			{
				if (_Tamanho30StateRule != value)
				{
					_Tamanho30StateRule = value;
					RaisePropertyChanged("Tamanho30StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho31; same pattern as its neighbours.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho31StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho31StateRule
		{
			get { return _Tamanho31StateRule; }
			set
			{
				if (_Tamanho31StateRule != value)
				{
					_Tamanho31StateRule = value;
					RaisePropertyChanged("Tamanho31StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho32; not serialized.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho32StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho32StateRule
		{
			get { return _Tamanho32StateRule; }
			set
			{
				if (_Tamanho32StateRule != value)
				{
					_Tamanho32StateRule = value;
					RaisePropertyChanged("Tamanho32StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho33; no validation.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho33StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho33StateRule
		{
			get { return _Tamanho33StateRule; }
			set
			{
				if (_Tamanho33StateRule != value)
				{
					_Tamanho33StateRule = value;
					RaisePropertyChanged("Tamanho33StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho34; unchanged values raise nothing.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho34StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho34StateRule
		{
			get { return _Tamanho34StateRule; }
			set
			{
				if (_Tamanho34StateRule != value)
				{
					_Tamanho34StateRule = value;
					RaisePropertyChanged("Tamanho34StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho35; excluded from the data contract.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho35StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho35StateRule
		{
			get { return _Tamanho35StateRule; }
			set
			{
				if (_Tamanho35StateRule != value)
				{
					_Tamanho35StateRule = value;
					RaisePropertyChanged("Tamanho35StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho36; null by default.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho36StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho36StateRule
		{
			get { return _Tamanho36StateRule; }
			set
			{
				if (_Tamanho36StateRule != value)
				{
					_Tamanho36StateRule = value;
					RaisePropertyChanged("Tamanho36StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho37; it raises its own name on change.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho37StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho37StateRule
		{
			get { return _Tamanho37StateRule; }
			set
			{
				if (_Tamanho37StateRule != value)
				{
					_Tamanho37StateRule = value;
					RaisePropertyChanged("Tamanho37StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho38, excluded from XML output.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho38StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho38StateRule
		{
			get { return _Tamanho38StateRule; }
			set
			{
				if (_Tamanho38StateRule != value)
				{
					_Tamanho38StateRule = value;
					RaisePropertyChanged("Tamanho38StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho39; same guard as the rest.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho39StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho39StateRule
		{
			get { return _Tamanho39StateRule; }
			set
			{
				if (_Tamanho39StateRule != value)
				{
					_Tamanho39StateRule = value;
					RaisePropertyChanged("Tamanho39StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho40; it is not mapped to any column.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho40StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho40StateRule
		{
			get { return _Tamanho40StateRule; }
			set
			{
				if (_Tamanho40StateRule != value)
				{
					_Tamanho40StateRule = value;
					RaisePropertyChanged("Tamanho40StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho41; null until set.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho41StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho41StateRule
		{
			get { return _Tamanho41StateRule; }
			set
			{
				if (_Tamanho41StateRule != value)
				{
					_Tamanho41StateRule = value;
					RaisePropertyChanged("Tamanho41StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho42; not serialized.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho42StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho42StateRule
		{
			get { return _Tamanho42StateRule; }
			set
			{
				if (_Tamanho42StateRule != value)
				{
					_Tamanho42StateRule = value;
					RaisePropertyChanged("Tamanho42StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho43; a single notification on change.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho43StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho43StateRule
		{
			get { return _Tamanho43StateRule; }
			set
			{
				if (_Tamanho43StateRule != value)
				{
					_Tamanho43StateRule = value;
					RaisePropertyChanged("Tamanho43StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho44; re-assigning the same instance is ignored.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho44StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho44StateRule
		{
			get { return _Tamanho44StateRule; }
			set
			{
				if (_Tamanho44StateRule != value)
				{
					_Tamanho44StateRule = value;
					RaisePropertyChanged("Tamanho44StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho45; no validation step.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho45StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho45StateRule
		{
			get { return _Tamanho45StateRule; }
			set
			{
				if (_Tamanho45StateRule != value)
				{
					_Tamanho45StateRule = value;
					RaisePropertyChanged("Tamanho45StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho46; excluded from the data contract.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho46StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho46StateRule
		{
			get { return _Tamanho46StateRule; }
			set
			{
				if (_Tamanho46StateRule != value)
				{
					_Tamanho46StateRule = value;
					RaisePropertyChanged("Tamanho46StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho47; null by default.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho47StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho47StateRule
		{
			get { return _Tamanho47StateRule; }
			set
			{
				if (_Tamanho47StateRule != value)
				{
					_Tamanho47StateRule = value;
					RaisePropertyChanged("Tamanho47StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for Tamanho48, the last of the size rules.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Tamanho48StateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Tamanho48StateRule
		{
			get { return _Tamanho48StateRule; }
			set
			{
				if (_Tamanho48StateRule != value)
				{
					_Tamanho48StateRule = value;
					RaisePropertyChanged("Tamanho48StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for TamanhosDigitados. It is held as a reference, so it can be null independently
		/// of the nullable byte it pairs with.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _TamanhosDigitadosStateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TamanhosDigitadosStateRule
		{
			get { return _TamanhosDigitadosStateRule; }
			set
			{
				if (_TamanhosDigitadosStateRule != value)
				{
					_TamanhosDigitadosStateRule = value;
					RaisePropertyChanged("TamanhosDigitadosStateRule");
				}
			}
		}
		/// <summary>
		/// Rule for GradeCodigo, the last of the 58 holders, with the same guard, single
		/// notification and serialization exclusion as the others.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _GradeCodigoStateRule;
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GradeCodigoStateRule
		{
			get { return _GradeCodigoStateRule; }
			set
			{
				if (_GradeCodigoStateRule != value)
				{
					_GradeCodigoStateRule = value;
					RaisePropertyChanged("GradeCodigoStateRule");
				}
			}
		}

	}
}
