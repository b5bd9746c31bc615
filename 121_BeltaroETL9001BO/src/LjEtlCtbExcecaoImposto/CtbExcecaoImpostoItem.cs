/*
 * Holds one row of CTB_EXCECAO_IMPOSTO_ITEM as a change-tracked entity. Each of the twenty-seven
 * column values sits in a private field behind a property whose setter acts only on a different
 * value: it validates, raises a changing notice, stores, then raises a changed notice, in that
 * order. The row is identified by the pair IdExcecaoImposto and IdImposto, and IdExcecaoImposto
 * also links it to its parent CtbExcecaoImposto through the Association attribute.
 * CreateMetaDataMaps adds one property-to-column map per scalar property to the list the base
 * Entity builds. A parallel set of VisualStateRule properties carries per-field screen state, is
 * excluded from serialization and raises only a property-changed notice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using System.Xml.Serialization;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    /// <summary>
    /// Classe de negócio CtbExcecaoImpostoItem.
    /// </summary>
    [BeltaroPublicationViewAttribute(PrimaryKeys = "CTB_EXCECAO_IMPOSTO_ITEM.ID_EXCECAO_IMPOSTO,CTB_EXCECAO_IMPOSTO_ITEM.ID_IMPOSTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From CTB_EXCECAO_IMPOSTO_ITEM as #Alias#  where #Alias#.ID_EXCECAO_IMPOSTO == #ParentAlias#.ID_EXCECAO_IMPOSTO];EdmEntityName[CTB_EXCECAO_IMPOSTO_ITEM];EdmParentEntityName[CTB_EXCECAO_IMPOSTO];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "CtbExcecaoImpostoItem")]
    public class CtbExcecaoImpostoItem : Entity
    {
        #region Atributos

        /// <summary>
        /// Backing field for AgregaAposDesconto. Like every Boolean field in this class it is false
        /// on a fresh instance, so a row that was never loaded reads false, not "unset".
        /// </summary>
        private Boolean _AgregaAposDesconto;
        private Boolean _AgregaAposEncargo;
        /// <summary>
        /// Nullable decimal backing field. A new instance starts at null, which the setters treat
        /// as distinct from 0.
        /// </summary>
        private Nullable<Decimal> _AliqRegular;
        private Boolean _AplicaEspelhoEntrada;
        /// <summary>
        /// String fields start as null on a new instance. This includes IsentoOuOutros, even though
        /// that property is marked required, because nothing in the class assigns an initial value.
        /// </summary>
        private String _CclasstribRegular;
        private String _CodigoArrecadacao;
        private String _CodigoHistorico;
        private String _ColunaImpAgregado;
        private String _CstIbsCbsRegular;
        /// <summary>
        /// First half of the composite key. It holds 0 until a value is assigned or deserialized,
        /// so two fresh items share the same key values.
        /// </summary>
        private Int32 _IdExcecaoImposto;
        /// <summary>
        /// Second half of the composite key. As a Byte it can hold only 0 through 255.
        /// </summary>
        private Byte _IdImposto;
        /// <summary>
        /// Nullable byte, so it can hold null as well as 0 through 255.
        /// </summary>
        private Nullable<Byte> _Incidencia;
        private String _IsentoOuOutros;
        private Nullable<Decimal> _LimiteMinimoBase;
        private Nullable<Decimal> _PorcentReducaoDeBase;
        private Nullable<Decimal> _PorcRecuperacao;
        private Nullable<Decimal> _RedAliquotaCbsIbs;
        private String _SituacaoTributaria;
        private String _SubItemSped;
        private Nullable<Decimal> _TaxaImposto;
        private String _TextoLegal;
        private Boolean _UsaTabPrecoBase;
        private Boolean _ValidaValorParcela;
        private Nullable<Decimal> _ValorMinArrecadacao;
        private Boolean _ZeraBaseImposto;
        private Boolean _ZeraTaxaImposto;
        private Boolean _ZeraValorContabil;
        /// <summary>
        /// Reference to the parent header row, null until assigned. It has no column map in
        /// CreateMetaDataMaps, so it is carried as an object, not as a column.
        /// </summary>
        private CtbExcecaoImposto _CtbExcecaoImposto;
        /// <summary>
        /// One VisualStateRule field exists per scalar property, twenty-seven in all. None is
        /// initialized here, so each rule is null until a setter below assigns it.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _AgregaAposDescontoStateRule;
        private Beltaro.Tools.VisualStateRule _AgregaAposEncargoStateRule;
        private Beltaro.Tools.VisualStateRule _AliqRegularStateRule;
        private Beltaro.Tools.VisualStateRule _AplicaEspelhoEntradaStateRule;
        private Beltaro.Tools.VisualStateRule _CclasstribRegularStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoArrecadacaoStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoHistoricoStateRule;
        private Beltaro.Tools.VisualStateRule _ColunaImpAgregadoStateRule;
        private Beltaro.Tools.VisualStateRule _CstIbsCbsRegularStateRule;
        private Beltaro.Tools.VisualStateRule _IdExcecaoImpostoStateRule;
        private Beltaro.Tools.VisualStateRule _IdImpostoStateRule;
        private Beltaro.Tools.VisualStateRule _IncidenciaStateRule;
        private Beltaro.Tools.VisualStateRule _IsentoOuOutrosStateRule;
        private Beltaro.Tools.VisualStateRule _LimiteMinimoBaseStateRule;
        private Beltaro.Tools.VisualStateRule _PorcentReducaoDeBaseStateRule;
        private Beltaro.Tools.VisualStateRule _PorcRecuperacaoStateRule;
        private Beltaro.Tools.VisualStateRule _RedAliquotaCbsIbsStateRule;
        private Beltaro.Tools.VisualStateRule _SituacaoTributariaStateRule;
        private Beltaro.Tools.VisualStateRule _SubItemSpedStateRule;
        private Beltaro.Tools.VisualStateRule _TaxaImpostoStateRule;
        private Beltaro.Tools.VisualStateRule _TextoLegalStateRule;
        private Beltaro.Tools.VisualStateRule _UsaTabPrecoBaseStateRule;
        private Beltaro.Tools.VisualStateRule _ValidaValorParcelaStateRule;
        private Beltaro.Tools.VisualStateRule _ValorMinArrecadacaoStateRule;
        private Beltaro.Tools.VisualStateRule _ZeraBaseImpostoStateRule;
        private Beltaro.Tools.VisualStateRule _ZeraTaxaImpostoStateRule;
        private Beltaro.Tools.VisualStateRule _ZeraValorContabilStateRule;

        #endregion Atributos

        #region Propriedades

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem AgregaAposDesconto
        /// Host Column: AGREGA_APOS_DESCONTO
        /// Nullable: False - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.AGREGA_APOS_DESCONTO")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.AGREGA_APOS_DESCONTO]")]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Display(Name = "Agrega Apos Desconto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "AgregaAposDesconto", EmitDefaultValue = true)]
		public Boolean AgregaAposDesconto
        {
            // Returns the stored field directly. Reading any of the column properties has no side
            // effect and raises no notice.
            get
            {
                return this._AgregaAposDesconto;
            }
            set
            {
            	// The guard makes assigning the current value a no-op. With the field at true,
            	// setting true again skips validation and both notices, so listeners hear only
            	// about real changes.
            	if (this._AgregaAposDesconto != value)
            	{
            		// Validation receives the proposed value before anything is raised or stored.
            		// If ValidateProperty throws, the field keeps its old value and neither notice
            		// goes out.
            		this.ValidateProperty("AgregaAposDesconto", value);
                    // The changing notice is raised while the field still holds the old value, so
                    // a handler that reads AgregaAposDesconto at this point sees the value about
                    // to be replaced.
                    this.RaiseDataMemberChanging("AgregaAposDesconto");
            		// The store sits between the two notices. Moving it above
            		// RaiseDataMemberChanging would expose the new value to handlers of the
            		// changing notice.
            		this._AgregaAposDesconto = value;
                    // Raised after the store, so handlers now read the new value. The literal name
                    // is the only link between the notice and this property, so it must stay equal
                    // to the property name if the property is renamed.
                    this.RaiseDataMemberChanged("AgregaAposDesconto");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem AgregaAposEncargo
        /// Host Column: AGREGA_APOS_ENCARGO
        /// Nullable: False - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.AGREGA_APOS_ENCARGO")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.AGREGA_APOS_ENCARGO]")]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Display(Name = "Agrega Apos Encargo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "AgregaAposEncargo", EmitDefaultValue = true)]
		public Boolean AgregaAposEncargo
        {
            // Plain read of the backing field. Because DataMember marks this member IsRequired, a
            // DataContractSerializer payload that omits it fails to deserialize instead of leaving
            // false in place.
            get
            {
                return this._AgregaAposEncargo;
            }
            set
            {
            	// The setter follows the same compare, validate, announce, store, announce order
            	// as AgregaAposDesconto. For a Boolean, any call that passes the guard is a flip
            	// between false and true.
            	if (this._AgregaAposEncargo != value)
            	{
            		// BeltaroRequired marks this property, but a Boolean always holds a value, so
            		// the required mark has no empty case to catch on this type.
            		this.ValidateProperty("AgregaAposEncargo", value);
                    this.RaiseDataMemberChanging("AgregaAposEncargo");
            		this._AgregaAposEncargo = value;
                    this.RaiseDataMemberChanged("AgregaAposEncargo");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem AliqRegular
        /// Host Column: ALIQ_REGULAR
        /// Nullable: True - Default Value: 
        /// Formatting: N5
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.ALIQ_REGULAR")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.ALIQ_REGULAR]")]		
        [Display(Name = "Aliq Regular", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "AliqRegular", EmitDefaultValue = true)]
		public Nullable<Decimal> AliqRegular
        {
            // May return null, because the column is declared nullable in both the summary and the
            // FunctionalPoint metadata.
            get
            {
                return this._AliqRegular;
            }
            set
            {
            	// This is a lifted decimal comparison. Null against null is equal and null against
            	// 0 is different. 1.5 against 1.50000 is also equal, because decimal equality
            	// ignores trailing zeros, so an assignment that changes only the scale raises
            	// nothing.
            	if (this._AliqRegular != value)
            	{
            		// The metadata declares Precision[8:5] and display format N5, but this setter
            		// does not round. A value of 12.123456 is stored with all its digits, and only
            		// N5 display shows 12.12346.
            		this.ValidateProperty("AliqRegular", value);
                    this.RaiseDataMemberChanging("AliqRegular");
            		this._AliqRegular = value;
                    this.RaiseDataMemberChanged("AliqRegular");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem AplicaEspelhoEntrada
        /// Host Column: APLICA_ESPELHO_ENTRADA
        /// Nullable: False - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.APLICA_ESPELHO_ENTRADA")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.APLICA_ESPELHO_ENTRADA]")]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Display(Name = "Aplica Espelho Entrada", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "AplicaEspelhoEntrada", EmitDefaultValue = true)]
		public Boolean AplicaEspelhoEntrada
        {
            // Display Order 3 is lower than AliqRegular's 4, so any consumer that sorts by Order
            // places this check box ahead of its position among the declarations.
            get
            {
                return this._AplicaEspelhoEntrada;
            }
            set
            {
            	// This is a Boolean guard like the other flags. EmitDefaultValue true means a
            	// false value is still written out when the row is serialized, not omitted.
            	if (this._AplicaEspelhoEntrada != value)
            	{
            		this.ValidateProperty("AplicaEspelhoEntrada", value);
                    this.RaiseDataMemberChanging("AplicaEspelhoEntrada");
            		this._AplicaEspelhoEntrada = value;
                    this.RaiseDataMemberChanged("AplicaEspelhoEntrada");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem CclasstribRegular
        /// Host Column: CCLASSTRIB_REGULAR
        /// Nullable: True - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.CCLASSTRIB_REGULAR")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
        [BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.CCLASSTRIB_REGULAR]")]		
        [Display(Name = "Cclasstrib Regular", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "CclasstribRegular", EmitDefaultValue = true)]
		public String CclasstribRegular
        {
            // Returns null when the nullable column holds no value. Null and the empty string are
            // kept apart, not merged.
            get
            {
                return this._CclasstribRegular;
            }
            set
            {
            	// String != compares ordinally and is case-sensitive. Replacing "abc" with "ABC"
            	// counts as a change, runs validation and raises both notices, while assigning an
            	// equal string from a different instance does nothing.
            	if (this._CclasstribRegular != value)
            	{
            		// The declared length is 6, through BeltaroStringLength and Precision[6:0].
            		// This setter neither trims nor pads, so a longer string reaches
            		// ValidateProperty exactly as given.
            		this.ValidateProperty("CclasstribRegular", value);
                    this.RaiseDataMemberChanging("CclasstribRegular");
            		this._CclasstribRegular = value;
                    this.RaiseDataMemberChanged("CclasstribRegular");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem CodigoArrecadacao
        /// Host Column: CODIGO_ARRECADACAO
        /// Nullable: True - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.CODIGO_ARRECADACAO")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
        [BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.CODIGO_ARRECADACAO]")]		
        [Display(Name = "Codigo Arrecadacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "CodigoArrecadacao", EmitDefaultValue = true)]
		public String CodigoArrecadacao
        {
            // Nullable text column with a declared length of 20.
            get
            {
                return this._CodigoArrecadacao;
            }
            set
            {
            	// For this nullable string, setting null while the field already holds null passes
            	// no guard and raises nothing. Setting "" over null does count as a change.
            	if (this._CodigoArrecadacao != value)
            	{
            		// The value is validated under the name "CodigoArrecadacao". That name must
            		// match the property name for the attributes on this property to be the ones
            		// the check is about.
            		this.ValidateProperty("CodigoArrecadacao", value);
                    this.RaiseDataMemberChanging("CodigoArrecadacao");
            		this._CodigoArrecadacao = value;
                    this.RaiseDataMemberChanged("CodigoArrecadacao");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem CodigoHistorico
        /// Host Column: CODIGO_HISTORICO
        /// Nullable: True - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.CODIGO_HISTORICO")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
        [BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.CODIGO_HISTORICO]")]		
        [Display(Name = "Codigo Historico", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "CodigoHistorico", EmitDefaultValue = true)]
		public String CodigoHistorico
        {
            // Nullable text with a declared length of 4. A five-character value such as "12345"
            // exceeds the declared length.
            get
            {
                return this._CodigoHistorico;
            }
            set
            {
            	// The comparison is reference-independent: two distinct string objects with the
            	// same characters are equal here, so reloading identical text raises no notice.
            	if (this._CodigoHistorico != value)
            	{
            		this.ValidateProperty("CodigoHistorico", value);
                    this.RaiseDataMemberChanging("CodigoHistorico");
            		this._CodigoHistorico = value;
                    this.RaiseDataMemberChanged("CodigoHistorico");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem ColunaImpAgregado
        /// Host Column: COLUNA_IMP_AGREGADO
        /// Nullable: True - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.COLUNA_IMP_AGREGADO")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
        [BeltaroStringLength(1)]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.COLUNA_IMP_AGREGADO]")]		
        [Display(Name = "Coluna Imp Agregado", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "ColunaImpAgregado", EmitDefaultValue = true)]
		public String ColunaImpAgregado
        {
            // Holds at most one character by declaration (BeltaroStringLength(1)), but it is typed
            // as String, not Char, so null and "" are both possible stored values.
            get
            {
                return this._ColunaImpAgregado;
            }
            set
            {
            	// Because the declared length is 1, the usual real change here is one
            	// single-character string replacing another, for example "A" to "B". Case also
            	// matters: "a" differs from "A".
            	if (this._ColunaImpAgregado != value)
            	{
            		this.ValidateProperty("ColunaImpAgregado", value);
                    this.RaiseDataMemberChanging("ColunaImpAgregado");
            		this._ColunaImpAgregado = value;
                    this.RaiseDataMemberChanged("ColunaImpAgregado");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem CstIbsCbsRegular
        /// Host Column: CST_IBS_CBS_REGULAR
        /// Nullable: True - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.CST_IBS_CBS_REGULAR")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
        [BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.CST_IBS_CBS_REGULAR]")]		
        [Display(Name = "Cst Ibs Cbs Regular", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "CstIbsCbsRegular", EmitDefaultValue = true)]
		public String CstIbsCbsRegular
        {
            // Nullable text with a declared length of 3, shown at Display Order 13.
            get
            {
                return this._CstIbsCbsRegular;
            }
            set
            {
            	// The same ordinal guard as the other strings. Leading or trailing spaces count,
            	// so "1 " and "1" are different values and the change runs through validation.
            	if (this._CstIbsCbsRegular != value)
            	{
            		this.ValidateProperty("CstIbsCbsRegular", value);
                    this.RaiseDataMemberChanging("CstIbsCbsRegular");
            		this._CstIbsCbsRegular = value;
                    this.RaiseDataMemberChanged("CstIbsCbsRegular");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem IdExcecaoImposto
        /// Host Column: ID_EXCECAO_IMPOSTO
        /// Nullable: False - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.ID_EXCECAO_IMPOSTO")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.ID_EXCECAO_IMPOSTO]")]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Key()]
        [Display(Name = "Id Excecao Imposto", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "IdExcecaoImposto", EmitDefaultValue = true)]
		public Int32 IdExcecaoImposto
        {
            // First key component. The class-level PrimaryKeys, the Key attribute and the IsKey
            // map in CreateMetaDataMaps all name it. It is also the value the Association
            // attribute on CtbExcecaoImposto matches against the parent.
            get
            {
                return this._IdExcecaoImposto;
            }
            set
            {
            	// Changing the key value leaves the CtbExcecaoImposto reference as it was. Keeping
            	// the parent object and this id in step is up to the code that assigns them.
            	if (this._IdExcecaoImposto != value)
            	{
            		// The key is validated like any other column. The guard means reassigning the
            		// same id, for example 10 to 10, raises nothing even for a key field.
            		this.ValidateProperty("IdExcecaoImposto", value);
                    this.RaiseDataMemberChanging("IdExcecaoImposto");
            		this._IdExcecaoImposto = value;
                    this.RaiseDataMemberChanged("IdExcecaoImposto");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem IdImposto
        /// Host Column: ID_IMPOSTO
        /// Nullable: False - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.ID_IMPOSTO")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.ID_IMPOSTO]")]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Key()]
        [Display(Name = "Id Imposto", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "IdImposto", EmitDefaultValue = true)]
		public Byte IdImposto
        {
            // Second key component. A pair such as (10, 3) identifies one item under parent 10,
            // and (10, 4) identifies a sibling under the same parent.
            get
            {
                return this._IdImposto;
            }
            set
            {
            	// Byte equality. A caller holding a wider number must convert it before assigning,
            	// because a value such as 256 cannot be a Byte and never reaches this guard.
            	if (this._IdImposto != value)
            	{
            		// FunctionalPoint marks only this column IsAutomaticSequency[true]. The setter
            		// still accepts whatever value is given and generates nothing itself.
            		this.ValidateProperty("IdImposto", value);
                    this.RaiseDataMemberChanging("IdImposto");
            		this._IdImposto = value;
                    this.RaiseDataMemberChanged("IdImposto");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem Incidencia
        /// Host Column: INCIDENCIA
        /// Nullable: True - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.INCIDENCIA")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.INCIDENCIA]")]		
        [Display(Name = "Incidencia", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "Incidencia", EmitDefaultValue = true)]
		public Nullable<Byte> Incidencia
        {
            // Returns a nullable byte. Null means no value was set and is distinct from 0.
            get
            {
                return this._Incidencia;
            }
            set
            {
            	// This is a lifted byte comparison. Changing null to 0 is a real change and raises
            	// both notices, while 0 to 0 or null to null does not.
            	if (this._Incidencia != value)
            	{
            		this.ValidateProperty("Incidencia", value);
                    this.RaiseDataMemberChanging("Incidencia");
            		this._Incidencia = value;
                    this.RaiseDataMemberChanged("Incidencia");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem IsentoOuOutros
        /// Host Column: ISENTO_OU_OUTROS
        /// Nullable: False - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.ISENTO_OU_OUTROS")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.ISENTO_OU_OUTROS]")]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(1)]
		[Display(Name = "Isento Ou Outros", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "IsentoOuOutros", EmitDefaultValue = true)]
		public String IsentoOuOutros
        {
            // Required by BeltaroRequired and DataMember IsRequired, with a declared length of 1.
            // A freshly constructed instance still returns null until a value is assigned or
            // deserialized.
            get
            {
                return this._IsentoOuOutros;
            }
            set
            {
            	// Comparison is case-sensitive, so "A" to "a" counts as a change. The required and
            	// length rules apply to the value passed to ValidateProperty, not to the old one.
            	if (this._IsentoOuOutros != value)
            	{
            		// Here validation is the first point where the required mark can see an empty
            		// value, because the field itself has no initializer.
            		this.ValidateProperty("IsentoOuOutros", value);
                    this.RaiseDataMemberChanging("IsentoOuOutros");
            		this._IsentoOuOutros = value;
                    this.RaiseDataMemberChanged("IsentoOuOutros");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem LimiteMinimoBase
        /// Host Column: LIMITE_MINIMO_BASE
        /// Nullable: True - Default Value: 
        /// Formatting: N2
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.LIMITE_MINIMO_BASE")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[19:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.LIMITE_MINIMO_BASE]")]		
        [Display(Name = "Limite Minimo Base", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "LimiteMinimoBase", EmitDefaultValue = true)]
		public Nullable<Decimal> LimiteMinimoBase
        {
            // Nullable amount declared as Precision[19:2] and shown with format N2. For example,
            // 1234.5 displays as "1,234.50" in an English culture.
            get
            {
                return this._LimiteMinimoBase;
            }
            set
            {
            	// The guard ignores trailing-zero differences, so 100 and 100.00 compare equal and
            	// the second assignment raises nothing.
            	if (this._LimiteMinimoBase != value)
            	{
            		// This setter stores the decimal exactly as received. Any rounding to the two
            		// declared decimal places happens outside this class, if anywhere.
            		this.ValidateProperty("LimiteMinimoBase", value);
                    this.RaiseDataMemberChanging("LimiteMinimoBase");
            		this._LimiteMinimoBase = value;
                    this.RaiseDataMemberChanged("LimiteMinimoBase");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem PorcentReducaoDeBase
        /// Host Column: PORCENT_REDUCAO_DE_BASE
        /// Nullable: True - Default Value: 
        /// Formatting: N10
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.PORCENT_REDUCAO_DE_BASE")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.PORCENT_REDUCAO_DE_BASE]")]		
        [Display(Name = "Porcent Reducao De Base", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "PorcentReducaoDeBase", EmitDefaultValue = true)]
		public Nullable<Decimal> PorcentReducaoDeBase
        {
            // Nullable decimal declared as Precision[13:10] with display format N10, so 0.125
            // displays as "0.1250000000".
            get
            {
                return this._PorcentReducaoDeBase;
            }
            set
            {
            	// A lifted comparison. Clearing the value to null from any number raises both
            	// notices, and null to null does not.
            	if (this._PorcentReducaoDeBase != value)
            	{
            		this.ValidateProperty("PorcentReducaoDeBase", value);
                    this.RaiseDataMemberChanging("PorcentReducaoDeBase");
            		this._PorcentReducaoDeBase = value;
                    this.RaiseDataMemberChanged("PorcentReducaoDeBase");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem PorcRecuperacao
        /// Host Column: PORC_RECUPERACAO
        /// Nullable: True - Default Value: 
        /// Formatting: N10
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.PORC_RECUPERACAO")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.PORC_RECUPERACAO]")]		
        [Display(Name = "Porc Recuperacao", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "PorcRecuperacao", EmitDefaultValue = true)]
		public Nullable<Decimal> PorcRecuperacao
        {
            // Same declared precision and N10 format as PorcentReducaoDeBase. It has Display Order
            // 12, one below that property's 13, so it comes first when sorted by Order.
            get
            {
                return this._PorcRecuperacao;
            }
            set
            {
            	// The usual guard, validate, announce, store sequence applies. Setting 0.5 over
            	// 0.50 is skipped as equal.
            	if (this._PorcRecuperacao != value)
            	{
            		this.ValidateProperty("PorcRecuperacao", value);
                    this.RaiseDataMemberChanging("PorcRecuperacao");
            		this._PorcRecuperacao = value;
                    this.RaiseDataMemberChanged("PorcRecuperacao");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem RedAliquotaCbsIbs
        /// Host Column: RED_ALIQUOTA_CBS_IBS
        /// Nullable: True - Default Value: 
        /// Formatting: N2
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.RED_ALIQUOTA_CBS_IBS")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.RED_ALIQUOTA_CBS_IBS]")]		
        [Display(Name = "Red Aliquota Cbs Ibs", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "RedAliquotaCbsIbs", EmitDefaultValue = true)]
		public Nullable<Decimal> RedAliquotaCbsIbs
        {
            // Nullable decimal declared as Precision[5:2] and format N2. A value such as 12.5
            // displays as "12.50".
            get
            {
                return this._RedAliquotaCbsIbs;
            }
            set
            {
            	// A lifted comparison. Null against 0 counts as a change, so explicitly zeroing a
            	// previously empty value is announced.
            	if (this._RedAliquotaCbsIbs != value)
            	{
            		this.ValidateProperty("RedAliquotaCbsIbs", value);
                    this.RaiseDataMemberChanging("RedAliquotaCbsIbs");
            		this._RedAliquotaCbsIbs = value;
                    this.RaiseDataMemberChanged("RedAliquotaCbsIbs");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem SituacaoTributaria
        /// Host Column: SITUACAO_TRIBUTARIA
        /// Nullable: True - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.SITUACAO_TRIBUTARIA")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
        [BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.SITUACAO_TRIBUTARIA]")]		
        [Display(Name = "Situacao Tributaria", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "SituacaoTributaria", EmitDefaultValue = true)]
		public String SituacaoTributaria
        {
            // Nullable text with a declared length of 5. It shares Display Order 14 with
            // RedAliquotaCbsIbs.
            get
            {
                return this._SituacaoTributaria;
            }
            set
            {
            	// The ordinal string guard applies. Whitespace and case differences count as
            	// changes and go through validation.
            	if (this._SituacaoTributaria != value)
            	{
            		this.ValidateProperty("SituacaoTributaria", value);
                    this.RaiseDataMemberChanging("SituacaoTributaria");
            		this._SituacaoTributaria = value;
                    this.RaiseDataMemberChanged("SituacaoTributaria");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem SubItemSped
        /// Host Column: SUB_ITEM_SPED
        /// Nullable: True - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.SUB_ITEM_SPED")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
        [BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.SUB_ITEM_SPED]")]		
        [Display(Name = "Sub Item Sped", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "SubItemSped", EmitDefaultValue = true)]
		public String SubItemSped
        {
            // Nullable text with a declared length of 10.
            get
            {
                return this._SubItemSped;
            }
            set
            {
            	// As with every string property here, only a change in characters, or a switch
            	// between null and text, passes the guard.
            	if (this._SubItemSped != value)
            	{
            		this.ValidateProperty("SubItemSped", value);
                    this.RaiseDataMemberChanging("SubItemSped");
            		this._SubItemSped = value;
                    this.RaiseDataMemberChanged("SubItemSped");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem TaxaImposto
        /// Host Column: TAXA_IMPOSTO
        /// Nullable: True - Default Value: 
        /// Formatting: N10
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.TAXA_IMPOSTO")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.TAXA_IMPOSTO]")]		
        [Display(Name = "Taxa Imposto", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "TaxaImposto", EmitDefaultValue = true)]
		public Nullable<Decimal> TaxaImposto
        {
            // Nullable decimal declared as Precision[13:10] with N10 display. It shares Display
            // Order 15 with SubItemSped.
            get
            {
                return this._TaxaImposto;
            }
            set
            {
            	// The lifted comparison treats 0.1 and 0.1000000000 as the same value, so
            	// reloading a value padded to ten decimals raises nothing.
            	if (this._TaxaImposto != value)
            	{
            		this.ValidateProperty("TaxaImposto", value);
                    this.RaiseDataMemberChanging("TaxaImposto");
            		this._TaxaImposto = value;
                    this.RaiseDataMemberChanged("TaxaImposto");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem TextoLegal
        /// Host Column: TEXTO_LEGAL
        /// Nullable: True - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.TEXTO_LEGAL")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
        [BeltaroStringLength(200)]
		[FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.TEXTO_LEGAL]")]		
        [Display(Name = "Texto Legal", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "TextoLegal", EmitDefaultValue = true)]
		public String TextoLegal
        {
            // The longest text column here, with a declared length of 200. It is nullable, so null
            // is a valid stored state.
            get
            {
                return this._TextoLegal;
            }
            set
            {
            	// The comparison walks the characters, so a long text that differs only in its
            	// final character still counts as a change.
            	if (this._TextoLegal != value)
            	{
            		// A 201-character string is passed to ValidateProperty unchanged. This setter
            		// does not cut it down to the declared 200.
            		this.ValidateProperty("TextoLegal", value);
                    this.RaiseDataMemberChanging("TextoLegal");
            		this._TextoLegal = value;
                    this.RaiseDataMemberChanged("TextoLegal");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem UsaTabPrecoBase
        /// Host Column: USA_TAB_PRECO_BASE
        /// Nullable: False - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.USA_TAB_PRECO_BASE")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.USA_TAB_PRECO_BASE]")]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Display(Name = "Usa Tab Preco Base", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "UsaTabPrecoBase", EmitDefaultValue = true)]
		public Boolean UsaTabPrecoBase
        {
            // Required Boolean flag. Its default false is also what a deserialized row gets only
            // if the member is present, because IsRequired makes omission an error.
            get
            {
                return this._UsaTabPrecoBase;
            }
            set
            {
            	// This flag uses the same flip-only guard as the other Booleans. Two assignments
            	// of true in a row raise a single pair of notices.
            	if (this._UsaTabPrecoBase != value)
            	{
            		this.ValidateProperty("UsaTabPrecoBase", value);
                    this.RaiseDataMemberChanging("UsaTabPrecoBase");
            		this._UsaTabPrecoBase = value;
                    this.RaiseDataMemberChanged("UsaTabPrecoBase");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem ValidaValorParcela
        /// Host Column: VALIDA_VALOR_PARCELA
        /// Nullable: False - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.VALIDA_VALOR_PARCELA")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.VALIDA_VALOR_PARCELA]")]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Display(Name = "Valida Valor Parcela", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "ValidaValorParcela", EmitDefaultValue = true)]
		public Boolean ValidaValorParcela
        {
            // Required Boolean flag at Display Order 18.
            get
            {
                return this._ValidaValorParcela;
            }
            set
            {
            	// The guard, validation and notices follow the pattern used by AgregaAposDesconto.
            	// The name string passed to each call must stay "ValidaValorParcela".
            	if (this._ValidaValorParcela != value)
            	{
            		this.ValidateProperty("ValidaValorParcela", value);
                    this.RaiseDataMemberChanging("ValidaValorParcela");
            		this._ValidaValorParcela = value;
                    this.RaiseDataMemberChanged("ValidaValorParcela");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem ValorMinArrecadacao
        /// Host Column: VALOR_MIN_ARRECADACAO
        /// Nullable: True - Default Value: 
        /// Formatting: N2
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.VALOR_MIN_ARRECADACAO")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.VALOR_MIN_ARRECADACAO]")]		
        [Display(Name = "Valor Min Arrecadacao", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "ValorMinArrecadacao", EmitDefaultValue = true)]
		public Nullable<Decimal> ValorMinArrecadacao
        {
            // Nullable amount declared as Precision[14:2], shown with N2.
            get
            {
                return this._ValorMinArrecadacao;
            }
            set
            {
            	// Null and 0.00 are different to this guard, so an empty minimum and an explicit
            	// zero are kept apart.
            	if (this._ValorMinArrecadacao != value)
            	{
            		this.ValidateProperty("ValorMinArrecadacao", value);
                    this.RaiseDataMemberChanging("ValorMinArrecadacao");
            		this._ValorMinArrecadacao = value;
                    this.RaiseDataMemberChanged("ValorMinArrecadacao");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem ZeraBaseImposto
        /// Host Column: ZERA_BASE_IMPOSTO
        /// Nullable: False - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.ZERA_BASE_IMPOSTO")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.ZERA_BASE_IMPOSTO]")]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Display(Name = "Zera Base Imposto", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "ZeraBaseImposto", EmitDefaultValue = true)]
		public Boolean ZeraBaseImposto
        {
            // Required Boolean flag at Display Order 20. The value is written even when false,
            // because EmitDefaultValue is true.
            get
            {
                return this._ZeraBaseImposto;
            }
            set
            {
            	// Flips between false and true are the only changes that pass. They are announced
            	// with the name "ZeraBaseImposto".
            	if (this._ZeraBaseImposto != value)
            	{
            		this.ValidateProperty("ZeraBaseImposto", value);
                    this.RaiseDataMemberChanging("ZeraBaseImposto");
            		this._ZeraBaseImposto = value;
                    this.RaiseDataMemberChanged("ZeraBaseImposto");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem ZeraTaxaImposto
        /// Host Column: ZERA_TAXA_IMPOSTO
        /// Nullable: False - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.ZERA_TAXA_IMPOSTO")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.ZERA_TAXA_IMPOSTO]")]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Display(Name = "Zera Taxa Imposto", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "ZeraTaxaImposto", EmitDefaultValue = true)]
		public Boolean ZeraTaxaImposto
        {
            // Required Boolean flag at Display Order 21.
            get
            {
                return this._ZeraTaxaImposto;
            }
            set
            {
            	// The same guard as the other flags applies. Validation sees the new value before
            	// the changing notice.
            	if (this._ZeraTaxaImposto != value)
            	{
            		this.ValidateProperty("ZeraTaxaImposto", value);
                    this.RaiseDataMemberChanging("ZeraTaxaImposto");
            		this._ZeraTaxaImposto = value;
                    this.RaiseDataMemberChanged("ZeraTaxaImposto");
            	}
            }
        }

        /// <summary>
        /// Descricao: CtbExcecaoImpostoItem ZeraValorContabil
        /// Host Column: ZERA_VALOR_CONTABIL
        /// Nullable: False - Default Value: 
        /// Formatting: 
        /// Expression: 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="CTB_EXCECAO_IMPOSTO_ITEM.ZERA_VALOR_CONTABIL")]		
        [RoundtripOriginal]
        [Editable(true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM.ZERA_VALOR_CONTABIL]")]		
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Display(Name = "Zera Valor Contabil", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
		[DataMember(IsRequired = true, Name = "ZeraValorContabil", EmitDefaultValue = true)]
		public Boolean ZeraValorContabil
        {
            // Required Boolean flag at Display Order 22, the last of the column properties.
            get
            {
                return this._ZeraValorContabil;
            }
            set
            {
            	// The final column setter keeps the shared order. Reordering any of the four calls
            	// would change what listeners can observe during the notices.
            	if (this._ZeraValorContabil != value)
            	{
            		this.ValidateProperty("ZeraValorContabil", value);
                    this.RaiseDataMemberChanging("ZeraValorContabil");
            		this._ZeraValorContabil = value;
                    this.RaiseDataMemberChanged("ZeraValorContabil");
            	}
            }
        }

        /// <summary>
        /// Navigation reference to the parent header. Association pairs this item's
        /// IdExcecaoImposto with the parent's IdExcecaoImposto and marks this side as the foreign
        /// key. Include asks WCF RIA Services to send the parent along with the item.
        /// </summary>
        [SoapIgnore, XmlIgnore]
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "CtbExcecaoImposto", EmitDefaultValue = true)]
        [Include]
        [Association("FK_CtbExcecaoImposto_CtbExcecaoImpostoItem", "IdExcecaoImposto", "IdExcecaoImposto", IsForeignKey = true)]
        [XmlAttribute()]
        public CtbExcecaoImposto CtbExcecaoImposto
        {
            get
            {
                // Returns the parent object, or null if none has been assigned. Nothing here loads
                // the parent on demand.
                return this._CtbExcecaoImposto;
            }
            set
            {
                // Unlike the column setters, this setter neither validates nor raises the
                // data-member changing and changed pair. It compares with the != operator of
                // CtbExcecaoImposto and raises only a plain property-changed notice.
                if (this._CtbExcecaoImposto != value)
                {
                    // Storing a parent does not copy its id into IdExcecaoImposto. The key field
                    // and this reference are set independently.
                    this._CtbExcecaoImposto = value;
                    this.RaisePropertyChanged("CtbExcecaoImposto");
                }
            }
        }

        /// <summary>
        ///  <para>Retorna lista contendo o mapeamento com as entidades do modelo de dados.</para>
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Builds the mapping between this class's property names and the
            // CTB_EXCECAO_IMPOSTO_ITEM columns of the POS9531 model, adding to whatever the base
            // Entity already supplies.
            EdmEntityMetaData edmMetaData;
            // The method starts from the base list, so entries the base contributes are kept, and
            // this override only adds to them.
            List<EdmEntityMetaData> edmMetaDataList = base.CreateMetaDataMaps();
            // Looks for an existing entry by its qualified entity-set name. FirstOrDefault yields
            // null when the base list has no such entry, and the next check handles that case.
            edmMetaData = edmMetaDataList.Where(e => e.QualifiedEntitySetName == "POS9531.CTB_EXCECAO_IMPOSTO_ITEM").FirstOrDefault();
            if (edmMetaData == null)
            {
                // No entry yet, so a new one is created, bound to the EDM type
                // CTB_EXCECAO_IMPOSTO_ITEM with CheckExistence off. It is appended so the returned
                // list contains it.
                edmMetaData = new EdmEntityMetaData {CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_IMPOSTO_ITEM), QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM"};
                edmMetaDataList.Add(edmMetaData);
            }
            // Each map pairs a property name (Source) with a column name (Target). Both are plain
            // strings the compiler does not check, so a renamed property or column needs its map
            // edited by hand. This one is a key map, with IsKey true.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            // When the base already supplied an entry, these maps are appended to its existing
            // PropertiesMap, not put in place of it.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Incidencia", Target = "INCIDENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TextoLegal", Target = "TEXTO_LEGAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AliqRegular", Target = "ALIQ_REGULAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TaxaImposto", Target = "TAXA_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            // All non-key maps carry IsKey false and IsFK false, with the same
            // QualifiedEntitySetName and RelationPropertyName as the entry they are added to.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SubItemSped", Target = "SUB_ITEM_SPED", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoHistorico", Target = "CODIGO_HISTORICO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IsentoOuOutros", Target = "ISENTO_OU_OUTROS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PorcRecuperacao", Target = "PORC_RECUPERACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ZeraBaseImposto", Target = "ZERA_BASE_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ZeraTaxaImposto", Target = "ZERA_TAXA_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CclasstribRegular", Target = "CCLASSTRIB_REGULAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoArrecadacao", Target = "CODIGO_ARRECADACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            // The second of the two IsKey maps. Together with IdImposto it matches the PrimaryKeys
            // pair declared on the class. The parent link itself is declared by the Association
            // attribute, not by IsFK here.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdExcecaoImposto", Target = "ID_EXCECAO_IMPOSTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LimiteMinimoBase", Target = "LIMITE_MINIMO_BASE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UsaTabPrecoBase", Target = "USA_TAB_PRECO_BASE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AgregaAposEncargo", Target = "AGREGA_APOS_ENCARGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ColunaImpAgregado", Target = "COLUNA_IMP_AGREGADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CstIbsCbsRegular", Target = "CST_IBS_CBS_REGULAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SituacaoTributaria", Target = "SITUACAO_TRIBUTARIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ZeraValorContabil", Target = "ZERA_VALOR_CONTABIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            // There are twenty-seven maps here, one for each scalar property and none for the
            // CtbExcecaoImposto reference. A new column property needs its own entry added to this
            // list.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AgregaAposDesconto", Target = "AGREGA_APOS_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RedAliquotaCbsIbs", Target = "RED_ALIQUOTA_CBS_IBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValidaValorParcela", Target = "VALIDA_VALOR_PARCELA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorMinArrecadacao", Target = "VALOR_MIN_ARRECADACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AplicaEspelhoEntrada", Target = "APLICA_ESPELHO_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PorcentReducaoDeBase", Target = "PORCENT_REDUCAO_DE_BASE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM", RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM" });
            // Returns the same list object received from the base, now containing this entity's
            // entry with its property maps.
            return edmMetaDataList;
        }

        #endregion Propriedades

        #region IBusinessObject
        #region Methods

        /// <summary>
        /// Empty hook. Calling it after the item is added has no effect.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Also empty, so nothing runs here before a delete and no related rows are touched by this
        /// class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion Methods

        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                // Always null, so callers get no business-context control from this entity.
                // IgnoreDataMember and XmlIgnore keep the property out of both serializers.
                return null;
            }
        }
        #endregion IBusinessObject

        #region Regras de Estado

		/// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo AgregaAposDesconto
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule AgregaAposDescontoStateRule
        {
            get
            {
                // Returns the rule for the AgregaAposDesconto control. It is null until assigned,
                // because nothing in the class creates one.
                return _AgregaAposDescontoStateRule;
            }
            set
            {
                // Only a different rule, by the != operator of VisualStateRule, triggers the
                // notice. Reassigning the same rule object does nothing.
                if (_AgregaAposDescontoStateRule != value)
                {
                    _AgregaAposDescontoStateRule = value;
                    // Raises plain property-changed under the name ending in StateRule, not the
                    // data-member pair. A rule swap therefore goes through neither
                    // ValidateProperty nor the notices used by the column properties.
                    this.RaisePropertyChanged("AgregaAposDescontoStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo AgregaAposEncargo
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule AgregaAposEncargoStateRule
        {
            get
            {
                // Rule for the AgregaAposEncargo control. Being marked IgnoreDataMember and
                // XmlIgnore, it is not serialized, so a deserialized copy of the row starts with
                // this rule null.
                return _AgregaAposEncargoStateRule;
            }
            set
            {
                if (_AgregaAposEncargoStateRule != value)
                {
                    _AgregaAposEncargoStateRule = value;
                    this.RaisePropertyChanged("AgregaAposEncargoStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo AliqRegular
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule AliqRegularStateRule
        {
            get
            {
                // Rule for the nullable AliqRegular field. Like every rule property, it is
                // independent of the value it describes, and setting the value does not change the
                // rule.
                return _AliqRegularStateRule;
            }
            set
            {
                // Same reference-style guard and plain notice as the other rules. A listener bound
                // to AliqRegular is told only when the name "AliqRegularStateRule" changes, not
                // "AliqRegular".
                if (_AliqRegularStateRule != value)
                {
                    _AliqRegularStateRule = value;
                    this.RaisePropertyChanged("AliqRegularStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo AplicaEspelhoEntrada
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule AplicaEspelhoEntradaStateRule
        {
            get
            {
                return _AplicaEspelhoEntradaStateRule;
            }
            set
            {
                if (_AplicaEspelhoEntradaStateRule != value)
                {
                    _AplicaEspelhoEntradaStateRule = value;
                    this.RaisePropertyChanged("AplicaEspelhoEntradaStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo CclasstribRegular
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule CclasstribRegularStateRule
        {
            get
            {
                // Rule for CclasstribRegular. It starts null and is replaced only through this
                // setter.
                return _CclasstribRegularStateRule;
            }
            set
            {
                if (_CclasstribRegularStateRule != value)
                {
                    _CclasstribRegularStateRule = value;
                    this.RaisePropertyChanged("CclasstribRegularStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo CodigoArrecadacao
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodigoArrecadacaoStateRule
        {
            get
            {
                return _CodigoArrecadacaoStateRule;
            }
            set
            {
                if (_CodigoArrecadacaoStateRule != value)
                {
                    _CodigoArrecadacaoStateRule = value;
                    this.RaisePropertyChanged("CodigoArrecadacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo CodigoHistorico
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodigoHistoricoStateRule
        {
            get
            {
                return _CodigoHistoricoStateRule;
            }
            set
            {
                if (_CodigoHistoricoStateRule != value)
                {
                    _CodigoHistoricoStateRule = value;
                    this.RaisePropertyChanged("CodigoHistoricoStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo ColunaImpAgregado
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule ColunaImpAgregadoStateRule
        {
            get
            {
                return _ColunaImpAgregadoStateRule;
            }
            set
            {
                if (_ColunaImpAgregadoStateRule != value)
                {
                    _ColunaImpAgregadoStateRule = value;
                    this.RaisePropertyChanged("ColunaImpAgregadoStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo CstIbsCbsRegular
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule CstIbsCbsRegularStateRule
        {
            get
            {
                return _CstIbsCbsRegularStateRule;
            }
            set
            {
                if (_CstIbsCbsRegularStateRule != value)
                {
                    _CstIbsCbsRegularStateRule = value;
                    this.RaisePropertyChanged("CstIbsCbsRegularStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo IdExcecaoImposto
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdExcecaoImpostoStateRule
        {
            get
            {
                // Rule for the first key field. Its setter behaves like the others even though the
                // value it describes is part of the primary key.
                return _IdExcecaoImpostoStateRule;
            }
            set
            {
                if (_IdExcecaoImpostoStateRule != value)
                {
                    _IdExcecaoImpostoStateRule = value;
                    this.RaisePropertyChanged("IdExcecaoImpostoStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo IdImposto
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdImpostoStateRule
        {
            get
            {
                // Rule for IdImposto, the second key field, held independently of IdImposto's own
                // value.
                return _IdImpostoStateRule;
            }
            set
            {
                if (_IdImpostoStateRule != value)
                {
                    _IdImpostoStateRule = value;
                    this.RaisePropertyChanged("IdImpostoStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo Incidencia
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule IncidenciaStateRule
        {
            get
            {
                return _IncidenciaStateRule;
            }
            set
            {
                if (_IncidenciaStateRule != value)
                {
                    _IncidenciaStateRule = value;
                    this.RaisePropertyChanged("IncidenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo IsentoOuOutros
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule IsentoOuOutrosStateRule
        {
            get
            {
                // Rule for the required IsentoOuOutros text. Nothing links the rule to the
                // required mark on the value property; each is set on its own.
                return _IsentoOuOutrosStateRule;
            }
            set
            {
                if (_IsentoOuOutrosStateRule != value)
                {
                    _IsentoOuOutrosStateRule = value;
                    this.RaisePropertyChanged("IsentoOuOutrosStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo LimiteMinimoBase
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule LimiteMinimoBaseStateRule
        {
            get
            {
                return _LimiteMinimoBaseStateRule;
            }
            set
            {
                if (_LimiteMinimoBaseStateRule != value)
                {
                    _LimiteMinimoBaseStateRule = value;
                    this.RaisePropertyChanged("LimiteMinimoBaseStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo PorcentReducaoDeBase
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule PorcentReducaoDeBaseStateRule
        {
            get
            {
                return _PorcentReducaoDeBaseStateRule;
            }
            set
            {
                if (_PorcentReducaoDeBaseStateRule != value)
                {
                    _PorcentReducaoDeBaseStateRule = value;
                    this.RaisePropertyChanged("PorcentReducaoDeBaseStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo PorcRecuperacao
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule PorcRecuperacaoStateRule
        {
            get
            {
                return _PorcRecuperacaoStateRule;
            }
            set
            {
                if (_PorcRecuperacaoStateRule != value)
                {
                    _PorcRecuperacaoStateRule = value;
                    this.RaisePropertyChanged("PorcRecuperacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo RedAliquotaCbsIbs
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule RedAliquotaCbsIbsStateRule
        {
            get
            {
                // Rule for RedAliquotaCbsIbs.
                return _RedAliquotaCbsIbsStateRule;
            }
            set
            {
                if (_RedAliquotaCbsIbsStateRule != value)
                {
                    _RedAliquotaCbsIbsStateRule = value;
                    this.RaisePropertyChanged("RedAliquotaCbsIbsStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo SituacaoTributaria
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule SituacaoTributariaStateRule
        {
            get
            {
                return _SituacaoTributariaStateRule;
            }
            set
            {
                if (_SituacaoTributariaStateRule != value)
                {
                    _SituacaoTributariaStateRule = value;
                    this.RaisePropertyChanged("SituacaoTributariaStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo SubItemSped
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule SubItemSpedStateRule
        {
            get
            {
                return _SubItemSpedStateRule;
            }
            set
            {
                if (_SubItemSpedStateRule != value)
                {
                    _SubItemSpedStateRule = value;
                    this.RaisePropertyChanged("SubItemSpedStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo TaxaImposto
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule TaxaImpostoStateRule
        {
            get
            {
                // Rule for TaxaImposto. Assigning null clears it and raises the notice, provided a
                // rule was set before.
                return _TaxaImpostoStateRule;
            }
            set
            {
                if (_TaxaImpostoStateRule != value)
                {
                    _TaxaImpostoStateRule = value;
                    this.RaisePropertyChanged("TaxaImpostoStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo TextoLegal
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule TextoLegalStateRule
        {
            get
            {
                // Rule for TextoLegal, the 200-character field.
                return _TextoLegalStateRule;
            }
            set
            {
                if (_TextoLegalStateRule != value)
                {
                    _TextoLegalStateRule = value;
                    this.RaisePropertyChanged("TextoLegalStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo UsaTabPrecoBase
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule UsaTabPrecoBaseStateRule
        {
            get
            {
                return _UsaTabPrecoBaseStateRule;
            }
            set
            {
                // Guard for the UsaTabPrecoBase rule. The notice name ends in StateRule, so it
                // never collides with the value property's own notice.
                if (_UsaTabPrecoBaseStateRule != value)
                {
                    _UsaTabPrecoBaseStateRule = value;
                    this.RaisePropertyChanged("UsaTabPrecoBaseStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo ValidaValorParcela
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule ValidaValorParcelaStateRule
        {
            get
            {
                return _ValidaValorParcelaStateRule;
            }
            set
            {
                if (_ValidaValorParcelaStateRule != value)
                {
                    _ValidaValorParcelaStateRule = value;
                    this.RaisePropertyChanged("ValidaValorParcelaStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo ValorMinArrecadacao
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule ValorMinArrecadacaoStateRule
        {
            get
            {
                return _ValorMinArrecadacaoStateRule;
            }
            set
            {
                if (_ValorMinArrecadacaoStateRule != value)
                {
                    _ValorMinArrecadacaoStateRule = value;
                    this.RaisePropertyChanged("ValorMinArrecadacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo ZeraBaseImposto
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule ZeraBaseImpostoStateRule
        {
            get
            {
                // Rule for ZeraBaseImposto.
                return _ZeraBaseImpostoStateRule;
            }
            set
            {
                if (_ZeraBaseImpostoStateRule != value)
                {
                    _ZeraBaseImpostoStateRule = value;
                    this.RaisePropertyChanged("ZeraBaseImpostoStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo ZeraTaxaImposto
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule ZeraTaxaImpostoStateRule
        {
            get
            {
                return _ZeraTaxaImpostoStateRule;
            }
            set
            {
                if (_ZeraTaxaImpostoStateRule != value)
                {
                    _ZeraTaxaImpostoStateRule = value;
                    this.RaisePropertyChanged("ZeraTaxaImpostoStateRule");
                }
            }
        }

        /// <summary>
        /// Expressão que determina o estado do controle na tela para o atributo ZeraValorContabil
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.VisualStateRule ZeraValorContabilStateRule
        {
            get
            {
                // Rule for ZeraValorContabil, the last of the twenty-seven rule properties, one
                // for each scalar column property.
                return _ZeraValorContabilStateRule;
            }
            set
            {
                if (_ZeraValorContabilStateRule != value)
                {
                    _ZeraValorContabilStateRule = value;
                    // As in every rule setter, the name passed here must match the property name,
                    // since it is the only link between the notice and this property.
                    this.RaisePropertyChanged("ZeraValorContabilStateRule");
                }
            }
        }

		#endregion Regras de Estado
		
    }
}
