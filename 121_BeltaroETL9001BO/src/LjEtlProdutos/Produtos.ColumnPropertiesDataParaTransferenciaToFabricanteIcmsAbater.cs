/*
 * Holds a group of column properties of the partial Produtos entity, each backed by a private
 * field and reachable through the Beltaro.Data.Entity base class. Every getter returns its field
 * with no conversion. Every setter does nothing when the new value equals the stored one.
 * Otherwise it calls ValidateProperty, then RaiseDataMemberChanging, then assigns the field, then
 * calls RaiseDataMemberChanged, all keyed by the property's own name string. The attributes tie
 * each property to a PRODUTOS.* key and carry its display order, length, precision and required
 * flags for serialization, editing and filtering.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
	using System;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.Transactions;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;

	/// <summary>
	/// Data classes for LjEtlProdutos related business objects definition.
	/// </summary>
	public partial class Produtos : Beltaro.Data.Entity
	{
		/// <summary>
		/// Gets or sets the 'DataParaTransferencia' value.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DATA_PARA_TRANSFERENCIA]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.DATA_PARA_TRANSFERENCIA")]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			// The FunctionalPoint metadata gives this property OrderBySequence[1]; every other
			// property in this file uses -1, so it is the only one here with a positive sort
			// sequence. The getter returns the stored nullable date untouched, so callers must
			// handle null.
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// Lifted DateTime? equality applies here. Two nulls count as equal, so nothing
				// happens, and null against a date counts as different. Two dates are compared by
				// Ticks alone, ignoring Kind, so a Local and a Utc value with the same tick count
				// are equal and the old Kind stays stored.
				if(((this._DataParaTransferencia == value) == false))
				{
					// Validation runs before any event or assignment. If ValidateProperty throws,
					// the field keeps its old value and neither changing nor changed notification
					// is raised.
					this.ValidateProperty("DataParaTransferencia", value);
					// The Changing call comes before the assignment, so a listener that reads the
					// property at this point still sees the old date. Moving the assignment above
					// this line would hand listeners the new value too early.
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					// Raised only after the field holds the new value, so listeners reacting to
					// the change read the updated date.
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'DataReposicao' value.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DataReposicao", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Reposicao", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DATA_REPOSICAO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.DATA_REPOSICAO")]
		public System.Nullable<System.DateTime> DataReposicao
		{
			// Same nullable-date shape as DataParaTransferencia, but with OrderBySequence[-1] and
			// display Order 29 in its metadata; DataFormatString[d] asks for a short date display.
			get
			{
				return this._DataReposicao;
			}
			set
			{
				// A nullable DateTime compared with ==, so assigning null to a field that already
				// holds null skips validation and both notifications.
				if(((this._DataReposicao == value) == false))
				{
					// The property name string passed here must match the property exactly, since
					// it is the only link between this call and the attributes declared above.
					this.ValidateProperty("DataReposicao", value);
					this.RaiseDataMemberChanging("DataReposicao");
					// Stored between the two notifications, the same order every setter in this
					// file follows.
					this._DataReposicao = value;
					this.RaiseDataMemberChanged("DataReposicao");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'DescProdNf' value.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescProdNf", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Prod Nf", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLengthAttribute(40)]
		[Beltaro.Tools.FunctionalPointAttribute("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DESC_PROD_NF]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.DESC_PROD_NF")]
		public string DescProdNf
		{
			// The metadata marks this column as required (BeltaroRequired, IsNull[false]) and
			// limited to 40 characters. The getter itself enforces neither and returns whatever
			// string was last stored, including null.
			get
			{
				return this._DescProdNf;
			}
			set
			{
				// String == is an ordinal, case-sensitive value comparison. "abc" to "ABC" counts
				// as a change and raises events, and null against an empty string also counts as
				// different.
				if(((this._DescProdNf == value) == false))
				{
					// Any length or required check is left to ValidateProperty, which receives the
					// candidate string before it is stored. A 41-character value reaches
					// validation while the field still holds the previous text.
					this.ValidateProperty("DescProdNf", value);
					this.RaiseDataMemberChanging("DescProdNf");
					// Only reached when the value differs and validation returned normally.
					this._DescProdNf = value;
					this.RaiseDataMemberChanged("DescProdNf");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'DescProduto' value.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescProduto", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Produto", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLengthAttribute(40)]
		[Beltaro.Tools.FunctionalPointAttribute("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DESC_PRODUTO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.DESC_PRODUTO")]
		public string DescProduto
		{
			// Like DescProdNf, this is a required string capped at 40 characters by its
			// attributes, with display Order 31.
			get
			{
				return this._DescProduto;
			}
			set
			{
				// Setting the same text again, even as a different string instance with equal
				// contents, is treated as no change.
				if(((this._DescProduto == value) == false))
				{
					// Called with the new value, not the stored one, so validation judges what is
					// about to be written.
					this.ValidateProperty("DescProduto", value);
					this.RaiseDataMemberChanging("DescProduto");
					this._DescProduto = value;
					// Fires after the assignment, so a handler that reads DescProduto here gets
					// the new text.
					this.RaiseDataMemberChanged("DescProduto");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'DescricaoB2c' value.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="DescricaoB2c", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Descricao B2c", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroStringLengthAttribute(2000)]
		[Beltaro.Tools.FunctionalPointAttribute("Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DESCRICAO_B2C]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.DESCRICAO_B2C")]
		public string DescricaoB2c
		{
			get
			{
				return this._DescricaoB2c;
			}
			set
			{
				// Ordinal string comparison, so a long text that differs in a single character
				// still passes this check and triggers the full validate-and-notify sequence.
				if(((this._DescricaoB2c == value) == false))
				{
					this.ValidateProperty("DescricaoB2c", value);
					this.RaiseDataMemberChanging("DescricaoB2c");
					this._DescricaoB2c = value;
					this.RaiseDataMemberChanged("DescricaoB2c");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'DropDeTamanhos' value.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DropDeTamanhos", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Drop De Tamanhos", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPointAttribute("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DROP_DE_TAMANHOS]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.DROP_DE_TAMANHOS")]
		public System.Nullable<short> DropDeTamanhos
		{
			// A nullable short with precision 6 and no decimals, displayed through a
			// NumericTextBox; null is allowed by IsNull[true].
			get
			{
				return this._DropDeTamanhos;
			}
			set
			{
				// Lifted short? comparison. A stored 5 and an incoming 5 are equal and nothing
				// happens, but null against 0 is a change, so writing 0 into an unset field raises
				// both events.
				if(((this._DropDeTamanhos == value) == false))
				{
					this.ValidateProperty("DropDeTamanhos", value);
					this.RaiseDataMemberChanging("DropDeTamanhos");
					// The field only changes after the Changing notification, keeping the old
					// value visible to those listeners.
					this._DropDeTamanhos = value;
					this.RaiseDataMemberChanged("DropDeTamanhos");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'Empresa' value.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Empresa", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="Empresa", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.EMPRESA]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.EMPRESA")]
		public System.Nullable<int> Empresa
		{
			// A nullable int with display Order 22, grouped in display next to DescricaoB2c rather
			// than by declaration position.
			get
			{
				return this._Empresa;
			}
			set
			{
				// Nullable int equality has the same null rules as the other nullable properties.
				// Only a real transition, such as null to 1 or 1 to 2, gets past this test.
				if(((this._Empresa == value) == false))
				{
					this.ValidateProperty("Empresa", value);
					this.RaiseDataMemberChanging("Empresa");
					// Assigned only after validation has accepted the value and Changing has been
					// raised.
					this._Empresa = value;
					this.RaiseDataMemberChanged("Empresa");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'EnviaAtacadoInternet' value.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Envia Atacado Internet", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="EnviaAtacadoInternet", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ENVIA_ATACADO_INTERNET]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.ENVIA_ATACADO_INTERNET")]
		public bool EnviaAtacadoInternet
		{
			// A plain bool, so it can never be null. The required attribute and IsNull[false]
			// therefore add no state beyond false or true, which a CheckBox shows.
			get
			{
				return this._EnviaAtacadoInternet;
			}
			set
			{
				// Assigning true when the field is already true skips validation and raises no
				// events, so repeated writes of the same flag are cheap and silent.
				if(((this._EnviaAtacadoInternet == value) == false))
				{
					// Runs before the flag flips. If ValidateProperty throws, the old flag stays
					// in place.
					this.ValidateProperty("EnviaAtacadoInternet", value);
					this.RaiseDataMemberChanging("EnviaAtacadoInternet");
					this._EnviaAtacadoInternet = value;
					this.RaiseDataMemberChanged("EnviaAtacadoInternet");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'EnviaLojaAtacado' value.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="EnviaLojaAtacado", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.ENVIA_LOJA_ATACADO")]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Envia Loja Atacado", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ENVIA_LOJA_ATACADO]")]
		public bool EnviaLojaAtacado
		{
			// Another required bool flag with display Order 39. Unlike the others, its
			// BeltaroPublicationField attribute is declared second in the list, which does not
			// change how the setter behaves.
			get
			{
				return this._EnviaLojaAtacado;
			}
			set
			{
				// Only a flip from false to true or from true to false passes this check.
				if(((this._EnviaLojaAtacado == value) == false))
				{
					this.ValidateProperty("EnviaLojaAtacado", value);
					this.RaiseDataMemberChanging("EnviaLojaAtacado");
					// The stored flag changes here, between the two notifications.
					this._EnviaLojaAtacado = value;
					this.RaiseDataMemberChanged("EnviaLojaAtacado");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'EnviaLojaVarejo' value.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="EnviaLojaVarejo", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Envia Loja Varejo", Description="", Order=40, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ENVIA_LOJA_VAREJO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.ENVIA_LOJA_VAREJO")]
		public bool EnviaLojaVarejo
		{
			// Required bool flag with display Order 40, the same shape as the other Envia*
			// properties.
			get
			{
				return this._EnviaLojaVarejo;
			}
			set
			{
				if(((this._EnviaLojaVarejo == value) == false))
				{
					// Listeners reached through RaiseDataMemberChanging still read the previous
					// flag value through the getter.
					this.ValidateProperty("EnviaLojaVarejo", value);
					this.RaiseDataMemberChanging("EnviaLojaVarejo");
					this._EnviaLojaVarejo = value;
					this.RaiseDataMemberChanged("EnviaLojaVarejo");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'EnviaRepresentante' value.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Envia Representante", Description="", Order=41, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="EnviaRepresentante", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ENVIA_REPRESENTANTE]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.ENVIA_REPRESENTANTE")]
		public bool EnviaRepresentante
		{
			// Required bool flag with display Order 41. Its setter follows the same validate,
			// notify, assign, notify order.
			get
			{
				return this._EnviaRepresentante;
			}
			set
			{
				if(((this._EnviaRepresentante == value) == false))
				{
					// The name passed must stay in step with the property name. A mismatch would
					// send the notification under a different member name.
					this.ValidateProperty("EnviaRepresentante", value);
					this.RaiseDataMemberChanging("EnviaRepresentante");
					this._EnviaRepresentante = value;
					// Raised last, after the field already holds the new flag.
					this.RaiseDataMemberChanged("EnviaRepresentante");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'EnviaVarejoInternet' value.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="EnviaVarejoInternet", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Envia Varejo Internet", Description="", Order=42, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ENVIA_VAREJO_INTERNET]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.ENVIA_VAREJO_INTERNET")]
		public bool EnviaVarejoInternet
		{
			// Required bool flag with display Order 42, the last of the Envia* group here.
			get
			{
				return this._EnviaVarejoInternet;
			}
			set
			{
				if(((this._EnviaVarejoInternet == value) == false))
				{
					this.ValidateProperty("EnviaVarejoInternet", value);
					// Changing is signalled with the old value still stored, which lets listeners
					// compare before and after.
					this.RaiseDataMemberChanging("EnviaVarejoInternet");
					this._EnviaVarejoInternet = value;
					this.RaiseDataMemberChanged("EnviaVarejoInternet");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'Estilista' value.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Estilista", Description="", Order=44, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="Estilista", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroStringLengthAttribute(25)]
		[Beltaro.Tools.FunctionalPointAttribute("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ESTILISTA]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.ESTILISTA")]
		public string Estilista
		{
			// An optional string limited to 25 characters, with null allowed. Unlike Fabricante,
			// it has no required attribute.
			get
			{
				return this._Estilista;
			}
			set
			{
				// Null to null is equal and skipped, but null to "" is a change under string ==
				// and goes through validation.
				if(((this._Estilista == value) == false))
				{
					this.ValidateProperty("Estilista", value);
					this.RaiseDataMemberChanging("Estilista");
					// Written only after ValidateProperty has returned, so a rejected value never
					// reaches the field.
					this._Estilista = value;
					this.RaiseDataMemberChanged("Estilista");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'Fabricante' value.
		/// </summary>
		[Beltaro.Tools.FunctionalPointAttribute("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.FABRICANTE]")]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Fabricante", Description="", Order=45, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLengthAttribute(25)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Fabricante", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.FABRICANTE")]
		public string Fabricante
		{
			// A required string of up to 25 characters. The required attribute says
			// ForceAlways=false, and any effect of that flag belongs to the validation code, not
			// to this setter.
			get
			{
				return this._Fabricante;
			}
			set
			{
				// Ordinal comparison again: trailing spaces or a change of letter case count as a
				// new value.
				if(((this._Fabricante == value) == false))
				{
					// The candidate value is validated against this property's attributes before
					// either notification is raised.
					this.ValidateProperty("Fabricante", value);
					this.RaiseDataMemberChanging("Fabricante");
					this._Fabricante = value;
					this.RaiseDataMemberChanged("Fabricante");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'FabricanteFrete' value.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="FabricanteFrete", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Fabricante Frete", Description="", Order=46, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPointAttribute("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.FABRICANTE_FRETE]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.FABRICANTE_FRETE")]
		public System.Nullable<decimal> FabricanteFrete
		{
			// A nullable decimal with precision 8 and scale 5, shown with the N5 format. For
			// example, 1.5m is displayed as 1.50000.
			get
			{
				return this._FabricanteFrete;
			}
			set
			{
				// Decimal equality ignores scale, so 1.5m and 1.50000m are equal. Assigning one
				// when the other is stored leaves the old instance, with its old scale, in the
				// field, and raises nothing.
				if(((this._FabricanteFrete == value) == false))
				{
					this.ValidateProperty("FabricanteFrete", value);
					this.RaiseDataMemberChanging("FabricanteFrete");
					// Stored as given. Nothing here rounds the value to the five decimal places
					// named in the metadata.
					this._FabricanteFrete = value;
					this.RaiseDataMemberChanged("FabricanteFrete");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'FabricanteIcmsAbater' value.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="FabricanteIcmsAbater", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Fabricante Icms Abater", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPointAttribute("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.FABRICANTE_ICMS_ABATER]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.FABRICANTE_ICMS_ABATER")]
		public System.Nullable<decimal> FabricanteIcmsAbater
		{
			// Same nullable decimal layout as FabricanteFrete: precision 8:5, N5 format, null
			// allowed, display Order 47.
			get
			{
				return this._FabricanteIcmsAbater;
			}
			set
			{
				// Lifted decimal? comparison. Null against 0m is a change, while 0m against
				// 0.00000m is not.
				if(((this._FabricanteIcmsAbater == value) == false))
				{
					this.ValidateProperty("FabricanteIcmsAbater", value);
					// Raised before the field changes, so listeners still read the previous amount
					// here.
					this.RaiseDataMemberChanging("FabricanteIcmsAbater");
					this._FabricanteIcmsAbater = value;
					// The final step of the setter: listeners notified here see
					// FabricanteIcmsAbater already holding the new amount.
					this.RaiseDataMemberChanged("FabricanteIcmsAbater");
				}
			}
		}
	}
}
