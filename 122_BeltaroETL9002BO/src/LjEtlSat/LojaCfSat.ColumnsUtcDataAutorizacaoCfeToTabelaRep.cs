/*
 * Adds to the LojaCfSat entity three byte-sized UTC fields, four decimal amounts, two string
 * properties whose attribute expressions describe a row filter and a table name, and a child item
 * collection. Every scalar setter runs the same steps: compare with the backing field, then
 * ValidateProperty, RaiseDataMemberChanging, assign, RaiseDataMemberChanged. Assigning an equal
 * value skips every step. The attributes carry the UI, filter and publication descriptors that the
 * Beltaro tooling reads, while the getters and setters only store values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.ETL9002.BO.LjEtlSat {
	public partial class LojaCfSat: Beltaro.Data.Entity {
	#region Primitive Properties

		/// <summary>
		/// Unlike the other two UTC fields, this one is Nullable&lt;byte&gt;, its descriptor says
		/// IsNull[true], and it has no BeltaroRequired attribute, so it holds either null or a
		/// whole number from 0 to 255.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.UTC_DATA_AUTORIZACAO_CFE]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT.UTC_DATA_AUTORIZACAO_CFE")]
		[Display(Name="Utc Data Autorizacao Cfe", Description="", Order=45, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(EmitDefaultValue=true)]
		public global::System.Nullable<global::System.Byte> UtcDataAutorizacaoCfe {
		    get
		    {
		        return this._UtcDataAutorizacaoCfe;
		    }
		    set
		    {
		        // The lifted != on Nullable<byte> counts null and a value as different and two
		        // nulls as equal. Going from null to 3 runs validation and both events, while
		        // assigning 3 over 3 or null over null does nothing.
		        if ((this._UtcDataAutorizacaoCfe != value))
		        {
		            // Validation runs before the field is touched, and RaiseDataMemberChanging
		            // comes before the assignment. Listeners of the changing notification
		            // therefore still read the old value, and listeners of the changed
		            // notification read the new one.
		            this.ValidateProperty("UtcDataAutorizacaoCfe", value);
		            this.RaiseDataMemberChanging("UtcDataAutorizacaoCfe");
		            this._UtcDataAutorizacaoCfe = value;
		            this.RaiseDataMemberChanged("UtcDataAutorizacaoCfe");
		        }
		    }
		}

		/// <summary>
		/// Non-nullable and marked required both by BeltaroRequired and by
		/// DataMember(IsRequired=true). An instance whose setter never ran holds the byte default
		/// of 0, not an empty value.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.UTC_DATA_SAIDA]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT.UTC_DATA_SAIDA")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Display(Name="Utc Data Saida", Description="", Order=46, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(IsRequired=true)]
		public global::System.Byte UtcDataSaida {
		    get
		    {
		        return this._UtcDataSaida;
		    }
		    set
		    {
		        // Plain value comparison on byte, so setting the current value again raises no
		        // events and skips validation.
		        if ((this._UtcDataSaida != value))
		        {
		            this.ValidateProperty("UtcDataSaida", value);
		            this.RaiseDataMemberChanging("UtcDataSaida");
		            this._UtcDataSaida = value;
		            this.RaiseDataMemberChanged("UtcDataSaida");
		        }
		    }
		}

		/// <summary>
		/// Same shape as UtcDataSaida: a required, non-nullable byte at display order 47 with no
		/// nullable form.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.UTC_EMISSAO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT.UTC_EMISSAO")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Display(Name="Utc Emissao", Description="", Order=47, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(IsRequired=true)]
		public global::System.Byte UtcEmissao {
		    get
		    {
		        return this._UtcEmissao;
		    }
		    set
		    {
		        if ((this._UtcEmissao != value))
		        {
		            this.ValidateProperty("UtcEmissao", value);
		            this.RaiseDataMemberChanging("UtcEmissao");
		            this._UtcEmissao = value;
		            this.RaiseDataMemberChanged("UtcEmissao");
		        }
		    }
		}

		/// <summary>
		/// The descriptor carries Precision[9:2] and format N2, but the setter neither rounds nor
		/// checks scale. Assigning 12.345m stores 12.345m, and only N2 formatting would show it as
		/// 12.35.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.VALOR_APROX_IMPOSTOS]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT.VALOR_APROX_IMPOSTOS")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Display(Name="Valor Aprox Impostos", Description="", Order=48, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(IsRequired=true)]
		public global::System.Decimal ValorAproxImpostos {
		    get
		    {
		        return this._ValorAproxImpostos;
		    }
		    set
		    {
		        // Decimal != compares numeric value, not scale, so replacing 1.0m with 1.00m
		        // counts as no change. In that case no events fire and the stored value keeps its
		        // old scale.
		        if ((this._ValorAproxImpostos != value))
		        {
		            this.ValidateProperty("ValorAproxImpostos", value);
		            this.RaiseDataMemberChanging("ValorAproxImpostos");
		            this._ValorAproxImpostos = value;
		            this.RaiseDataMemberChanged("ValorAproxImpostos");
		        }
		    }
		}

		/// <summary>
		/// Another required decimal amount with the same N2 and Precision[9:2] descriptor. Its
		/// setter is independent of the other amounts, and nothing here recomputes it.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.VALOR_IMPOSTO_AGREGAR]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT.VALOR_IMPOSTO_AGREGAR")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Display(Name="Valor Imposto Agregar", Description="", Order=50, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(IsRequired=true)]
		public global::System.Decimal ValorImpostoAgregar {
		    get
		    {
		        return this._ValorImpostoAgregar;
		    }
		    set
		    {
		        if ((this._ValorImpostoAgregar != value))
		        {
		            this.ValidateProperty("ValorImpostoAgregar", value);
		            this.RaiseDataMemberChanging("ValorImpostoAgregar");
		            this._ValorImpostoAgregar = value;
		            this.RaiseDataMemberChanged("ValorImpostoAgregar");
		        }
		    }
		}

		/// <summary>
		/// Nothing in this class derives ValorTotal from ValorTotalItens, ValorAproxImpostos or
		/// ValorImpostoAgregar. Each amount changes only when its own setter is called.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.VALOR_TOTAL]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT.VALOR_TOTAL")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Display(Name="Valor Total", Description="", Order=52, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(IsRequired=true)]
		public global::System.Decimal ValorTotal {
		    get
		    {
		        return this._ValorTotal;
		    }
		    set
		    {
		        if ((this._ValorTotal != value))
		        {
		            this.ValidateProperty("ValorTotal", value);
		            this.RaiseDataMemberChanging("ValorTotal");
		            this._ValorTotal = value;
		            this.RaiseDataMemberChanged("ValorTotal");
		        }
		    }
		}

		/// <summary>
		/// Required decimal with the same descriptor as the other amounts. A default instance
		/// reports 0 here.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.VALOR_TOTAL_ITENS]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT.VALOR_TOTAL_ITENS")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Display(Name="Valor Total Itens", Description="", Order=53, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(IsRequired=true)]
		public global::System.Decimal ValorTotalItens {
		    get
		    {
		        return this._ValorTotalItens;
		    }
		    set
		    {
		        if ((this._ValorTotalItens != value))
		        {
		            this.ValidateProperty("ValorTotalItens", value);
		            this.RaiseDataMemberChanging("ValorTotalItens");
		            this._ValorTotalItens = value;
		            this.RaiseDataMemberChanged("ValorTotalItens");
		        }
		    }
		}

	#endregion

	#region Synthesized Properties

		/// <summary>
		/// The attribute expression builds a key string from the row's id and branch code.
		/// StringConvert right-justifies the id, which is why Trim follows. For example, id 42 and
		/// CODIGO_FILIAL 0001 give ID_LOJA_CF_SAT=42{#}CODIGO_FILIAL=0001. The descriptor marks the
		/// property non-editable and ExcludedAsFilter[true], yet the setter below stores any string
		/// it receives.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_LOJA_CF_SAT=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CF_SAT.ID_LOJA_CF_SAT)).Trim()  + '{#}CODIGO_FILIAL=' + LOJA_CF_SAT.CODIGO_FILIAL]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"ID_LOJA_CF_SAT=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CF_SAT.ID_LOJA_CF_SAT)).Trim()  + \"{#}CODIGO_FILIAL=\" + LOJA_CF_SAT.CODIGO_FILIAL")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Display(Name="", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(IsRequired=true)]
		public global::System.String FiltroRep {
		    get
		    {
		        return this._FiltroRep;
		    }
		    set
		    {
		        // String != compares contents, so an equal string causes no events. Null and an
		        // empty string count as different, and switching between them runs validation and
		        // both notifications.
		        if ((this._FiltroRep != value))
		        {
		            this.ValidateProperty("FiltroRep", value);
		            this.RaiseDataMemberChanging("FiltroRep");
		            this._FiltroRep = value;
		            this.RaiseDataMemberChanged("FiltroRep");
		        }
		    }
		}

		/// <summary>
		/// The descriptor's expression is the constant LOJA_CF_SAT, so a loaded row carries that
		/// literal. The setter does not enforce it and accepts any other string.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_CF_SAT']")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJA_CF_SAT\"")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Display(Name="", Description="", Order=0, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(IsRequired=true)]
		public global::System.String TabelaRep {
		    get
		    {
		        return this._TabelaRep;
		    }
		    set
		    {
		        if ((this._TabelaRep != value))
		        {
		            this.ValidateProperty("TabelaRep", value);
		            this.RaiseDataMemberChanging("TabelaRep");
		            this._TabelaRep = value;
		            this.RaiseDataMemberChanged("TabelaRep");
		        }
		    }
		}

	#endregion

	#region Navigation Properties

		/// <summary>
		/// Links parent and items on the composite key IdLojaCfSat plus CodigoFilial, on both
		/// sides. Composition and Include make the items part of the parent in the domain service
		/// data, DataMember keeps the list in the data contract, and XmlIgnore and SoapIgnore leave
		/// it out of XML and SOAP serialization.
		/// </summary>
		[Display(AutoGenerateField=false)]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Xml.Serialization.XmlIgnore()]
		[Composition()]
		[Association("FK_LojaCfSat_LojaCfSatItem", "IdLojaCfSat,CodigoFilial", "IdLojaCfSat,CodigoFilial", IsForeignKey=false)]
		[DataMember()]
		[Include()]
		public global::System.Collections.Generic.IEnumerable<LojaCfSatItem> LojaCfSatItemList {
			get {
				// Lazy creation means the getter never returns null. The first read, or the first
				// read after null was assigned, installs a new empty List, so callers can
				// enumerate or cast and add without checking for null.
				if ((this._LojaCfSatItemList == null)) {
					this._LojaCfSatItemList = new global::System.Collections.Generic.List<LojaCfSatItem>();
				}
				return this._LojaCfSatItemList;
			}
			set {
				// This is a reference comparison, so assigning the same list instance raises
				// nothing, and adding or removing items inside the list never reaches this setter.
				// Unlike the scalar properties, it calls neither ValidateProperty nor the
				// DataMember changing and changed pair, only RaisePropertyChanged.
				if ((this._LojaCfSatItemList != value)) {
					this._LojaCfSatItemList = value;
					this.RaisePropertyChanged("LojaCfSatItemList");
				}
			}
		}

	#endregion
	}
}
