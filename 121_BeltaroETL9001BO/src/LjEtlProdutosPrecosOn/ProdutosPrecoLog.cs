/*
 * Holds one row of the PRODUTOS_PRECO_LOG entity set as a serializable domain entity. A
 * price-table code, a product and an activation date form the key, and the other members carry
 * Preco and PrecoLiquido decimals, a promotion window with PromocaoDesconto, entry and transfer
 * dates and a one-character Processado value. Every data property setter takes the same path:
 * compare with the stored field, call ValidateProperty with the new value, raise the changing
 * notification, store the value, then raise the changed notification. The ProdutosPrecos reference
 * links the row to its parent through the CodigoTabPreco and Produto pair. CreateMetaDataMaps ties
 * each property to its column, and the StateRule properties hold per-field VisualStateRule objects
 * that are kept out of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn
{
	/// <summary>
    /// Este tipo expõe a entidade de domínio ProdutosPrecoLog.
    /// </summary>
    [DataContract(IsReference = false, Name = "ProdutosPrecoLog")]
    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS_PRECO_LOG.CODIGO_TAB_PRECO,PRODUTOS_PRECO_LOG.DATA_ATIVACAO,PRODUTOS_PRECO_LOG.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PRODUTOS_PRECO_LOG as #Alias#  where #Alias#.CODIGO_TAB_PRECO == #ParentAlias#.CODIGO_TAB_PRECO && #Alias#.PRODUTO == #ParentAlias#.PRODUTO];EdmEntityName[PRODUTOS_PRECO_LOG];EdmParentEntityName[PRODUTOS_PRECOS];IsIQueryable[true]")]
    [Serializable]
    public class ProdutosPrecoLog: Entity
    {
        #region Atributos
        
        /// <summary>
        /// These are the backing fields for the data properties. The setters write them only after
        /// validation and the changing notification, so code in this class that assigns a field
        /// directly skips validation and both notifications. _CodigoTabPreco and _Produto can hold
        /// null until their getters first run, because the getters store string.Empty back when
        /// IsNullOrEmpty reports them empty.
        /// </summary>
        private string _CodigoTabPreco;
        /// <summary>
        /// _DataAtivacao and _DataDigitacao are non-nullable, so a new instance starts at
        /// DateTime.MinValue rather than null. Assigning DateTime.MinValue through the setter on a
        /// fresh instance is therefore a no-op and raises nothing.
        /// </summary>
        private DateTime _DataAtivacao;
        private DateTime _DataDigitacao;
        /// <summary>
        /// The nullable date and decimal fields start as null, which is a valid stored state for
        /// each of them. Their setters use lifted != comparisons, so assigning null when the field
        /// is already null counts as no change.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        private DateTime? _FimPromocao;
        private DateTime? _InicioPromocao;
        private decimal? _Preco1;
        private decimal? _Preco2;
        private decimal? _Preco3;
        private decimal? _Preco4;
        private decimal? _PrecoLiquido1;
        private decimal? _PrecoLiquido2;
        private decimal? _PrecoLiquido3;
        private decimal? _PrecoLiquido4;
        private string _Processado;
        private string _Produto;
        private decimal? _PromocaoDesconto;
        /// <summary>
        /// The parent ProdutosPrecos row is held apart from the CodigoTabPreco and Produto fields.
        /// Assigning it copies neither key value into this entity, and changing the key fields does
        /// not clear it.
        /// </summary>
        private ProdutosPrecos _ProdutosPrecos;
        
        /// <summary>
        /// These fields hold one VisualStateRule per data property, 17 in all. They are not data
        /// members, and each one starts as null on a new instance.
        /// </summary>
        private VisualStateRule _CodigoTabPrecoStateRule;
        private VisualStateRule _DataAtivacaoStateRule;
        private VisualStateRule _DataDigitacaoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _FimPromocaoStateRule;
        private VisualStateRule _InicioPromocaoStateRule;
        private VisualStateRule _Preco1StateRule;
        private VisualStateRule _Preco2StateRule;
        private VisualStateRule _Preco3StateRule;
        private VisualStateRule _Preco4StateRule;
        private VisualStateRule _PrecoLiquido1StateRule;
        private VisualStateRule _PrecoLiquido2StateRule;
        private VisualStateRule _PrecoLiquido3StateRule;
        private VisualStateRule _PrecoLiquido4StateRule;
        private VisualStateRule _ProcessadoStateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _PromocaoDescontoStateRule;
		#endregion
		
        #region Propriedades
		
		/// <summary>
		/// This is the first of the three key properties; KeyAttribute also appears on DataAtivacao
		/// and Produto. The three match the class's PrimaryKeys list and the three IsKey maps in
		/// CreateMetaDataMaps. IsRequired on the DataMember makes DataContractSerializer reject a
		/// payload that lacks this member. BeltaroStringLength(2) and Precision[2:0] size the value
		/// to two characters.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodigoTabPreco")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.CODIGO_TAB_PRECO")]
		[DisplayAttribute(Name = "Codigo Tab Preco", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.CODIGO_TAB_PRECO]")]
		[EditableAttribute(true), XmlAttribute, KeyAttribute(), BeltaroStringLength(2)]
		public String CodigoTabPreco
		{
			// When IsNullOrEmpty reports the field as empty, the getter writes string.Empty into
			// the field and returns it. Example, with IsNullOrEmpty true for null: on a new
			// instance the field is null, the first read returns "" and leaves the field as "".
			// After that, setting "" fails the setter's != check and raises no notifications.
			get { return (_CodigoTabPreco.IsNullOrEmpty() ? _CodigoTabPreco = string.Empty : _CodigoTabPreco); }
			set 
			{
				// The setter compares against the raw field, not the getter's result. Assigning
				// string.Empty while the field is still null therefore counts as a change and runs
				// validation and both notifications. String != is ordinal and case-sensitive, so
				// replacing "ab" with "AB" is also a change.
				if(_CodigoTabPreco != value)
				{
					// Validation receives the incoming value before anything is stored. If
					// ValidateProperty throws, the field keeps its old value and neither
					// notification is raised.
					ValidateProperty("CodigoTabPreco", value); 
					// The changing notification fires while the field still holds the old value,
					// so anything that reads CodigoTabPreco during it sees the previous key.
					RaiseDataMemberChanging("CodigoTabPreco");
													
					_CodigoTabPreco = value; 
					// This notification fires only after the store, so a listener that reads the
					// property here gets the new key.
					RaiseDataMemberChanged("CodigoTabPreco");
				}
			}
		}
		
		/// <summary>
		/// This is the second key component. Its FunctionalPoint string is the only one in this
		/// class with IsAutomaticSequency[true], and DataFormatString[d] shows the value as a short
		/// date.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataAtivacao")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.DATA_ATIVACAO")]
		[DisplayAttribute(Name = "Data Ativacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.DATA_ATIVACAO]")]
		[EditableAttribute(true), XmlAttribute, KeyAttribute()]
		public DateTime DataAtivacao
		{
			get { return _DataAtivacao; }
			set 
			{
				// DateTime != compares ticks and ignores Kind. Assigning a value with the same
				// ticks but a different Kind is treated as no change, so the stored Kind stays as
				// it was.
				if(_DataAtivacao != value)
				{
					// The DataMember is IsRequired and the type is non-nullable, so a row whose
					// date was never assigned still serializes DateTime.MinValue. Validation runs
					// only when a differing value is assigned.
					ValidateProperty("DataAtivacao", value); 
					RaiseDataMemberChanging("DataAtivacao");
													
					_DataAtivacao = value; 
					RaiseDataMemberChanged("DataAtivacao");
				}
			}
		}
		
		/// <summary>
		/// DataDigitacao is required like the keys but is not part of the key. It is absent from
		/// the PrimaryKeys list and is mapped with IsKey = false.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataDigitacao")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.DATA_DIGITACAO")]
		[DisplayAttribute(Name = "Data Digitacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.DATA_DIGITACAO]")]
		[EditableAttribute(true), XmlAttribute]
		public DateTime DataDigitacao
		{
			get { return _DataDigitacao; }
			set 
			{
				// Re-assigning the date that is already stored returns before ValidateProperty, so
				// an unchanged value is never revalidated.
				if(_DataDigitacao != value)
				{
					ValidateProperty("DataDigitacao", value); 
					RaiseDataMemberChanging("DataDigitacao");
													
					_DataDigitacao = value; 
					RaiseDataMemberChanged("DataDigitacao");
				}
			}
		}
		
		/// <summary>
		/// This is an optional date. It has no BeltaroRequired, no IsRequired on its DataMember,
		/// and IsNull[true] in its metadata, so null is a valid stored state.
		/// </summary>
		[DataMember(Name = "DataParaTransferencia")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.DATA_PARA_TRANSFERENCIA")]
		[DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.DATA_PARA_TRANSFERENCIA]")]
		[EditableAttribute(true), XmlAttribute]
		public Nullable<DateTime> DataParaTransferencia
		{
			get { return _DataParaTransferencia; }
			set 
			{
				// With lifted != on DateTime?, null to null is no change, while null to a date or
				// a date to null is a change, and two dates compare by ticks. Example: with null
				// stored, assigning null does nothing, and assigning any date runs validation and
				// both notifications.
				if(_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value); 
					RaiseDataMemberChanging("DataParaTransferencia");
													
					_DataParaTransferencia = value; 
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// FimPromocao and InicioPromocao are each set on their own. No code in this class compares
		/// the two dates or checks them against PromocaoDesconto.
		/// </summary>
		[DataMember(Name = "FimPromocao")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.FIM_PROMOCAO")]
		[DisplayAttribute(Name = "Fim Promocao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.FIM_PROMOCAO]")]
		[EditableAttribute(true), XmlAttribute]
		public Nullable<DateTime> FimPromocao
		{
			get { return _FimPromocao; }
			set 
			{
				if(_FimPromocao != value)
				{
					// The same name literal goes to ValidateProperty and to both notifications.
					// Renaming the property without updating all three leaves them naming a
					// property that no longer exists.
					ValidateProperty("FimPromocao", value); 
					RaiseDataMemberChanging("FimPromocao");
													
					_FimPromocao = value; 
					RaiseDataMemberChanged("FimPromocao");
				}
			}
		}
		
		/// <summary>
		/// This is nullable with no required attributes, so a row may carry an end date with no
		/// start, a start with no end, or neither.
		/// </summary>
		[DataMember(Name = "InicioPromocao")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.INICIO_PROMOCAO")]
		[DisplayAttribute(Name = "Inicio Promocao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.INICIO_PROMOCAO]")]
		[EditableAttribute(true), XmlAttribute]
		public Nullable<DateTime> InicioPromocao
		{
			get { return _InicioPromocao; }
			set 
			{
				if(_InicioPromocao != value)
				{
					ValidateProperty("InicioPromocao", value); 
					RaiseDataMemberChanging("InicioPromocao");
													
					_InicioPromocao = value; 
					RaiseDataMemberChanged("InicioPromocao");
				}
			}
		}
		
		/// <summary>
		/// PrecoLiquido1 to PrecoLiquido4 share one layout: Precision[14:2] and
		/// DataFormatString[N2]. N2 shows two decimals, so a stored 12.5 displays as 12.50 in the
		/// current culture's format; this property does not round the stored decimal.
		/// </summary>
		[DataMember(Name = "PrecoLiquido1")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO_LIQUIDO1")]
		[DisplayAttribute(Name = "Preco Liquido1", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO_LIQUIDO1]")]
		[EditableAttribute(true), XmlAttribute]
		public Nullable<decimal> PrecoLiquido1
		{
			get { return _PrecoLiquido1; }
			set 
			{
				// Decimal equality ignores scale. With 10.0 stored, assigning 10.00 is not a
				// change, so the field keeps 10.0 and no notification is raised. Going from null
				// to 0 is a change, because lifted != treats null and 0 as different.
				if(_PrecoLiquido1 != value)
				{
					ValidateProperty("PrecoLiquido1", value); 
					RaiseDataMemberChanging("PrecoLiquido1");
													
					_PrecoLiquido1 = value; 
					RaiseDataMemberChanged("PrecoLiquido1");
				}
			}
		}
		
		/// <summary>
		/// The DisplayAttribute Order values run from 1 to 17 across the data properties. They
		/// place the four net prices (7 to 10) ahead of Preco1 to Preco4 (11 to 14), although the
		/// field declarations list the Preco fields first.
		/// </summary>
		[DataMember(Name = "PrecoLiquido2")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO_LIQUIDO2")]
		[DisplayAttribute(Name = "Preco Liquido2", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO_LIQUIDO2]")]
		[EditableAttribute(true), XmlAttribute]
		public Nullable<decimal> PrecoLiquido2
		{
			get { return _PrecoLiquido2; }
			set 
			{
				if(_PrecoLiquido2 != value)
				{
					ValidateProperty("PrecoLiquido2", value); 
					RaiseDataMemberChanging("PrecoLiquido2");
													
					_PrecoLiquido2 = value; 
					RaiseDataMemberChanged("PrecoLiquido2");
				}
			}
		}
		
		[DataMember(Name = "PrecoLiquido3")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO_LIQUIDO3")]
		[DisplayAttribute(Name = "Preco Liquido3", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO_LIQUIDO3]")]
		[EditableAttribute(true), XmlAttribute]
		public Nullable<decimal> PrecoLiquido3
		{
			get { return _PrecoLiquido3; }
			set 
			{
				// Each PrecoLiquido setter stands alone. Changing one touches no other price, and
				// no code here derives a net price from a gross one.
				if(_PrecoLiquido3 != value)
				{
					ValidateProperty("PrecoLiquido3", value); 
					RaiseDataMemberChanging("PrecoLiquido3");
													
					_PrecoLiquido3 = value; 
					RaiseDataMemberChanged("PrecoLiquido3");
				}
			}
		}
		
		[DataMember(Name = "PrecoLiquido4")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO_LIQUIDO4")]
		[DisplayAttribute(Name = "Preco Liquido4", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO_LIQUIDO4]")]
		[EditableAttribute(true), XmlAttribute]
		public Nullable<decimal> PrecoLiquido4
		{
			get { return _PrecoLiquido4; }
			set 
			{
				if(_PrecoLiquido4 != value)
				{
					ValidateProperty("PrecoLiquido4", value); 
					RaiseDataMemberChanging("PrecoLiquido4");
													
					_PrecoLiquido4 = value; 
					// The changed notification is the last step. If a listener throws, the field
					// already holds the new value.
					RaiseDataMemberChanged("PrecoLiquido4");
				}
			}
		}
		
		/// <summary>
		/// Preco1 to Preco4 use the same Precision[14:2] and N2 layout as the net prices and take
		/// display orders 11 to 14.
		/// </summary>
		[DataMember(Name = "Preco1")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO1")]
		[DisplayAttribute(Name = "Preco1", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO1]")]
		[EditableAttribute(true), XmlAttribute]
		public Nullable<decimal> Preco1
		{
			get { return _Preco1; }
			set 
			{
				if(_Preco1 != value)
				{
					// ValidateProperty receives the decimal? value boxed to object. A null
					// assignment boxes to a null reference, so validation sees null rather than an
					// empty Nullable.
					ValidateProperty("Preco1", value); 
					RaiseDataMemberChanging("Preco1");
													
					_Preco1 = value; 
					RaiseDataMemberChanged("Preco1");
				}
			}
		}
		
		[DataMember(Name = "Preco2")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO2")]
		[DisplayAttribute(Name = "Preco2", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO2]")]
		[EditableAttribute(true), XmlAttribute]
		public Nullable<decimal> Preco2
		{
			get { return _Preco2; }
			set 
			{
				if(_Preco2 != value)
				{
					ValidateProperty("Preco2", value); 
					RaiseDataMemberChanging("Preco2");
													
					_Preco2 = value; 
					RaiseDataMemberChanged("Preco2");
				}
			}
		}
		
		[DataMember(Name = "Preco3")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO3")]
		[DisplayAttribute(Name = "Preco3", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO3]")]
		[EditableAttribute(true), XmlAttribute]
		public Nullable<decimal> Preco3
		{
			get { return _Preco3; }
			set 
			{
				if(_Preco3 != value)
				{
					ValidateProperty("Preco3", value); 
					RaiseDataMemberChanging("Preco3");
													
					_Preco3 = value; 
					RaiseDataMemberChanged("Preco3");
				}
			}
		}
		
		[DataMember(Name = "Preco4")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRECO4")]
		[DisplayAttribute(Name = "Preco4", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO4]")]
		[EditableAttribute(true), XmlAttribute]
		public Nullable<decimal> Preco4
		{
			get { return _Preco4; }
			set 
			{
				if(_Preco4 != value)
				{
					ValidateProperty("Preco4", value); 
					RaiseDataMemberChanging("Preco4");
													
					_Preco4 = value; 
					RaiseDataMemberChanged("Preco4");
				}
			}
		}
		
		/// <summary>
		/// This is a required single-character value, with BeltaroStringLength(1) and
		/// Precision[1:0]. Unlike the two string keys, it is not a key and has no empty-string
		/// fallback.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Processado")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PROCESSADO")]
		[DisplayAttribute(Name = "Processado", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PROCESSADO]")]
		[EditableAttribute(true), XmlAttribute, BeltaroStringLength(1)]
		public String Processado
		{
			// The getter returns the raw field. A new instance therefore reads null here until
			// something is assigned, even though BeltaroRequired is present.
			get { return _Processado; }
			set 
			{
				// The comparison is ordinal, so "s" and "S" are different values and each
				// assignment between them passes through validation.
				if(_Processado != value)
				{
					ValidateProperty("Processado", value); 
					RaiseDataMemberChanging("Processado");
													
					_Processado = value; 
					RaiseDataMemberChanged("Processado");
				}
			}
		}
		
		/// <summary>
		/// This is the third key component. Together with CodigoTabPreco it forms the pair that the
		/// ProdutosPrecos association and the class's SubQueryInfo clause use to match a parent
		/// row. BeltaroStringLength(12) limits it to 12 characters.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Produto")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PRODUTO")]
		[DisplayAttribute(Name = "Produto", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRODUTO]")]
		[EditableAttribute(true), XmlAttribute, KeyAttribute(), BeltaroStringLength(12)]
		public String Produto
		{
			// The same empty-string fallback as CodigoTabPreco applies here, so both association
			// keys read as empty strings rather than null when unset. The class-level
			// InjectClientsideCode snippet applies a matching null-to-String.Empty rule in
			// GetIdentity.
			get { return (_Produto.IsNullOrEmpty() ? _Produto = string.Empty : _Produto); }
			set 
			{
				if(_Produto != value)
				{
					ValidateProperty("Produto", value); 
					RaiseDataMemberChanging("Produto");
													
					_Produto = value; 
					RaiseDataMemberChanged("Produto");
				}
			}
		}
		
		/// <summary>
		/// The discount uses Precision[8:5] and DataFormatString[N5], giving five decimal places
		/// instead of the two used by the prices. A stored 0.1 displays as 0.10000.
		/// </summary>
		[DataMember(Name = "PromocaoDesconto")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_LOG.PROMOCAO_DESCONTO")]
		[DisplayAttribute(Name = "Promocao Desconto", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PROMOCAO_DESCONTO]")]
		[EditableAttribute(true), XmlAttribute]
		public Nullable<decimal> PromocaoDesconto
		{
			get { return _PromocaoDesconto; }
			set 
			{
				if(_PromocaoDesconto != value)
				{
					ValidateProperty("PromocaoDesconto", value); 
					RaiseDataMemberChanging("PromocaoDesconto");
													
					_PromocaoDesconto = value; 
					RaiseDataMemberChanged("PromocaoDesconto");
				}
			}
		}
				
        /// <summary>
        /// The FK_ProdutosPrecos_ProdutosPrecoLog association pairs CodigoTabPreco,Produto here
        /// with the same names on ProdutosPrecos. IsForeignKey marks this side as the holder of the
        /// key values. Include() lets the parent be serialized with the row when a query loads it,
        /// and AutoGenerateField = false keeps it out of generated fields.
        /// </summary>
        [DataMember(Name = "ProdutosPrecos")]
		[Association("FK_ProdutosPrecos_ProdutosPrecoLog", "CodigoTabPreco,Produto", "CodigoTabPreco,Produto", IsForeignKey = true)]
		[DisplayAttribute(AutoGenerateField = false)]
		[Include()]
        [SoapIgnore(), XmlIgnore]
        [XmlAttribute]
        public ProdutosPrecos ProdutosPrecos
        {
			// The getter returns whatever was assigned and loads nothing itself, so the value is
			// null unless a query or a caller set it.
			get { return this._ProdutosPrecos; }
            set 
            { 
		        if(this._ProdutosPrecos != value)
				{
					// This setter skips ValidateProperty and the DataMemberChanging/Changed pair.
					this._ProdutosPrecos = value;
					// The change is reported through RaisePropertyChanged, which is the same call
					// the StateRule setters use.
					RaisePropertyChanged("ProdutosPrecos");
				}
			}
        }

        #endregion
		
        #region Method Override
		
		
		/// <summary>
		/// Perform custom metadata configurations.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The method starts from the maps the base Entity builds and extends them, so every
			// entry the base returns stays in the list.
			List<EdmEntityMetaData> poMaps = base.CreateMetaDataMaps();
 
			// This looks up the entry for the set name POS9531.PRODUTOS_PRECO_LOG. If the base
			// list holds more than one such entry, FirstOrDefault takes the first and leaves the
			// others untouched.
			EdmEntityMetaData oEdmEntityMetaData = poMaps.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_PRECO_LOG").FirstOrDefault();
			if (oEdmEntityMetaData == null)
			{
				// A missing entry is created with CheckExistence = false and the
				// PRODUTOS_PRECO_LOG EDM type. It is added to the list before the property maps,
				// so those maps always land on an entry that is returned.
				oEdmEntityMetaData = new EdmEntityMetaData
				{
                    QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG",
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG),
					CheckExistence = false
				};
				poMaps.Add(oEdmEntityMetaData);
			}
            // Each map pairs a property name (Source) with its column (Target), and both must stay
            // in step with the property names and the EdmKey columns on the attributes above. The
            // Add calls do not check for an existing Source, so the entry found must not already
            // carry these maps.
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            // Produto, DataAtivacao and CodigoTabPreco are the only maps with IsKey = true and an
            // empty TargetKeyName, matching the three KeyAttribute properties. IsFK is false on
            // all 17 maps, including CodigoTabPreco and Produto, which the association uses.
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Processado", Target = "PROCESSADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FimPromocao", Target = "FIM_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataAtivacao", Target = "DATA_ATIVACAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataDigitacao", Target = "DATA_DIGITACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido1", Target = "PRECO_LIQUIDO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido2", Target = "PRECO_LIQUIDO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido3", Target = "PRECO_LIQUIDO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido4", Target = "PRECO_LIQUIDO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "InicioPromocao", Target = "INICIO_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PromocaoDesconto", Target = "PROMOCAO_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });
            oEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG", RelationPropertyName = "PRODUTOS_PRECO_LOG" });

            // The method returns the same list object it got from the base call, now holding the
            // extended entry.
            return (poMaps);
		}
		
		#endregion
		
		#region Method Implementation
		
		/// <summary>
		/// Instrução a ser executada após o registro ter sido adicionado ao repositório.
		/// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Instrução a ser executada antes que o registro seja excluído no repositório.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
		
		#endregion

    	#region Controle de acesso de campo - StateRule
		
    	/// <summary>
    	/// This getter always returns null, so anything that reads business context from this
    	/// entity gets none and must handle null. Like the StateRule properties, it is excluded
    	/// from XML and data contract serialization.
    	/// </summary>
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
            	return null;
            }
        }
    
    	/// <summary>
    	/// Each StateRule property stores a VisualStateRule for the matching data property.
    	/// XmlIgnore and IgnoreDataMember keep it out of both serializers, so a rule set on one
    	/// instance is not carried in serialized output.
    	/// </summary>
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule CodigoTabPrecoStateRule
    	{
    		get {return _CodigoTabPrecoStateRule;}
    		set 
    		{
    			// A value is stored and announced only when != reports it as different. Assigning
    			// the same rule again raises nothing.
    			if(_CodigoTabPrecoStateRule != value)
    			{
    				_CodigoTabPrecoStateRule=value;
    				// The setter passes this property's own name. A wrong literal here would
    				// report the change under a different property.
    				RaisePropertyChanged("CodigoTabPrecoStateRule");
    			}
    
    		}
    	}
    
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule DataAtivacaoStateRule
    	{
    		get {return _DataAtivacaoStateRule;}
    		set 
    		{
    			if(_DataAtivacaoStateRule != value)
    			{
    				_DataAtivacaoStateRule=value;
    				RaisePropertyChanged("DataAtivacaoStateRule");
    			}
    
    		}
    	}
    
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule DataDigitacaoStateRule
    	{
    		get {return _DataDigitacaoStateRule;}
    		set 
    		{
    			if(_DataDigitacaoStateRule != value)
    			{
    				_DataDigitacaoStateRule=value;
    				RaisePropertyChanged("DataDigitacaoStateRule");
    			}
    
    		}
    	}
    
    	/// <summary>
    	/// Setting a rule calls neither ValidateProperty nor the DataMember notifications, so the
    	/// paired data property's setter path is not involved.
    	/// </summary>
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
    	{
    		get {return _DataParaTransferenciaStateRule;}
    		set 
    		{
    			if(_DataParaTransferenciaStateRule != value)
    			{
    				_DataParaTransferenciaStateRule=value;
    				RaisePropertyChanged("DataParaTransferenciaStateRule");
    			}
    
    		}
    	}
    
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule FimPromocaoStateRule
    	{
    		get {return _FimPromocaoStateRule;}
    		set 
    		{
    			if(_FimPromocaoStateRule != value)
    			{
    				_FimPromocaoStateRule=value;
    				RaisePropertyChanged("FimPromocaoStateRule");
    			}
    
    		}
    	}
    
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule InicioPromocaoStateRule
    	{
    		get {return _InicioPromocaoStateRule;}
    		set 
    		{
    			if(_InicioPromocaoStateRule != value)
    			{
    				_InicioPromocaoStateRule=value;
    				RaisePropertyChanged("InicioPromocaoStateRule");
    			}
    
    		}
    	}
    
    	/// <summary>
    	/// The rules for the four net prices follow the same pattern. Null is a valid stored rule
    	/// and is what each one holds until assigned.
    	/// </summary>
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule PrecoLiquido1StateRule
    	{
    		get {return _PrecoLiquido1StateRule;}
    		set 
    		{
    			if(_PrecoLiquido1StateRule != value)
    			{
    				_PrecoLiquido1StateRule=value;
    				RaisePropertyChanged("PrecoLiquido1StateRule");
    			}
    
    		}
    	}
    
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule PrecoLiquido2StateRule
    	{
    		get {return _PrecoLiquido2StateRule;}
    		set 
    		{
    			if(_PrecoLiquido2StateRule != value)
    			{
    				_PrecoLiquido2StateRule=value;
    				RaisePropertyChanged("PrecoLiquido2StateRule");
    			}
    
    		}
    	}
    
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule PrecoLiquido3StateRule
    	{
    		get {return _PrecoLiquido3StateRule;}
    		set 
    		{
    			if(_PrecoLiquido3StateRule != value)
    			{
    				_PrecoLiquido3StateRule=value;
    				RaisePropertyChanged("PrecoLiquido3StateRule");
    			}
    
    		}
    	}
    
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule PrecoLiquido4StateRule
    	{
    		get {return _PrecoLiquido4StateRule;}
    		set 
    		{
    			if(_PrecoLiquido4StateRule != value)
    			{
    				_PrecoLiquido4StateRule=value;
    				RaisePropertyChanged("PrecoLiquido4StateRule");
    			}
    
    		}
    	}
    
    	/// <summary>
    	/// The gross price rules are independent of the net price rules. Setting Preco1StateRule
    	/// leaves PrecoLiquido1StateRule as it was.
    	/// </summary>
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule Preco1StateRule
    	{
    		get {return _Preco1StateRule;}
    		set 
    		{
    			if(_Preco1StateRule != value)
    			{
    				_Preco1StateRule=value;
    				RaisePropertyChanged("Preco1StateRule");
    			}
    
    		}
    	}
    
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule Preco2StateRule
    	{
    		get {return _Preco2StateRule;}
    		set 
    		{
    			if(_Preco2StateRule != value)
    			{
    				_Preco2StateRule=value;
    				RaisePropertyChanged("Preco2StateRule");
    			}
    
    		}
    	}
    
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule Preco3StateRule
    	{
    		get {return _Preco3StateRule;}
    		set 
    		{
    			if(_Preco3StateRule != value)
    			{
    				_Preco3StateRule=value;
    				RaisePropertyChanged("Preco3StateRule");
    			}
    
    		}
    	}
    
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule Preco4StateRule
    	{
    		get {return _Preco4StateRule;}
    		set 
    		{
    			if(_Preco4StateRule != value)
    			{
    				_Preco4StateRule=value;
    				RaisePropertyChanged("Preco4StateRule");
    			}
    
    		}
    	}
    
    	/// <summary>
    	/// This rule is stored apart from the Processado value, and changing Processado does not
    	/// reset it.
    	/// </summary>
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule ProcessadoStateRule
    	{
    		get {return _ProcessadoStateRule;}
    		set 
    		{
    			if(_ProcessadoStateRule != value)
    			{
    				_ProcessadoStateRule=value;
    				RaisePropertyChanged("ProcessadoStateRule");
    			}
    
    		}
    	}
    
    	/// <summary>
    	/// Although this rule sits beside a key field, it takes no part in the key, the metadata
    	/// maps or serialization.
    	/// </summary>
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule ProdutoStateRule
    	{
    		get {return _ProdutoStateRule;}
    		set 
    		{
    			if(_ProdutoStateRule != value)
    			{
    				_ProdutoStateRule=value;
    				RaisePropertyChanged("ProdutoStateRule");
    			}
    
    		}
    	}
    
    	/// <summary>
    	/// This is the last rule holder. Like the other sixteen rule fields, its field is written
    	/// only through its own setter within this class.
    	/// </summary>
    	[XmlIgnore()]
    	[IgnoreDataMember()]
        public VisualStateRule PromocaoDescontoStateRule
    	{
    		get {return _PromocaoDescontoStateRule;}
    		set 
    		{
    			if(_PromocaoDescontoStateRule != value)
    			{
    				_PromocaoDescontoStateRule=value;
    				RaisePropertyChanged("PromocaoDescontoStateRule");
    			}
    
    		}
    	}
    	#endregion
    }
}
