/*
 * Defines part of the Produtos entity: the backing fields and public properties for part type,
 * commission percentage, planning period, four flags, weight, package pointer and seven nullable
 * replacement prices. Each property carries XML, data-contract and display attributes, plus a
 * FunctionalPoint metadata string and an EdmKey that tie it to a PRODUTOS column. Reads return the
 * backing field as it is. Writes use one sequence inherited from Beltaro.Data.Entity: compare,
 * ValidateProperty, RaiseDataMemberChanging, assign, RaiseDataMemberChanged. The fields are
 * private to the partial class, so other parts of Produtos see the same state.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml;
using System.Xml.Serialization;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos 
{
	/// <summary>
	/// [Produtos.BeltaroManualCode(1)]
	/// </summary>

	public partial class Produtos : Beltaro.Data.Entity 
	{
        
/*---------------------DomainProperties_Produtos ( Start )--------------------*/
		private Nullable<Int16> _ParteTipo;
		/// <summary>
		/// Nothing in this part of the class writes these fields except their own setters. The
		/// non-nullable ones start at the CLR default, so a new Produtos reads PercComissao as 0
		/// and every Boolean flag as false until something is set, even though those properties are
		/// marked required.
		/// </summary>
		private Decimal _PercComissao;
		/// <summary>
		/// _PeriodoPcp and _PonteiroPrecoTam start as null. PonteiroPrecoTam is required, yet a
		/// fresh instance still holds null until a value is assigned.
		/// </summary>
		private System.String _PeriodoPcp;
		private Boolean _PermiteEntregaFutura;
		private Boolean _PertenceAConjunto;
		/// <summary>
		/// _Peso and the seven price fields are Nullable&lt;Decimal&gt;, so null means no value and
		/// is distinct from zero.
		/// </summary>
		private Nullable<Decimal> _Peso;
		private System.String _PonteiroPrecoTam;
		private Boolean _PossuiGtin;
		private Boolean _PossuiMontagem;
		/// <summary>
		/// PrecoAVistaReposicao1 to 4 each back a separate column. They are independent, and no
		/// code here keeps them in any order or ties one to another.
		/// </summary>
		private Nullable<Decimal> _PrecoAVistaReposicao1;
		private Nullable<Decimal> _PrecoAVistaReposicao2;
		private Nullable<Decimal> _PrecoAVistaReposicao3;
		private Nullable<Decimal> _PrecoAVistaReposicao4;
		/// <summary>
		/// There are only three PrecoReposicao fields but four PrecoAVistaReposicao ones. Code that
		/// walks both sets by index must not assume the counts match.
		/// </summary>
		private Nullable<Decimal> _PrecoReposicao1;
		private Nullable<Decimal> _PrecoReposicao2;
		private Nullable<Decimal> _PrecoReposicao3;
		/// <summary>
		///[Produtos.BeltaroManualCode(2)]
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name = "ParteTipo", EmitDefaultValue = true)]
		[Display(Name = "Parte Tipo", Description = "", Order = 86, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PARTE_TIPO]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.PARTE_TIPO")]
		[Editable(true)]
		public Nullable<Int16> ParteTipo 
		{
			// Returns the stored value without conversion, so null comes back when no part type
			// has been set.
			get 
			{
				return _ParteTipo;
			}
			set
			{
				// Nullable<Int16> comparison is lifted: null against null counts as equal and
				// skips the body, while null against 0 counts as different and runs it. Setting 5
				// when 5 is stored does nothing, and no events fire.
				if (_ParteTipo != value)
				{
					// Validation runs before the field changes. If it throws, _ParteTipo keeps its
					// old value and neither change event is raised.
					ValidateProperty("ParteTipo",value);
                    // Called before the assignment, so anything it triggers still sees the value
                    // about to be replaced.
                    RaiseDataMemberChanging("ParteTipo");
					_ParteTipo = value;
                    // Raised only after the assignment, so a handler that reads ParteTipo here
                    // gets the new value.
                    RaiseDataMemberChanged("ParteTipo");
				}
			}
		}
		/// <summary>
		///[Produtos.BeltaroManualCode(3)]
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[DataMember(Name = "PercComissao", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Perc Comissao", Description = "", Order = 87, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PERC_COMISSAO]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.PERC_COMISSAO")]
		[Editable(true)]
		public Decimal PercComissao 
		{
			get 
			{
				// The metadata pairs this property with format N5. With that format, 12.5 displays
				// as 12.50000 in a culture that uses a dot as the decimal separator.
				return _PercComissao;
			}
			set
			{
				// Decimal equality ignores trailing zeros. Setting 1.50 when 1.5 is held counts as
				// no change, so the stored value keeps its original scale and no events fire.
				if (_PercComissao != value)
				{
					// The property is marked required but, as a non-nullable Decimal, it can never
					// be null. Whether 0 is accepted is decided inside ValidateProperty, not here.
					ValidateProperty("PercComissao",value);
                    RaiseDataMemberChanging("PercComissao");
					_PercComissao = value;
                    // The setter reaches this line only when the value really differed, so Changed
                    // events count real edits rather than assignments.
                    RaiseDataMemberChanged("PercComissao");
				}
			}
		}
		/// <summary>
		///[Produtos.BeltaroManualCode(4)]
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name = "PeriodoPcp", EmitDefaultValue = true)]
		[Display(Name = "Periodo Pcp", Description = "", Order = 90, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PERIODO_PCP]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.PERIODO_PCP")]
		[Editable(true)]
		public System.String PeriodoPcp 
		{
			get 
			{
				// May return null, because nothing in this part assigns a default.
				return _PeriodoPcp;
			}
			set
			{
				// String != compares contents ordinally and with case, not references. Assigning
				// an equal string built elsewhere is a no-op, while "ABC" versus "abc", or null
				// versus empty string, counts as a change.
				if (_PeriodoPcp != value)
				{
					// The 25-character limit declared by BeltaroStringLength is only checked if
					// ValidateProperty applies the attribute. The assignment below does not
					// truncate.
					ValidateProperty("PeriodoPcp",value);
                    RaiseDataMemberChanging("PeriodoPcp");
					_PeriodoPcp = value;
                    RaiseDataMemberChanged("PeriodoPcp");
				}
			}
		}
		/// <summary>
		///[Produtos.BeltaroManualCode(5)]
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[DataMember(Name = "PermiteEntregaFutura", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Permite Entrega Futura", Description = "", Order = 89, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PERMITE_ENTREGA_FUTURA]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.PERMITE_ENTREGA_FUTURA")]
		[Editable(true)]
		public Boolean PermiteEntregaFutura 
		{
			get 
			{
				// A Boolean is never null, so this returns true or false; a new instance reads
				// false.
				return _PermiteEntregaFutura;
			}
			set
			{
				// For a Boolean the check passes only on a real flip. Setting false on a fresh
				// instance skips validation and raises no events.
				if (_PermiteEntregaFutura != value)
				{
					ValidateProperty("PermiteEntregaFutura",value);
                    RaiseDataMemberChanging("PermiteEntregaFutura");
					_PermiteEntregaFutura = value;
                    RaiseDataMemberChanged("PermiteEntregaFutura");
				}
			}
		}
		/// <summary>
		///[Produtos.BeltaroManualCode(6)]
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[DataMember(Name = "PertenceAConjunto", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Pertence A Conjunto", Description = "", Order = 90, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PERTENCE_A_CONJUNTO]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.PERTENCE_A_CONJUNTO")]
		[Editable(true)]
		public Boolean PertenceAConjunto 
		{
			// The DataMember has IsRequired=true, so DataContractSerializer rejects a payload that
			// leaves this member out, even though a missing flag would otherwise mean false.
			get 
			{
				return _PertenceAConjunto;
			}
			set
			{
				// Only a flip between true and false reaches validation and the events.
				// Reassigning the current value is silent.
				if (_PertenceAConjunto != value)
				{
					ValidateProperty("PertenceAConjunto",value);
                    RaiseDataMemberChanging("PertenceAConjunto");
					_PertenceAConjunto = value;
                    RaiseDataMemberChanged("PertenceAConjunto");
				}
			}
		}
		/// <summary>
		///[Produtos.BeltaroManualCode(7)]
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name = "Peso", EmitDefaultValue = true)]
		[Display(Name = "Peso", Description = "", Order = 91, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:8];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N8];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PESO]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.PESO")]
		[Editable(true)]
		public Nullable<Decimal> Peso 
		{
			get 
			{
				// The metadata pairs this property with format N8, which shows eight decimals:
				// 0.25 displays as 0.25000000.
				return _Peso;
			}
			set
			{
				// Clearing a stored weight to null counts as a change and goes through validation
				// and both events like any other value.
				if (_Peso != value)
				{
					ValidateProperty("Peso",value);
                    RaiseDataMemberChanging("Peso");
					_Peso = value;
                    RaiseDataMemberChanged("Peso");
				}
			}
		}
		/// <summary>
		///[Produtos.BeltaroManualCode(8)]
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[DataMember(Name = "PonteiroPrecoTam", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Ponteiro Preco Tam", Description = "", Order = 92, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(48)]
		[Beltaro.Tools.FunctionalPoint("Precision[48:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PONTEIRO_PRECO_TAM]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.PONTEIRO_PRECO_TAM")]
		[Editable(true)]
		public System.String PonteiroPrecoTam 
		{
			get 
			{
				// Required and bounded by BeltaroStringLength(48), yet it starts null. The setter
				// passes even an over-long string to ValidateProperty and stores it once that call
				// returns.
				return _PonteiroPrecoTam;
			}
			set
			{
				// Assigning null while null is held is skipped, so any required-field check inside
				// ValidateProperty never runs for that assignment.
				if (_PonteiroPrecoTam != value)
				{
					ValidateProperty("PonteiroPrecoTam",value);
                    RaiseDataMemberChanging("PonteiroPrecoTam");
					_PonteiroPrecoTam = value;
                    RaiseDataMemberChanged("PonteiroPrecoTam");
				}
			}
		}
		/// <summary>
		///[Produtos.BeltaroManualCode(9)]
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[DataMember(Name = "PossuiGtin", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Possui Gtin", Description = "", Order = 93, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.POSSUI_GTIN]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.POSSUI_GTIN")]
		[Editable(true)]
		public Boolean PossuiGtin 
		{
			get 
			{
				// With EmitDefaultValue=true, false is still written during data-contract
				// serialization, so receivers always get this flag explicitly.
				return _PossuiGtin;
			}
			set
			{
				// The same flip-only rule as the other Boolean flags applies, so validation sees
				// only the value being switched to.
				if (_PossuiGtin != value)
				{
					ValidateProperty("PossuiGtin",value);
                    RaiseDataMemberChanging("PossuiGtin");
					_PossuiGtin = value;
                    RaiseDataMemberChanged("PossuiGtin");
				}
			}
		}
		/// <summary>
		///[Produtos.BeltaroManualCode(10)]
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[DataMember(Name = "PossuiMontagem", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Possui Montagem", Description = "", Order = 94, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.POSSUI_MONTAGEM]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.POSSUI_MONTAGEM")]
		[Editable(true)]
		public Boolean PossuiMontagem 
		{
			get 
			{
				return _PossuiMontagem;
			}
			set
			{
				if (_PossuiMontagem != value)
				{
					// The property name is passed as a string literal to validation and to both
					// events. Renaming the property without updating these literals would report
					// changes under the old name.
					ValidateProperty("PossuiMontagem",value);
                    RaiseDataMemberChanging("PossuiMontagem");
					_PossuiMontagem = value;
                    RaiseDataMemberChanged("PossuiMontagem");
				}
			}
		}
		/// <summary>
		///[Produtos.BeltaroManualCode(11)]
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name = "PrecoAVistaReposicao1", EmitDefaultValue = true)]
		[Display(Name = "Preco A Vista Reposicao 1", Description = "", Order = 95, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_A_VISTA_REPOSICAO_1]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.PRECO_A_VISTA_REPOSICAO_1")]
		[Editable(true)]
		public Nullable<Decimal> PrecoAVistaReposicao1 
		{
			get 
			{
				// N2 affects display only: 1234.5 shows as 1,234.50 in an en-US culture, and the
				// stored decimal is not rounded by this code.
				return _PrecoAVistaReposicao1;
			}
			set
			{
				// Going from null to a price or from a price to null counts as a change. Going
				// from 10 to 10.00 does not.
				if (_PrecoAVistaReposicao1 != value)
				{
					ValidateProperty("PrecoAVistaReposicao1",value);
                    RaiseDataMemberChanging("PrecoAVistaReposicao1");
					_PrecoAVistaReposicao1 = value;
                    RaiseDataMemberChanged("PrecoAVistaReposicao1");
				}
			}
		}
		/// <summary>
		///[Produtos.BeltaroManualCode(12)]
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name = "PrecoAVistaReposicao2", EmitDefaultValue = true)]
		[Display(Name = "Preco A Vista Reposicao 2", Description = "", Order = 96, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_A_VISTA_REPOSICAO_2]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.PRECO_A_VISTA_REPOSICAO_2")]
		[Editable(true)]
		public Nullable<Decimal> PrecoAVistaReposicao2 
		{
			get 
			{
				// RoundtripOriginal is the RIA Services marker that sends the value held at load
				// time back with an update. The setter itself keeps no copy of the old value.
				return _PrecoAVistaReposicao2;
			}
			set
			{
				if (_PrecoAVistaReposicao2 != value)
				{
					// Validation receives the new value before the field holds it. A rule that
					// needs the current value can still read it from the property at this point.
					ValidateProperty("PrecoAVistaReposicao2",value);
                    RaiseDataMemberChanging("PrecoAVistaReposicao2");
					_PrecoAVistaReposicao2 = value;
                    RaiseDataMemberChanged("PrecoAVistaReposicao2");
				}
			}
		}
		/// <summary>
		///[Produtos.BeltaroManualCode(13)]
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name = "PrecoAVistaReposicao3", EmitDefaultValue = true)]
		[Display(Name = "Preco A Vista Reposicao 3", Description = "", Order = 97, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_A_VISTA_REPOSICAO_3]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.PRECO_A_VISTA_REPOSICAO_3")]
		[Editable(true)]
		public Nullable<Decimal> PrecoAVistaReposicao3 
		{
			get 
			{
				return _PrecoAVistaReposicao3;
			}
			set
			{
				if (_PrecoAVistaReposicao3 != value)
				{
					// Each price property uses its own name in validation and events, so a handler
					// can tell the four PrecoAVistaReposicao columns apart only by that string.
					ValidateProperty("PrecoAVistaReposicao3",value);
                    RaiseDataMemberChanging("PrecoAVistaReposicao3");
					_PrecoAVistaReposicao3 = value;
                    RaiseDataMemberChanged("PrecoAVistaReposicao3");
				}
			}
		}
		/// <summary>
		///[Produtos.BeltaroManualCode(14)]
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name = "PrecoAVistaReposicao4", EmitDefaultValue = true)]
		[Display(Name = "Preco A Vista Reposicao 4", Description = "", Order = 98, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_A_VISTA_REPOSICAO_4]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.PRECO_A_VISTA_REPOSICAO_4")]
		[Editable(true)]
		public Nullable<Decimal> PrecoAVistaReposicao4 
		{
			get 
			{
				return _PrecoAVistaReposicao4;
			}
			set
			{
				// A price of 0 and null are distinct here: switching from null to 0 raises both
				// events, while changing 0 to 0.00 raises none.
				if (_PrecoAVistaReposicao4 != value)
				{
					ValidateProperty("PrecoAVistaReposicao4",value);
                    RaiseDataMemberChanging("PrecoAVistaReposicao4");
					_PrecoAVistaReposicao4 = value;
                    RaiseDataMemberChanged("PrecoAVistaReposicao4");
				}
			}
		}
		/// <summary>
		///[Produtos.BeltaroManualCode(15)]
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name = "PrecoReposicao1", EmitDefaultValue = true)]
		[Display(Name = "Preco Reposicao 1", Description = "", Order = 99, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_REPOSICAO_1]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.PRECO_REPOSICAO_1")]
		[Editable(true)]
		public Nullable<Decimal> PrecoReposicao1 
		{
			get 
			{
				return _PrecoReposicao1;
			}
			set
			{
				if (_PrecoReposicao1 != value)
				{
					// EdmKey and FilterDataKey both name PRODUTOS.PRECO_REPOSICAO_1. A column
					// rename must update both strings, or filtering and publication will point at
					// different columns.
					ValidateProperty("PrecoReposicao1",value);
                    RaiseDataMemberChanging("PrecoReposicao1");
					_PrecoReposicao1 = value;
                    RaiseDataMemberChanged("PrecoReposicao1");
				}
			}
		}
		/// <summary>
		///[Produtos.BeltaroManualCode(16)]
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name = "PrecoReposicao2", EmitDefaultValue = true)]
		[Display(Name = "Preco Reposicao 2", Description = "", Order = 100, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_REPOSICAO_2]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.PRECO_REPOSICAO_2")]
		[Editable(true)]
		public Nullable<Decimal> PrecoReposicao2 
		{
			get 
			{
				return _PrecoReposicao2;
			}
			set
			{
				if (_PrecoReposicao2 != value)
				{
					// Display Order 100 sits between PrecoReposicao1 at 99 and PrecoReposicao3 at
					// 101. Generated forms list the three replacement prices in numeric sequence.
					ValidateProperty("PrecoReposicao2",value);
                    RaiseDataMemberChanging("PrecoReposicao2");
					_PrecoReposicao2 = value;
                    RaiseDataMemberChanged("PrecoReposicao2");
				}
			}
		}
		/// <summary>
		///[Produtos.BeltaroManualCode(17)]
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name = "PrecoReposicao3", EmitDefaultValue = true)]
		[Display(Name = "Preco Reposicao 3", Description = "", Order = 101, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_REPOSICAO_3]")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS.PRECO_REPOSICAO_3")]
		[Editable(true)]
		public Nullable<Decimal> PrecoReposicao3 
		{
			get 
			{
				return _PrecoReposicao3;
			}
			set
			{
				if (_PrecoReposicao3 != value)
				{
					// As with the other prices, validation, Changing, assignment and Changed run
					// in this fixed order. Handlers on Changing must not expect the field to hold
					// the new value yet.
					ValidateProperty("PrecoReposicao3",value);
                    RaiseDataMemberChanging("PrecoReposicao3");
					_PrecoReposicao3 = value;
                    RaiseDataMemberChanged("PrecoReposicao3");
				}
			}
		}

/*---------------------DomainProperties_Produtos ( End )--------------------*/		
	}//class
}//namespace
