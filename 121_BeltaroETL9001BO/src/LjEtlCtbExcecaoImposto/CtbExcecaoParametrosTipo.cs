/*
 * Represents one row of the POS9531 CTB_EXCECAO_PARAMETROS_TIPO table as an observable,
 * serializable entity. Its only required member, IdExcecaoImposto, is both the row's key and its
 * link to a parent CtbExcecaoImposto. Every column property sends writes through the same guarded
 * sequence: skip equal values, validate, raise a changing notice, store the value, raise a changed
 * notice. CreateMetaDataMaps ties each property name to its column so the base Entity can
 * translate between this class and the EDM type. A temporary key copy is serialized under its own
 * contract name, while a parallel set of VisualStateRule properties is kept out of serialization
 * altogether.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{    
				
	/// <summary>
	/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "CtbExcecaoParametrosTipo")]
	[BeltaroPublicationView(PrimaryKeys = "CTB_EXCECAO_PARAMETROS_TIPO.ID_EXCECAO_IMPOSTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdExcecaoImposto];ReadOnly[false];Entities[CTB_EXCECAO_PARAMETROS_TIPO:IdExcecaoImposto];SubQueryInfo[Select 1 From CTB_EXCECAO_PARAMETROS_TIPO as #Alias#  where #Alias#.ID_EXCECAO_IMPOSTO == #ParentAlias#.ID_EXCECAO_IMPOSTO];EdmEntityName[CTB_EXCECAO_PARAMETROS_TIPO];EdmParentEntityName[CTB_EXCECAO_IMPOSTO];IsIQueryable[true]")]
	public class CtbExcecaoParametrosTipo : Entity
	{

			
		#region Properties

        /// <summary>
        /// Backing store for the CLASSIF_FISCAL column, where null stands for no value, matching
        /// IsNull[true] in the attribute string. Within this class only the setter below writes it,
        /// so every change goes through validation and both notifications. The property is first in
        /// display order (Order=1) and is the eleventh map entry appended by CreateMetaDataMaps.
        /// </summary>
        private System.Nullable<int> _ClassifFiscal;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.CLASSIF_FISCAL
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.CLASSIF_FISCAL")]
		[DataMember(Name="ClassifFiscal", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.CLASSIF_FISCAL]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Classif Fiscal", AutoGenerateField=true, Description="", Order=1)]
		[RoundtripOriginal()]
		public System.Nullable<int> ClassifFiscal
		{
			get
			{
				// Returns the stored value as is; there is no defaulting or lazy loading, so an
				// unassigned column reads as null.
				return this._ClassifFiscal;
			}
			set
			{
				// This is a lifted comparison on int?. Null against null gives false and the block
				// is skipped; null against 5, or 5 against 7, gives true; 5 against 5 gives false.
				// Reassigning the current value therefore runs no validation and raises no events.
				if(this._ClassifFiscal != value)
				{
				    // Validation sees the proposed value while the field still holds the old one.
				    // If it throws, the remaining lines never run, so the field and both
				    // notifications stay untouched.
				    this.ValidateProperty("ClassifFiscal",value);
                    // Raised before the assignment, so any listener that reads ClassifFiscal at
                    // this moment still gets the old value.
                    this.RaiseDataMemberChanging("ClassifFiscal");
					this._ClassifFiscal = value;
                    // Raised only after the new value is stored, so a handler that reads the
                    // property sees the update. Moving it above the assignment would expose the
                    // stale value to handlers.
                    this.RaiseDataMemberChanged("ClassifFiscal");
				}
			}
		}

        /// <summary>
        /// Nullable COD_FILIAL column, second in display order. It uses the same guarded write path
        /// as ClassifFiscal, and its attribute string declares the same 12:0 precision and numeric
        /// text box.
        /// </summary>
        private System.Nullable<int> _CodFilial;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.COD_FILIAL
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.COD_FILIAL")]
		[DataMember(Name="CodFilial", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.COD_FILIAL]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cod Filial", AutoGenerateField=true, Description="", Order=2)]
		[RoundtripOriginal()]
		public System.Nullable<int> CodFilial
		{
			get
			{
				return this._CodFilial;
			}
			set
			{
				// Clearing a stored number to null counts as a change here. Validation and both
				// notifications run for it just as they do for a new number.
				if(this._CodFilial != value)
				{
				    this.ValidateProperty("CodFilial",value);
                    this.RaiseDataMemberChanging("CodFilial");
					this._CodFilial = value;
                    this.RaiseDataMemberChanged("CodFilial");
				}
			}
		}

        /// <summary>
        /// Nullable CODIGO_CEST column with Display Order 4. Its metadata entry is the sixth one
        /// appended in CreateMetaDataMaps, which shows that map order has no link to display order
        /// or declaration order.
        /// </summary>
        private System.Nullable<int> _CodigoCest;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.CODIGO_CEST
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.CODIGO_CEST")]
		[DataMember(Name="CodigoCest", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.CODIGO_CEST]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Codigo Cest", AutoGenerateField=true, Description="", Order=4)]
		[RoundtripOriginal()]
		public System.Nullable<int> CodigoCest
		{
			get
			{
				return this._CodigoCest;
			}
			set
			{
				if(this._CodigoCest != value)
				{
				    // The same literal name goes to validation and to both notifications. Renaming
				    // the property means updating all three strings, plus the DataMember name and
				    // the metadata Source, so they stay in step.
				    this.ValidateProperty("CodigoCest",value);
                    this.RaiseDataMemberChanging("CodigoCest");
					this._CodigoCest = value;
                    this.RaiseDataMemberChanged("CodigoCest");
				}
			}
		}

        /// <summary>
        /// Nullable CODIGO_FISCAL_OPERACAO column, fifth in display order. Its DataMember keeps
        /// EmitDefaultValue=true, so a null value is still written into the serialized data instead
        /// of being omitted.
        /// </summary>
        private System.Nullable<int> _CodigoFiscalOperacao;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.CODIGO_FISCAL_OPERACAO
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.CODIGO_FISCAL_OPERACAO")]
		[DataMember(Name="CodigoFiscalOperacao", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.CODIGO_FISCAL_OPERACAO]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Codigo Fiscal Operacao", AutoGenerateField=true, Description="", Order=5)]
		[RoundtripOriginal()]
		public System.Nullable<int> CodigoFiscalOperacao
		{
			get
			{
				return this._CodigoFiscalOperacao;
			}
			set
			{
				if(this._CodigoFiscalOperacao != value)
				{
				    this.ValidateProperty("CodigoFiscalOperacao",value);
                    this.RaiseDataMemberChanging("CodigoFiscalOperacao");
					this._CodigoFiscalOperacao = value;
                    this.RaiseDataMemberChanged("CodigoFiscalOperacao");
				}
			}
		}

        /// <summary>
        /// Nullable CODIGO_ITEM column, sixth in display order. Like every non-key column it starts
        /// as null on a new instance and stays null until assigned.
        /// </summary>
        private System.Nullable<int> _CodigoItem;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.CODIGO_ITEM
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.CODIGO_ITEM")]
		[DataMember(Name="CodigoItem", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.CODIGO_ITEM]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Codigo Item", AutoGenerateField=true, Description="", Order=6)]
		[RoundtripOriginal()]
		public System.Nullable<int> CodigoItem
		{
			get
			{
				return this._CodigoItem;
			}
			set
			{
				if(this._CodigoItem != value)
				{
				    this.ValidateProperty("CodigoItem",value);
                    this.RaiseDataMemberChanging("CodigoItem");
					this._CodigoItem = value;
                    this.RaiseDataMemberChanged("CodigoItem");
				}
			}
		}

        /// <summary>
        /// Nullable COD_MUNICIPIO_IBGE column. It is declared after CodigoItem but has Display
        /// Order 3, so any display that follows Order puts it between CodFilial and CodigoCest.
        /// </summary>
        private System.Nullable<int> _CodMunicipioIbge;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.COD_MUNICIPIO_IBGE
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.COD_MUNICIPIO_IBGE")]
		[DataMember(Name="CodMunicipioIbge", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.COD_MUNICIPIO_IBGE]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cod Municipio Ibge", AutoGenerateField=true, Description="", Order=3)]
		[RoundtripOriginal()]
		public System.Nullable<int> CodMunicipioIbge
		{
			get
			{
				return this._CodMunicipioIbge;
			}
			set
			{
				if(this._CodMunicipioIbge != value)
				{
				    this.ValidateProperty("CodMunicipioIbge",value);
                    this.RaiseDataMemberChanging("CodMunicipioIbge");
					this._CodMunicipioIbge = value;
                    this.RaiseDataMemberChanged("CodMunicipioIbge");
				}
			}
		}

        /// <summary>
        /// Nullable CTB_TIPO_OPERACAO column, seventh in display order. It shares the table prefix
        /// in its name but is an ordinary column. The association to CtbExcecaoImposto joins on
        /// IdExcecaoImposto alone, not on this one.
        /// </summary>
        private System.Nullable<int> _CtbTipoOperacao;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.CTB_TIPO_OPERACAO
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.CTB_TIPO_OPERACAO")]
		[DataMember(Name="CtbTipoOperacao", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.CTB_TIPO_OPERACAO]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Ctb Tipo Operacao", AutoGenerateField=true, Description="", Order=7)]
		[RoundtripOriginal()]
		public System.Nullable<int> CtbTipoOperacao
		{
			get
			{
				return this._CtbTipoOperacao;
			}
			set
			{
				if(this._CtbTipoOperacao != value)
				{
				    this.ValidateProperty("CtbTipoOperacao",value);
                    this.RaiseDataMemberChanging("CtbTipoOperacao");
					this._CtbTipoOperacao = value;
                    this.RaiseDataMemberChanged("CtbTipoOperacao");
				}
			}
		}

        /// <summary>
        /// The only DateTime column in the class. It is nullable and its attribute string declares
        /// precision 10:0, format string d and a date text box, unlike the 12:0 integer columns
        /// around it.
        /// </summary>
        private System.Nullable<DateTime> _DataParaTransferencia;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.DATA_PARA_TRANSFERENCIA
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.DATA_PARA_TRANSFERENCIA")]
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.DATA_PARA_TRANSFERENCIA]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Data Para Transferencia", AutoGenerateField=true, Description="", Order=8)]
		[RoundtripOriginal()]
		public System.Nullable<DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// Nullable DateTime compares by ticks through the lifted operator, and Kind is
				// ignored. Two dates with equal ticks but different Kind therefore count as equal,
				// and assigning one over the other does nothing.
				if(this._DataParaTransferencia != value)
				{
				    this.ValidateProperty("DataParaTransferencia",value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

        /// <summary>
        /// Nullable ID_EXCECAO_GRUPO column. Despite the Id prefix it has no Key attribute and
        /// IsKey is false in its metadata entry, so only IdExcecaoImposto identifies the row.
        /// </summary>
        private System.Nullable<int> _IdExcecaoGrupo;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.ID_EXCECAO_GRUPO
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.ID_EXCECAO_GRUPO")]
		[DataMember(Name="IdExcecaoGrupo", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.ID_EXCECAO_GRUPO]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Excecao Grupo", AutoGenerateField=true, Description="", Order=9)]
		[RoundtripOriginal()]
		public System.Nullable<int> IdExcecaoGrupo
		{
			get
			{
				return this._IdExcecaoGrupo;
			}
			set
			{
				if(this._IdExcecaoGrupo != value)
				{
				    this.ValidateProperty("IdExcecaoGrupo",value);
                    this.RaiseDataMemberChanging("IdExcecaoGrupo");
					this._IdExcecaoGrupo = value;
                    this.RaiseDataMemberChanged("IdExcecaoGrupo");
				}
			}
		}

        /// <summary>
        /// One value serves as primary key and as the join to the parent. The Key attribute, the
        /// class-level PrimaryKeys entry, the IsKey map entry and the association on
        /// CtbExcecaoImposto all name this column. As a plain int it defaults to 0 on a new
        /// instance.
        /// </summary>
        private int _IdExcecaoImposto;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.ID_EXCECAO_IMPOSTO
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.ID_EXCECAO_IMPOSTO")]
		[DataMember(Name="IdExcecaoImposto", EmitDefaultValue=true, IsRequired=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.ID_EXCECAO_IMPOSTO]")]
		[XmlAttribute()]
		[Key()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name="Id Excecao Imposto", AutoGenerateField=true, Description="", Order=10)]
		[RoundtripOriginal()]
		public int IdExcecaoImposto
		{
			get
			{
				return this._IdExcecaoImposto;
			}
			// Unlike the nullable fields, this value cannot be cleared. BeltaroRequired and
			// IsRequired on the data contract apply only to this member.
			set
			{
				// This setter touches neither the CtbExcecaoImposto reference nor the temporary
				// key field. Assigning a new key therefore does not re-point an attached parent
				// object or refresh an already filled temporary copy.
				if(this._IdExcecaoImposto != value)
				{
				    this.ValidateProperty("IdExcecaoImposto",value);
                    this.RaiseDataMemberChanging("IdExcecaoImposto");
					this._IdExcecaoImposto = value;
                    this.RaiseDataMemberChanged("IdExcecaoImposto");
				}
			}
		}

        /// <summary>
        /// Nullable INDICADOR_CFOP column with Display Order 11, right after the key in display
        /// order.
        /// </summary>
        private System.Nullable<int> _IndicadorCfop;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.INDICADOR_CFOP
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.INDICADOR_CFOP")]
		[DataMember(Name="IndicadorCfop", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.INDICADOR_CFOP]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Indicador Cfop", AutoGenerateField=true, Description="", Order=11)]
		[RoundtripOriginal()]
		public System.Nullable<int> IndicadorCfop
		{
			get
			{
				return this._IndicadorCfop;
			}
			set
			{
				if(this._IndicadorCfop != value)
				{
				    this.ValidateProperty("IndicadorCfop",value);
                    this.RaiseDataMemberChanging("IndicadorCfop");
					this._IndicadorCfop = value;
                    this.RaiseDataMemberChanged("IndicadorCfop");
				}
			}
		}

        /// <summary>
        /// Nullable INDICADOR_FISCAL_FILIAL column with Display Order 12. Its map entry is appended
        /// second to last in CreateMetaDataMaps.
        /// </summary>
        private System.Nullable<int> _IndicadorFiscalFilial;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.INDICADOR_FISCAL_FILIAL
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.INDICADOR_FISCAL_FILIAL")]
		[DataMember(Name="IndicadorFiscalFilial", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.INDICADOR_FISCAL_FILIAL]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Indicador Fiscal Filial", AutoGenerateField=true, Description="", Order=12)]
		[RoundtripOriginal()]
		public System.Nullable<int> IndicadorFiscalFilial
		{
			get
			{
				return this._IndicadorFiscalFilial;
			}
			set
			{
				if(this._IndicadorFiscalFilial != value)
				{
				    this.ValidateProperty("IndicadorFiscalFilial",value);
                    this.RaiseDataMemberChanging("IndicadorFiscalFilial");
					this._IndicadorFiscalFilial = value;
                    this.RaiseDataMemberChanged("IndicadorFiscalFilial");
				}
			}
		}

        /// <summary>
        /// Nullable INDICADOR_FISCAL_TERCEIRO column with Display Order 13. Its map entry is the
        /// last one appended before the list is returned.
        /// </summary>
        private System.Nullable<int> _IndicadorFiscalTerceiro;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.INDICADOR_FISCAL_TERCEIRO
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.INDICADOR_FISCAL_TERCEIRO")]
		[DataMember(Name="IndicadorFiscalTerceiro", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.INDICADOR_FISCAL_TERCEIRO]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Indicador Fiscal Terceiro", AutoGenerateField=true, Description="", Order=13)]
		[RoundtripOriginal()]
		public System.Nullable<int> IndicadorFiscalTerceiro
		{
			get
			{
				return this._IndicadorFiscalTerceiro;
			}
			set
			{
				if(this._IndicadorFiscalTerceiro != value)
				{
				    this.ValidateProperty("IndicadorFiscalTerceiro",value);
                    this.RaiseDataMemberChanging("IndicadorFiscalTerceiro");
					this._IndicadorFiscalTerceiro = value;
                    this.RaiseDataMemberChanged("IndicadorFiscalTerceiro");
				}
			}
		}

        /// <summary>
        /// Nullable MATERIAL column with Display Order 14. The property name and the display name
        /// are the same word, and the map target is that word in upper case.
        /// </summary>
        private System.Nullable<int> _Material;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.MATERIAL
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.MATERIAL")]
		[DataMember(Name="Material", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.MATERIAL]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Material", AutoGenerateField=true, Description="", Order=14)]
		[RoundtripOriginal()]
		public System.Nullable<int> Material
		{
			get
			{
				return this._Material;
			}
			set
			{
				if(this._Material != value)
				{
				    this.ValidateProperty("Material",value);
                    // The changing notice carries the literal "Material". Any listener that
                    // filters by property name must match this exact string.
                    this.RaiseDataMemberChanging("Material");
					this._Material = value;
                    this.RaiseDataMemberChanged("Material");
				}
			}
		}

        /// <summary>
        /// Nullable MATRIZ_FISCAL column with Display Order 15. It is stored independently of
        /// UfMatrizFiscal; no setter here keeps the two in step.
        /// </summary>
        private System.Nullable<int> _MatrizFiscal;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.MATRIZ_FISCAL
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.MATRIZ_FISCAL")]
		[DataMember(Name="MatrizFiscal", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.MATRIZ_FISCAL]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Matriz Fiscal", AutoGenerateField=true, Description="", Order=15)]
		[RoundtripOriginal()]
		public System.Nullable<int> MatrizFiscal
		{
			get
			{
				return this._MatrizFiscal;
			}
			set
			{
				if(this._MatrizFiscal != value)
				{
				    this.ValidateProperty("MatrizFiscal",value);
                    this.RaiseDataMemberChanging("MatrizFiscal");
					this._MatrizFiscal = value;
                    this.RaiseDataMemberChanged("MatrizFiscal");
				}
			}
		}

        /// <summary>
        /// Nullable NATUREZA_ENTRADA column with Display Order 16. It is separate from
        /// NaturezaSaida, and each has its own validation call and its own state rule.
        /// </summary>
        private System.Nullable<int> _NaturezaEntrada;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.NATUREZA_ENTRADA
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.NATUREZA_ENTRADA")]
		[DataMember(Name="NaturezaEntrada", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.NATUREZA_ENTRADA]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Natureza Entrada", AutoGenerateField=true, Description="", Order=16)]
		[RoundtripOriginal()]
		public System.Nullable<int> NaturezaEntrada
		{
			get
			{
				return this._NaturezaEntrada;
			}
			set
			{
				if(this._NaturezaEntrada != value)
				{
				    this.ValidateProperty("NaturezaEntrada",value);
                    this.RaiseDataMemberChanging("NaturezaEntrada");
					this._NaturezaEntrada = value;
                    this.RaiseDataMemberChanged("NaturezaEntrada");
				}
			}
		}

        /// <summary>
        /// Nullable NATUREZA_SAIDA column with Display Order 17. Like every column here it carries
        /// RoundtripOriginal, so RIA Services sends the originally loaded value back to the server
        /// along with the current one on update.
        /// </summary>
        private System.Nullable<int> _NaturezaSaida;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.NATUREZA_SAIDA
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.NATUREZA_SAIDA")]
		[DataMember(Name="NaturezaSaida", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.NATUREZA_SAIDA]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Natureza Saida", AutoGenerateField=true, Description="", Order=17)]
		[RoundtripOriginal()]
		public System.Nullable<int> NaturezaSaida
		{
			get
			{
				return this._NaturezaSaida;
			}
			set
			{
				if(this._NaturezaSaida != value)
				{
				    this.ValidateProperty("NaturezaSaida",value);
                    this.RaiseDataMemberChanging("NaturezaSaida");
					this._NaturezaSaida = value;
                    this.RaiseDataMemberChanged("NaturezaSaida");
				}
			}
		}

        /// <summary>
        /// Nullable NOME_CLIFOR column with Display Order 18. It is typed int? and configured as a
        /// numeric text box, so it holds a number and can never hold text.
        /// </summary>
        private System.Nullable<int> _NomeClifor;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.NOME_CLIFOR
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.NOME_CLIFOR")]
		[DataMember(Name="NomeClifor", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.NOME_CLIFOR]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Nome Clifor", AutoGenerateField=true, Description="", Order=18)]
		[RoundtripOriginal()]
		public System.Nullable<int> NomeClifor
		{
			get
			{
				return this._NomeClifor;
			}
			set
			{
				if(this._NomeClifor != value)
				{
				    this.ValidateProperty("NomeClifor",value);
                    this.RaiseDataMemberChanging("NomeClifor");
					this._NomeClifor = value;
                    this.RaiseDataMemberChanged("NomeClifor");
				}
			}
		}

        /// <summary>
        /// Nullable IXRANO column with Display Order 19. It has the same 12:0 integer shape and
        /// guarded setter as its neighbours.
        /// </summary>
        private System.Nullable<int> _Ixrano;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.IXRANO
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.IXRANO")]
		[DataMember(Name="Ixrano", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.IXRANO]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Ixrano", AutoGenerateField=true, Description="", Order=19)]
		[RoundtripOriginal()]
		public System.Nullable<int> Ixrano
		{
			get
			{
				return this._Ixrano;
			}
			set
			{
				if(this._Ixrano != value)
				{
				    this.ValidateProperty("Ixrano",value);
                    this.RaiseDataMemberChanging("Ixrano");
					this._Ixrano = value;
                    this.RaiseDataMemberChanged("Ixrano");
				}
			}
		}

        /// <summary>
        /// Nullable PRODUTO column with Display Order 20. It is the third map entry appended in
        /// CreateMetaDataMaps.
        /// </summary>
        private System.Nullable<int> _Produto;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.PRODUTO
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.PRODUTO")]
		[DataMember(Name="Produto", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.PRODUTO]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Produto", AutoGenerateField=true, Description="", Order=20)]
		[RoundtripOriginal()]
		public System.Nullable<int> Produto
		{
			get
			{
				return this._Produto;
			}
			set
			{
				if(this._Produto != value)
				{
				    this.ValidateProperty("Produto",value);
                    this.RaiseDataMemberChanging("Produto");
					this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
				}
			}
		}

        /// <summary>
        /// Nullable TIPO_TRIBUTACAO column with Display Order 21. Like every column's, its
        /// attribute string sets ExcludedAsFilter[false] and a FilterDataKey equal to its own
        /// EdmKey.
        /// </summary>
        private System.Nullable<int> _TipoTributacao;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.TIPO_TRIBUTACAO
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.TIPO_TRIBUTACAO")]
		[DataMember(Name="TipoTributacao", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.TIPO_TRIBUTACAO]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Tipo Tributacao", AutoGenerateField=true, Description="", Order=21)]
		[RoundtripOriginal()]
		public System.Nullable<int> TipoTributacao
		{
			get
			{
				return this._TipoTributacao;
			}
			set
			{
				if(this._TipoTributacao != value)
				{
				    this.ValidateProperty("TipoTributacao",value);
                    this.RaiseDataMemberChanging("TipoTributacao");
					this._TipoTributacao = value;
                    this.RaiseDataMemberChanged("TipoTributacao");
				}
			}
		}

        /// <summary>
        /// Nullable TRIBUT_ORIGEM column with Display Order 22. Its attribute string matches its
        /// neighbours' except for the column name.
        /// </summary>
        private System.Nullable<int> _TributOrigem;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.TRIBUT_ORIGEM
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.TRIBUT_ORIGEM")]
		[DataMember(Name="TributOrigem", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.TRIBUT_ORIGEM]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Tribut Origem", AutoGenerateField=true, Description="", Order=22)]
		[RoundtripOriginal()]
		public System.Nullable<int> TributOrigem
		{
			get
			{
				return this._TributOrigem;
			}
			set
			{
				if(this._TributOrigem != value)
				{
				    this.ValidateProperty("TributOrigem",value);
                    this.RaiseDataMemberChanging("TributOrigem");
					this._TributOrigem = value;
                    this.RaiseDataMemberChanged("TributOrigem");
				}
			}
		}

        /// <summary>
        /// Nullable UF column with Display Order 23. It is the first map entry appended by
        /// CreateMetaDataMaps.
        /// </summary>
        private System.Nullable<int> _Uf;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.UF
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.UF")]
		[DataMember(Name="Uf", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.UF]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Uf", AutoGenerateField=true, Description="", Order=23)]
		[RoundtripOriginal()]
		public System.Nullable<int> Uf
		{
			get
			{
				return this._Uf;
			}
			set
			{
				if(this._Uf != value)
				{
				    // Validation runs against the name "Uf" only. It is never called for
				    // UfMatrizFiscal when this value changes, even though the names overlap.
				    this.ValidateProperty("Uf",value);
                    this.RaiseDataMemberChanging("Uf");
					this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
				}
			}
		}

        /// <summary>
        /// Nullable UF_MATRIZ_FISCAL column, last in display order at 24. It is stored
        /// independently of both Uf and MatrizFiscal despite the shared name parts.
        /// </summary>
        private System.Nullable<int> _UfMatrizFiscal;
		/// <summary>
		/// POS9531.CTB_EXCECAO_PARAMETROS_TIPO.UF_MATRIZ_FISCAL
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_PARAMETROS_TIPO.UF_MATRIZ_FISCAL")]
		[DataMember(Name="UfMatrizFiscal", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_PARAMETROS_TIPO.UF_MATRIZ_FISCAL]")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Uf Matriz Fiscal", AutoGenerateField=true, Description="", Order=24)]
		[RoundtripOriginal()]
		public System.Nullable<int> UfMatrizFiscal
		{
			get
			{
				return this._UfMatrizFiscal;
			}
			set
			{
				if(this._UfMatrizFiscal != value)
				{
				    this.ValidateProperty("UfMatrizFiscal",value);
                    this.RaiseDataMemberChanging("UfMatrizFiscal");
					this._UfMatrizFiscal = value;
                    this.RaiseDataMemberChanged("UfMatrizFiscal");
				}
			}
		}  
		#endregion

        #region Extended Properties
				
		/// <summary>
		/// Local copy of the key, serialized under the contract name EntityKeyLocalRelation rather
		/// than its property name. Once filled, it no longer follows changes to IdExcecaoImposto.
		/// </summary>
		private int _TemporaryIdExcecaoImposto;

		[XmlAttribute()]
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Excecao Imposto (Tmp)", Description="Temporary Key", AutoGenerateField=false, Order=10)]
		public int TemporaryIdExcecaoImposto
		{
			get
			{
				// Reading can write. If the IsNullOrEmpty check reports the field empty and the
				// key is 42, this read stores and returns 42. Later reads keep returning 42 after
				// the key changes, unless the check again reports the field empty.
				if (this._TemporaryIdExcecaoImposto.IsNullOrEmpty())
				{
					this._TemporaryIdExcecaoImposto = this._IdExcecaoImposto;
				}
				return this._TemporaryIdExcecaoImposto;
			}
			set
			{
				// Writes here skip validation and raise no notifications, unlike the column
				// setters. Bindings are not told when the temporary key changes.
				if (this._TemporaryIdExcecaoImposto != value)
				{
					this._TemporaryIdExcecaoImposto = value;
				}
			}
		}
        
        /// <summary>
        /// Reference to the parent entity. The association joins IdExcecaoImposto on this side to
        /// IdExcecaoImposto on the parent and marks this side as the foreign key. The Include
        /// attribute tells RIA Services to return the associated parent with this entity.
        /// </summary>
        private CtbExcecaoImposto _CtbExcecaoImposto;
		[XmlIgnore()]
		[DataMember(Name="CtbExcecaoImposto", EmitDefaultValue=true)]
		[Include()]
		[SoapIgnore()]
		[XmlAttribute()]
		[Association ("FK_CtbExcecaoImposto_CtbExcecaoParametrosTipo", "IdExcecaoImposto", "IdExcecaoImposto", IsForeignKey = true)]
		[Display(AutoGenerateField = false)]
		public CtbExcecaoImposto CtbExcecaoImposto
		{
			get
			{
				return this._CtbExcecaoImposto;
			}
			set
			{
				// Assigning the parent raises only RaisePropertyChanged, not the changing and
				// changed pair used by the columns. It does not copy the parent's key into
				// IdExcecaoImposto, so the two must be kept consistent by whoever assigns them.
				if(this._CtbExcecaoImposto != value)
				{
					this._CtbExcecaoImposto = value;
					this.RaisePropertyChanged("CtbExcecaoImposto");
				}
			}
		}

		/// <summary>
		/// Extends the base Entity's metadata with this table. It reuses the entry the base already
		/// lists for the qualified set name, or creates one, then appends one property map per
		/// column property.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() 
		{
			EdmEntityMetaData edmEntityMetaData;
			List<EdmEntityMetaData> edmEntityMetaDataList = base.CreateMetaDataMaps();
			// FirstOrDefault returns null when the base list has no entry for this set, which the
			// next check handles. If several entries match, only the first receives the maps.
			edmEntityMetaData = edmEntityMetaDataList.Where(e => e.QualifiedEntitySetName == "POS9531.CTB_EXCECAO_PARAMETROS_TIPO").FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				// CheckExistence false and the EDM type are set only on a newly created entry. An
				// entry found in the base list keeps whatever settings it already had.
				edmEntityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO), QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO" };
				edmEntityMetaDataList.Add(edmEntityMetaData);
			}
			// Maps are appended without checking for existing ones, so each call adds all 24
			// entries to the chosen entry. A column property added to the class gets no mapping
			// from this method unless it also gets its own line here.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Uf", Target = "UF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ixrano", Target = "IXRANO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Material", Target = "MATERIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodFilial", Target = "COD_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCest", Target = "CODIGO_CEST", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoItem", Target = "CODIGO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NomeClifor", Target = "NOME_CLIFOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MatrizFiscal", Target = "MATRIZ_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TributOrigem", Target = "TRIBUT_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ClassifFiscal", Target = "CLASSIF_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicadorCfop", Target = "INDICADOR_CFOP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NaturezaSaida", Target = "NATUREZA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoTributacao", Target = "TIPO_TRIBUTACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdExcecaoGrupo", Target = "ID_EXCECAO_GRUPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NaturezaEntrada", Target = "NATUREZA_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UfMatrizFiscal", Target = "UF_MATRIZ_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CtbTipoOperacao", Target = "CTB_TIPO_OPERACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodMunicipioIbge", Target = "COD_MUNICIPIO_IBGE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			// The only entry with IsKey true, and the only one that sets TargetKeyName, which it
			// leaves empty.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdExcecaoImposto", Target = "ID_EXCECAO_IMPOSTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFiscalOperacao", Target = "CODIGO_FISCAL_OPERACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			// Each target is the column name upper-cased with underscores, for example
			// DataParaTransferencia becomes DATA_PARA_TRANSFERENCIA. Each pair is written out
			// explicitly here and is not derived from the property name.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicadorFiscalFilial", Target = "INDICADOR_FISCAL_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicadorFiscalTerceiro", Target = "INDICADOR_FISCAL_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_PARAMETROS_TIPO", RelationPropertyName = "CTB_EXCECAO_PARAMETROS_TIPO" });
			// Returns the same list the base produced, now holding this table's entry, so callers
			// get the base and derived mappings together.
			return edmEntityMetaDataList;
		}


		#region Events Methods

		public void OnAfterAdd()
		{

		}

		public void OnBeforeDelete()
		{

		}

		#endregion

		#endregion

 		#region Context Methods

		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		#endregion
		
		#region UI Logic

        /// <summary>
        /// UI state object for ClassifFiscal. It is excluded from data-contract and XML
        /// serialization, so it never travels with the entity, and it stays null until something
        /// assigns it.
        /// </summary>
        private VisualStateRule _ClassifFiscalStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ClassifFiscalStateRule
        {
            get { return _ClassifFiscalStateRule; }
            set
            {
                // A new rule is stored only when it differs by != from the current one. It is then
                // announced through RaisePropertyChanged under its own name, and no validation
                // runs for UI state.
                if (_ClassifFiscalStateRule != value)
                {
                    this._ClassifFiscalStateRule = value;
                    this.RaisePropertyChanged("ClassifFiscalStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for CodFilial, linked to the column by name only; nothing here ties the rule to
        /// the column's value.
        /// </summary>
        private VisualStateRule _CodFilialStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodFilialStateRule
        {
            get { return _CodFilialStateRule; }
            set
            {
                if (_CodFilialStateRule != value)
                {
                    this._CodFilialStateRule = value;
                    this.RaisePropertyChanged("CodFilialStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for CodigoCest. Setting it never changes CodigoCest itself or raises that
        /// column's notifications.
        /// </summary>
        private VisualStateRule _CodigoCestStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoCestStateRule
        {
            get { return _CodigoCestStateRule; }
            set
            {
                if (_CodigoCestStateRule != value)
                {
                    this._CodigoCestStateRule = value;
                    this.RaisePropertyChanged("CodigoCestStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for CodigoFiscalOperacao. It is not serialized, so a server round trip does not
        /// bring it back.
        /// </summary>
        private VisualStateRule _CodigoFiscalOperacaoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoFiscalOperacaoStateRule
        {
            get { return _CodigoFiscalOperacaoStateRule; }
            set
            {
                if (_CodigoFiscalOperacaoStateRule != value)
                {
                    this._CodigoFiscalOperacaoStateRule = value;
                    this.RaisePropertyChanged("CodigoFiscalOperacaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for CodigoItem, with the same compare, store and announce setter as the other
        /// rules.
        /// </summary>
        private VisualStateRule _CodigoItemStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoItemStateRule
        {
            get { return _CodigoItemStateRule; }
            set
            {
                if (_CodigoItemStateRule != value)
                {
                    this._CodigoItemStateRule = value;
                    this.RaisePropertyChanged("CodigoItemStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for CodMunicipioIbge. Rules are declared alphabetically by column, independent
        /// of Display Order.
        /// </summary>
        private VisualStateRule _CodMunicipioIbgeStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodMunicipioIbgeStateRule
        {
            get { return _CodMunicipioIbgeStateRule; }
            set
            {
                if (_CodMunicipioIbgeStateRule != value)
                {
                    this._CodMunicipioIbgeStateRule = value;
                    this.RaisePropertyChanged("CodMunicipioIbgeStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for CtbTipoOperacao; it starts null on every new or deserialized instance.
        /// </summary>
        private VisualStateRule _CtbTipoOperacaoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CtbTipoOperacaoStateRule
        {
            get { return _CtbTipoOperacaoStateRule; }
            set
            {
                if (_CtbTipoOperacaoStateRule != value)
                {
                    this._CtbTipoOperacaoStateRule = value;
                    this.RaisePropertyChanged("CtbTipoOperacaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for DataParaTransferencia, the date column; the rule type is the same as for
        /// the integer columns.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for IdExcecaoGrupo. Assigning an equal rule raises no notification.
        /// </summary>
        private VisualStateRule _IdExcecaoGrupoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdExcecaoGrupoStateRule
        {
            get { return _IdExcecaoGrupoStateRule; }
            set
            {
                if (_IdExcecaoGrupoStateRule != value)
                {
                    this._IdExcecaoGrupoStateRule = value;
                    this.RaisePropertyChanged("IdExcecaoGrupoStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for the key column IdExcecaoImposto. There is no rule for
        /// TemporaryIdExcecaoImposto or for the parent reference.
        /// </summary>
        private VisualStateRule _IdExcecaoImpostoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdExcecaoImpostoStateRule
        {
            get { return _IdExcecaoImpostoStateRule; }
            set
            {
                if (_IdExcecaoImpostoStateRule != value)
                {
                    this._IdExcecaoImpostoStateRule = value;
                    this.RaisePropertyChanged("IdExcecaoImpostoStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for IndicadorCfop, announced only through the general property-changed notice.
        /// </summary>
        private VisualStateRule _IndicadorCfopStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IndicadorCfopStateRule
        {
            get { return _IndicadorCfopStateRule; }
            set
            {
                if (_IndicadorCfopStateRule != value)
                {
                    this._IndicadorCfopStateRule = value;
                    this.RaisePropertyChanged("IndicadorCfopStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for IndicadorFiscalFilial; independent of the rule for IndicadorFiscalTerceiro.
        /// </summary>
        private VisualStateRule _IndicadorFiscalFilialStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IndicadorFiscalFilialStateRule
        {
            get { return _IndicadorFiscalFilialStateRule; }
            set
            {
                if (_IndicadorFiscalFilialStateRule != value)
                {
                    this._IndicadorFiscalFilialStateRule = value;
                    this.RaisePropertyChanged("IndicadorFiscalFilialStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for IndicadorFiscalTerceiro. Like the other rules, this value is not validated.
        /// </summary>
        private VisualStateRule _IndicadorFiscalTerceiroStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IndicadorFiscalTerceiroStateRule
        {
            get { return _IndicadorFiscalTerceiroStateRule; }
            set
            {
                if (_IndicadorFiscalTerceiroStateRule != value)
                {
                    this._IndicadorFiscalTerceiroStateRule = value;
                    this.RaisePropertyChanged("IndicadorFiscalTerceiroStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for Material. The rule's notification name is "MaterialStateRule", not
        /// "Material".
        /// </summary>
        private VisualStateRule _MaterialStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule MaterialStateRule
        {
            get { return _MaterialStateRule; }
            set
            {
                if (_MaterialStateRule != value)
                {
                    this._MaterialStateRule = value;
                    this.RaisePropertyChanged("MaterialStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for MatrizFiscal, kept separate from the rule for UfMatrizFiscal.
        /// </summary>
        private VisualStateRule _MatrizFiscalStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule MatrizFiscalStateRule
        {
            get { return _MatrizFiscalStateRule; }
            set
            {
                if (_MatrizFiscalStateRule != value)
                {
                    this._MatrizFiscalStateRule = value;
                    this.RaisePropertyChanged("MatrizFiscalStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for NaturezaEntrada, separate from the rule for NaturezaSaida.
        /// </summary>
        private VisualStateRule _NaturezaEntradaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NaturezaEntradaStateRule
        {
            get { return _NaturezaEntradaStateRule; }
            set
            {
                if (_NaturezaEntradaStateRule != value)
                {
                    this._NaturezaEntradaStateRule = value;
                    this.RaisePropertyChanged("NaturezaEntradaStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for NaturezaSaida; replaced only when != reports a difference.
        /// </summary>
        private VisualStateRule _NaturezaSaidaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NaturezaSaidaStateRule
        {
            get { return _NaturezaSaidaStateRule; }
            set
            {
                if (_NaturezaSaidaStateRule != value)
                {
                    this._NaturezaSaidaStateRule = value;
                    this.RaisePropertyChanged("NaturezaSaidaStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for NomeClifor, excluded from both serializers like every rule here.
        /// </summary>
        private VisualStateRule _NomeCliforStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NomeCliforStateRule
        {
            get { return _NomeCliforStateRule; }
            set
            {
                if (_NomeCliforStateRule != value)
                {
                    this._NomeCliforStateRule = value;
                    this.RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for Ixrano, paired with that column by name only.
        /// </summary>
        private VisualStateRule _IxranoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IxranoStateRule
        {
            get { return _IxranoStateRule; }
            set
            {
                if (_IxranoStateRule != value)
                {
                    this._IxranoStateRule = value;
                    this.RaisePropertyChanged("IxranoStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for Produto, with no effect on the Produto value.
        /// </summary>
        private VisualStateRule _ProdutoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ProdutoStateRule
        {
            get { return _ProdutoStateRule; }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for TipoTributacao. Clearing it to null raises a notification when a rule was
        /// set.
        /// </summary>
        private VisualStateRule _TipoTributacaoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TipoTributacaoStateRule
        {
            get { return _TipoTributacaoStateRule; }
            set
            {
                if (_TipoTributacaoStateRule != value)
                {
                    this._TipoTributacaoStateRule = value;
                    this.RaisePropertyChanged("TipoTributacaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for TributOrigem, declared in the same position as its column among the data
        /// properties.
        /// </summary>
        private VisualStateRule _TributOrigemStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TributOrigemStateRule
        {
            get { return _TributOrigemStateRule; }
            set
            {
                if (_TributOrigemStateRule != value)
                {
                    this._TributOrigemStateRule = value;
                    this.RaisePropertyChanged("TributOrigemStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for Uf, separate from the rule for UfMatrizFiscal.
        /// </summary>
        private VisualStateRule _UfStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule UfStateRule
        {
            get { return _UfStateRule; }
            set
            {
                if (_UfStateRule != value)
                {
                    this._UfStateRule = value;
                    this.RaisePropertyChanged("UfStateRule");
                }
            }
        }
        
        /// <summary>
        /// UI state for UfMatrizFiscal. This last rule completes one rule for each of the 24 column
        /// properties.
        /// </summary>
        private VisualStateRule _UfMatrizFiscalStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule UfMatrizFiscalStateRule
        {
            get { return _UfMatrizFiscalStateRule; }
            set
            {
                if (_UfMatrizFiscalStateRule != value)
                {
                    this._UfMatrizFiscalStateRule = value;
                    this.RaisePropertyChanged("UfMatrizFiscalStateRule");
                }
            }
        }
		#endregion
	}
}
