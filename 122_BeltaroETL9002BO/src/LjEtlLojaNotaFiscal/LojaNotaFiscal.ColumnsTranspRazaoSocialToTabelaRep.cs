/*
 * Declares part of the LojaNotaFiscal entity. It holds thirteen scalar properties whose attribute
 * text names a LOJA_NOTA_FISCAL column or, for FiltroRep and TabelaRep, a string expression. It
 * also holds two child collections. Each scalar setter does nothing when the new value equals the
 * stored one. Otherwise it validates, raises the changing notification, stores the value and
 * raises the changed notification, in that order. The two collection properties compare by
 * reference instead, skip validation and raise a plain property change; their getters create an
 * empty list on first read, so a read never returns null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Collections;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
        public partial class LojaNotaFiscal : Entity
        {
		#region EntityProperties
            /// <summary>
            /// TranspRazaoSocial carries BeltaroStringLength(90), matching the Precision[90:0] in
            /// its FunctionalPoint text, and is marked required three ways: BeltaroRequired,
            /// IsNull[false] and DataMember IsRequired=true. Changing one of these without the
            /// others leaves the metadata inconsistent.
            /// </summary>
            [Display(Description="", Name="Transp Razao Social", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
			[BeltaroStringLength(90)]           
			[XmlAttribute]
			[Editable(true)]
			[RoundtripOriginal]
			[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.TRANSP_RAZAO_SOCIAL")]
            [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL.TRANSP_RAZAO_SOCIAL]")]
        [DataMember(IsRequired=true, Name="TranspRazaoSocial", EmitDefaultValue=true)]
		public String TranspRazaoSocial
        {
            get
            {
                // Returns the backing field as stored; the getter applies no default, trimming or
                // formatting.
                return _TranspRazaoSocial;
            }
            set
            {
                // String != compares contents, not instances, so assigning an equal string built
                // elsewhere skips validation and both notifications; assigning null over null is
                // skipped too.
                if (_TranspRazaoSocial != value)
                {
                    // Validation runs before any notification or assignment, so if it throws, the
                    // field keeps its old value and no changing or changed event is raised.
                    ValidateProperty("TranspRazaoSocial", value);
                    // Raised while the old value is still in the field, so listeners can read the
                    // value being replaced.
                    RaiseDataMemberChanging("TranspRazaoSocial");
                    _TranspRazaoSocial = value;
                    // Raised only after the assignment, so handlers reading TranspRazaoSocial see
                    // the new value.
                    RaiseDataMemberChanged("TranspRazaoSocial");
                }
            }
        }

            /// <summary>
            /// TranspUf is limited to two characters and, unlike TranspRazaoSocial, has no
            /// BeltaroRequired, states IsNull[true] and leaves DataMember IsRequired at its default
            /// of false.
            /// </summary>
            [Display(Description="", Name="Transp Uf", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[BeltaroStringLength(2)]           
			[XmlAttribute]
			[Editable(true)]
			[RoundtripOriginal]
			[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.TRANSP_UF")]
            [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL.TRANSP_UF]")]
        [DataMember(Name="TranspUf", EmitDefaultValue=true)]
		public String TranspUf
        {
            get
            {
                return _TranspUf;
            }
            set
            {
                // The value is compared and stored exactly as given, with no trimming or case
                // change, so "sp" and "SP" count as different values and each goes through
                // ValidateProperty.
                if (_TranspUf != value)
                {
                    ValidateProperty("TranspUf", value);
                    RaiseDataMemberChanging("TranspUf");
                    _TranspUf = value;
                    RaiseDataMemberChanged("TranspUf");
                }
            }
        }

            /// <summary>
            /// UtcDataAutorizacaoNfe is a non-nullable byte, so it holds 0 to 255; its
            /// FunctionalPoint text gives Precision[3:0] and a NumericTextBox, and the property is
            /// marked required.
            /// </summary>
            [Display(Description="", Name="Utc Data Autorizacao Nfe", Order=67, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
			[XmlAttribute]
			[Editable(true)]
			[RoundtripOriginal]
			[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.UTC_DATA_AUTORIZACAO_NFE")]
            [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL.UTC_DATA_AUTORIZACAO_NFE]")]
        [DataMember(IsRequired=true, Name="UtcDataAutorizacaoNfe", EmitDefaultValue=true)]
		public byte UtcDataAutorizacaoNfe
        {
            get
            {
                return _UtcDataAutorizacaoNfe;
            }
            set
            {
                // Plain byte equality; writing the same number again raises nothing, and the
                // setter accepts only byte, so any narrowing from a wider type happens in the
                // caller.
                if (_UtcDataAutorizacaoNfe != value)
                {
                    // The byte is passed to ValidateProperty before the field changes, the same
                    // order every scalar setter here follows.
                    ValidateProperty("UtcDataAutorizacaoNfe", value);
                    RaiseDataMemberChanging("UtcDataAutorizacaoNfe");
                    _UtcDataAutorizacaoNfe = value;
                    RaiseDataMemberChanged("UtcDataAutorizacaoNfe");
                }
            }
        }
                /// <summary>
                /// Attribute order has no effect in C#, so listing BeltaroPublicationFieldAttribute
                /// first here gives the same metadata as the properties that list it later.
                /// </summary>
                [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.UTC_DATA_SAIDA")]
        
            [Display(Description="", Name="Utc Data Saida", Order=68, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
			[XmlAttribute]
			[Editable(true)]
			[RoundtripOriginal]
			[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL.UTC_DATA_SAIDA]")]
        [DataMember(IsRequired=true, Name="UtcDataSaida", EmitDefaultValue=true)]
		public byte UtcDataSaida
        {
            get
            {
                return _UtcDataSaida;
            }
            set
            {
                // Same equality guard as UtcDataAutorizacaoNfe; the two byte properties are set
                // independently and nothing here relates one to the other.
                if (_UtcDataSaida != value)
                {
                    ValidateProperty("UtcDataSaida", value);
                    RaiseDataMemberChanging("UtcDataSaida");
                    _UtcDataSaida = value;
                    RaiseDataMemberChanged("UtcDataSaida");
                }
            }
        }
                /// <summary>
                /// UtcEmissao repeats the byte layout of UtcDataSaida: required, Precision[3:0],
                /// Display order 69 right after UtcDataSaida at 68.
                /// </summary>
                [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.UTC_EMISSAO")]
        
            [Display(Description="", Name="Utc Emissao", Order=69, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
			[XmlAttribute]
			[Editable(true)]
			[RoundtripOriginal]
			[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL.UTC_EMISSAO]")]
        [DataMember(IsRequired=true, Name="UtcEmissao", EmitDefaultValue=true)]
		public byte UtcEmissao
        {
            get
            {
                return _UtcEmissao;
            }
            set
            {
                // Only this property's own field is compared and written; setting UtcEmissao
                // leaves UtcDataSaida and UtcDataAutorizacaoNfe untouched.
                if (_UtcEmissao != value)
                {
                    ValidateProperty("UtcEmissao", value);
                    RaiseDataMemberChanging("UtcEmissao");
                    _UtcEmissao = value;
                    RaiseDataMemberChanged("UtcEmissao");
                }
            }
        }

            /// <summary>
            /// ValorAproxImpostos is nullable and its FunctionalPoint text gives Precision[15:2],
            /// one digit wider than the other monetary columns here, with DataFormatString N2 for
            /// two decimals.
            /// </summary>
            [Display(Description="", Name="Valor Aprox Impostos", Order=70, AutoGenerateField=true, GroupName="", ResourceType=null)]
           
			[XmlAttribute]
			[Editable(true)]
			[RoundtripOriginal]
			[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.VALOR_APROX_IMPOSTOS")]
            [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL.VALOR_APROX_IMPOSTOS]")]
        [DataMember(Name="ValorAproxImpostos", EmitDefaultValue=true)]
		public Nullable<System.Decimal> ValorAproxImpostos
        {
            get
            {
                return _ValorAproxImpostos;
            }
            set
            {
                // The lifted != on decimal? treats null and null as equal and null versus 0 as
                // different. Decimal equality ignores scale, so assigning 1.00m over a stored 1.0m
                // is skipped and the field keeps 1.0m.
                if (_ValorAproxImpostos != value)
                {
                    ValidateProperty("ValorAproxImpostos", value);
                    RaiseDataMemberChanging("ValorAproxImpostos");
                    _ValorAproxImpostos = value;
                    RaiseDataMemberChanged("ValorAproxImpostos");
                }
            }
        }

            /// <summary>
            /// ValorCancelado is an optional amount: Precision[14:2], IsNull[true], no
            /// BeltaroRequired, and DataMember IsRequired left false.
            /// </summary>
            [Display(Description="", Name="Valor Cancelado", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
           
			[XmlAttribute]
			[Editable(true)]
			[RoundtripOriginal]
			[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.VALOR_CANCELADO")]
            [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL.VALOR_CANCELADO]")]
        [DataMember(Name="ValorCancelado", EmitDefaultValue=true)]
		public Nullable<System.Decimal> ValorCancelado
        {
            get
            {
                return _ValorCancelado;
            }
            set
            {
                // Assigning null over a stored amount counts as a change, so it is validated and
                // raises both notifications like any other new value.
                if (_ValorCancelado != value)
                {
                    ValidateProperty("ValorCancelado", value);
                    RaiseDataMemberChanging("ValorCancelado");
                    _ValorCancelado = value;
                    RaiseDataMemberChanged("ValorCancelado");
                }
            }
        }

            /// <summary>
            /// ValorImpostoAgregar is a non-nullable decimal marked required, so unlike its
            /// neighbours it cannot hold null; Display order 1 is the lowest nonzero order in this
            /// part.
            /// </summary>
            [Display(Description="", Name="Valor Imposto Agregar", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
			[XmlAttribute]
			[Editable(true)]
			[RoundtripOriginal]
			[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.VALOR_IMPOSTO_AGREGAR")]
            [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL.VALOR_IMPOSTO_AGREGAR]")]
        [DataMember(IsRequired=true, Name="ValorImpostoAgregar", EmitDefaultValue=true)]
		public decimal ValorImpostoAgregar
        {
            get
            {
                return _ValorImpostoAgregar;
            }
            set
            {
                // Being non-nullable, the field can never be compared against null here; assigning
                // 0m over a stored 0m raises nothing.
                if (_ValorImpostoAgregar != value)
                {
                    ValidateProperty("ValorImpostoAgregar", value);
                    RaiseDataMemberChanging("ValorImpostoAgregar");
                    _ValorImpostoAgregar = value;
                    RaiseDataMemberChanged("ValorImpostoAgregar");
                }
            }
        }

            /// <summary>
            /// ValorTotal is nullable with Precision[14:2] and N2 formatting, the same metadata
            /// shape as ValorCancelado and ValorTotalItens.
            /// </summary>
            [Display(Description="", Name="Valor Total", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
           
			[XmlAttribute]
			[Editable(true)]
			[RoundtripOriginal]
			[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.VALOR_TOTAL")]
            [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL.VALOR_TOTAL]")]
        [DataMember(Name="ValorTotal", EmitDefaultValue=true)]
		public Nullable<System.Decimal> ValorTotal
        {
            get
            {
                return _ValorTotal;
            }
            set
            {
                // The setter does not recompute or check ValorTotal against ValorTotalItens,
                // ValorCancelado or the item list; each of these setters touches only its own
                // field.
                if (_ValorTotal != value)
                {
                    ValidateProperty("ValorTotal", value);
                    RaiseDataMemberChanging("ValorTotal");
                    _ValorTotal = value;
                    RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

            /// <summary>
            /// ValorTotalItens shares ValorTotal's metadata apart from its column name and Display
            /// order 18.
            /// </summary>
            [Display(Description="", Name="Valor Total Itens", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
           
			[XmlAttribute]
			[Editable(true)]
			[RoundtripOriginal]
			[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.VALOR_TOTAL_ITENS")]
            [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL.VALOR_TOTAL_ITENS]")]
        [DataMember(Name="ValorTotalItens", EmitDefaultValue=true)]
		public Nullable<System.Decimal> ValorTotalItens
        {
            get
            {
                return _ValorTotalItens;
            }
            set
            {
                // Assigning the same amount at a different scale, such as 10.5m over 10.50m, is
                // treated as no change under decimal equality.
                if (_ValorTotalItens != value)
                {
                    ValidateProperty("ValorTotalItens", value);
                    RaiseDataMemberChanging("ValorTotalItens");
                    _ValorTotalItens = value;
                    RaiseDataMemberChanged("ValorTotalItens");
                }
            }
        }
                /// <summary>
                /// Volumes is a nullable int, so it accepts null or any Int32 value, and carries no
                /// required marker.
                /// </summary>
                [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_NOTA_FISCAL.VOLUMES")]
        
            [Display(Description="", Name="Volumes", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
           
			[XmlAttribute]
			[Editable(true)]
			[RoundtripOriginal]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_NOTA_FISCAL.VOLUMES]")]
        [DataMember(Name="Volumes", EmitDefaultValue=true)]
		public Nullable<System.Int32> Volumes
        {
            get
            {
                return _Volumes;
            }
            set
            {
                // Lifted int? comparison: null to 3 or 3 to null is a change, null to null is not.
                if (_Volumes != value)
                {
                    ValidateProperty("Volumes", value);
                    RaiseDataMemberChanging("Volumes");
                    _Volumes = value;
                    RaiseDataMemberChanged("Volumes");
                }
            }
        }
                /// <summary>
                /// FiltroRep's EdmKey is an expression that joins four columns into one string with
                /// {#} between the pairs. With filial A1, NF 100, series 1 and status 5 it yields
                /// "CODIGO_FILIAL=A1{#}NF_NUMERO=100{#}SERIE_NF=1{#}STATUS_NFE=5". StringConvert
                /// returns the number right-justified in spaces, so the Trim removes the padding
                /// before "5".
                /// </summary>
                [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
			[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"CODIGO_FILIAL=\" + LOJA_NOTA_FISCAL.CODIGO_FILIAL + \"{#}NF_NUMERO=\" + LOJA_NOTA_FISCAL.NF_NUMERO + \"{#}SERIE_NF=\" + LOJA_NOTA_FISCAL.SERIE_NF + \"{#}STATUS_NFE=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_NOTA_FISCAL.STATUS_NFE)).Trim()")]
        
            [Display(Description="", Name="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[XmlAttribute]
			[Editable(true)]
			[RoundtripOriginal]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LOJA_NOTA_FISCAL.CODIGO_FILIAL + '{#}NF_NUMERO=' + LOJA_NOTA_FISCAL.NF_NUMERO + '{#}SERIE_NF=' + LOJA_NOTA_FISCAL.SERIE_NF + '{#}STATUS_NFE=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_NOTA_FISCAL.STATUS_NFE)).Trim()]")]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
		public String FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                // The setter stores whatever string it is given; it does not rebuild the value
                // from CodigoFilial, NfNumero, SerieNf or the status, so keeping them in step is
                // up to the code that fills it.
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
                /// <summary>
                /// TabelaRep's EdmKey is a quoted literal rather than a column reference, so the
                /// expression always yields the text LOJA_NOTA_FISCAL for every row.
                /// </summary>
                [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
			[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJA_NOTA_FISCAL\"")]
        
            [Display(Description="", Name="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
			[XmlAttribute]
			[Editable(true)]
			[RoundtripOriginal]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_NOTA_FISCAL']")]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
		public String TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                // Same guard and event order as the other scalar setters; an equal string raises
                // nothing.
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
	#endregion EntityProperties

    
		#region NAV
		#region Association1
		/// <summary>
            /// Entity <see cref="LojaNotaFiscal"/> has related entity <see cref="LojaNotaFiscalItem"/>
            /// in a relation FK_LojaNotaFiscal_LojaNotaFiscalItem.
            /// </summary>
            [DataMember(EmitDefaultValue=true, Name="LojaNotaFiscalItemList")]
			[XmlAttribute]
			[IncludeAttribute]
			[Composition]
            [SoapIgnore]
			[Display(AutoGenerateField=false)]
			[Association("FK_LojaNotaFiscal_LojaNotaFiscalItem", "CodigoFilial,NfNumero,SerieNf", "CodigoFilial,NfNumero,SerieNf", IsForeignKey=false)]
			[XmlIgnore]
			public  IEnumerable<LojaNotaFiscalItem> LojaNotaFiscalItemList
			{
				// Items belong to this note when CodigoFilial, NfNumero and SerieNf all match on
				// both sides. The getter creates the list only once and stores it, so repeated
				// reads return the same instance.
				get
				{
					if (_LojaNotaFiscalItemList == null)
					{
						// The list is exposed only as IEnumerable, so adding items through this
						// property needs a cast or a replacement collection passed to the setter.
						_LojaNotaFiscalItemList = new List<LojaNotaFiscalItem>();
					}
					return _LojaNotaFiscalItemList;
				}
				set
				{
					// ReferenceEquals compares identity, so a new list with the same items still
					// counts as a change. After assigning null, the next read silently creates a
					// fresh empty list without raising another event.
					if (!ReferenceEquals(_LojaNotaFiscalItemList, value))
					{
					    _LojaNotaFiscalItemList = value;
					    // Collection changes use RaisePropertyChanged instead of the DataMember
					    // changing and changed pair, and skip ValidateProperty.
					    RaisePropertyChanged("LojaNotaFiscalItemList");
					}
				}	
			}
		#endregion Association1
		#region Association2
		/// <summary>
            /// Entity <see cref="LojaNotaFiscal"/> has related entity <see cref="LojaNotaFiscalReferenciadaItem"/>
            /// in a relation FK_LojaNotaFiscal_LojaNotaFiscalReferenciadaItem.
            /// </summary>
            [DataMember(EmitDefaultValue=true, Name="LojaNotaFiscalReferenciadaItemList")]
			[XmlAttribute]
			[IncludeAttribute]
			[Composition]
            [SoapIgnore]
			[Display(AutoGenerateField=false)]
			[Association("FK_LojaNotaFiscal_LojaNotaFiscalReferenciadaItem", "CodigoFilial,NfNumero,SerieNf", "CodigoFilial,NfNumero,SerieNf", IsForeignKey=false)]
			[XmlIgnore]
			public  IEnumerable<LojaNotaFiscalReferenciadaItem> LojaNotaFiscalReferenciadaItemList
			{
				// Referenced items link through the same three-part key as LojaNotaFiscalItemList,
				// and the getter follows the same lazy create-once pattern, so it never returns
				// null.
				get
				{
					if (_LojaNotaFiscalReferenciadaItemList == null)
					{
						_LojaNotaFiscalReferenciadaItemList = new List<LojaNotaFiscalReferenciadaItem>();
					}
					return _LojaNotaFiscalReferenciadaItemList;
				}
				set
				{
					// Reference comparison again: reassigning the current instance does nothing,
					// while any other instance, including null, replaces the field and raises one
					// property-changed notification.
					if (!ReferenceEquals(_LojaNotaFiscalReferenciadaItemList, value))
					{
					    _LojaNotaFiscalReferenciadaItemList = value;
					    RaisePropertyChanged("LojaNotaFiscalReferenciadaItemList");
					}
				}	
			}
		#endregion Association2
		#endregion NAV
	}

}
