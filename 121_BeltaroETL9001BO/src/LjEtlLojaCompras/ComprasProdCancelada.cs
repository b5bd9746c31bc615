/*
 * Holds one row of the COMPRAS_PROD_CANCELADA entity set as a serializable entity derived from
 * Beltaro.Data.Entity. It has a six-part composite key (CorProduto, Data, Entrega, Item, Pedido,
 * Produto), forty-eight nullable integer columns Co1 to Co48, and CodigoMotivo, QtdeCancelada and
 * DataParaTransferencia. Every data-property setter runs the same sequence: compare with the
 * backing field, call ValidateProperty, raise the changing notification, call a partial hook,
 * store the value, then raise the changed notification. CreateMetaDataMaps adds one
 * property-to-column mapping per data property to the base metadata list and flags the six key
 * members. A VisualStateRule holder per property and a BusinessControl accessor sit outside both
 * serializers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    ///	Classe de metadado ComprasProdCancelada.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "COMPRAS_PROD_CANCELADA.COR_PRODUTO,COMPRAS_PROD_CANCELADA.DATA,COMPRAS_PROD_CANCELADA.ENTREGA,COMPRAS_PROD_CANCELADA.ITEM,COMPRAS_PROD_CANCELADA.PEDIDO,COMPRAS_PROD_CANCELADA.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9503.EDM.POS9503")]
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_item == null) _item =  String.Empty;
            if (_pedido == null) _pedido =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ComprasProdCancelada];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[COMPRAS_PROD_CANCELADA];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "ComprasProdCancelada")]
    public partial class ComprasProdCancelada : Beltaro.Data.Entity
    {
        #region [ComprasProdCancelada] Campos

        /// <summary>
        /// Backing field for Co1; null means no value. The Co fields are declared in string order
        /// (Co1, Co10 … Co19, Co2, Co20 …), and the Display Order values on the properties follow
        /// that order, not the numeric suffix.
        /// </summary>
        private int? _Co1;
        /// <summary>
        /// _Co10 is the second Co field declared, so the Co10 property carries Display Order 2
        /// although its suffix is 10.
        /// </summary>
        private int? _Co10;
        private int? _Co11;
        private int? _Co12;
        private int? _Co13;
        private int? _Co14;
        private int? _Co15;
        private int? _Co16;
        private int? _Co17;
        private int? _Co18;
        private int? _Co19;
        /// <summary>
        /// _Co2 is the twelfth Co field declared, so Co2 is shown with Display Order 12, after Co10
        /// through Co19.
        /// </summary>
        private int? _Co2;
        private int? _Co20;
        private int? _Co21;
        private int? _Co22;
        private int? _Co23;
        private int? _Co24;
        private int? _Co25;
        private int? _Co26;
        private int? _Co27;
        private int? _Co28;
        private int? _Co29;
        /// <summary>
        /// _Co3 comes after _Co29 in string order, so the Co3 property has Display Order 23.
        /// </summary>
        private int? _Co3;
        private int? _Co30;
        private int? _Co31;
        private int? _Co32;
        private int? _Co33;
        private int? _Co34;
        private int? _Co35;
        private int? _Co36;
        private int? _Co37;
        private int? _Co38;
        private int? _Co39;
        /// <summary>
        /// _Co4 follows _Co39, which gives Co4 Display Order 34.
        /// </summary>
        private int? _Co4;
        private int? _Co40;
        private int? _Co41;
        private int? _Co42;
        private int? _Co43;
        private int? _Co44;
        private int? _Co45;
        private int? _Co46;
        private int? _Co47;
        private int? _Co48;
        /// <summary>
        /// _Co5 comes right after _Co48, so Co5 gets Display Order 44 and Co6 to Co9 take 45 to 48.
        /// </summary>
        private int? _Co5;
        private int? _Co6;
        private int? _Co7;
        private int? _Co8;
        /// <summary>
        /// _Co9 is the last Co field, so the Co properties fill Display Orders 1 to 48 and
        /// CodigoMotivo starts at 49.
        /// </summary>
        private int? _Co9;
        /// <summary>
        /// Reason-code text, nullable; its property caps it at 2 characters through
        /// BeltaroStringLength, matching Precision[2:0] in its FunctionalPoint tag.
        /// </summary>
        private string _CodigoMotivo;
        /// <summary>
        /// Key part that can still hold null when never assigned, because only the CorProduto
        /// getter swaps null or empty for string.Empty. The setter compares against this raw field,
        /// not against the getter's result.
        /// </summary>
        private string _CorProduto;
        /// <summary>
        /// Key date; as a non-nullable DateTime it holds default(DateTime), 0001-01-01 00:00, until
        /// a value is assigned.
        /// </summary>
        private DateTime _Data;
        /// <summary>
        /// Optional date; starts as null, unlike the two key dates, which can never be null.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        /// <summary>
        /// Second key date, also holding default(DateTime) until a value is assigned.
        /// </summary>
        private DateTime _Entrega;
        /// <summary>
        /// Key part capped at 3 characters; its getter normalises it the same way as _CorProduto.
        /// </summary>
        private string _Item;
        /// <summary>
        /// Key part capped at 8 characters; normalised by its getter like the other string keys.
        /// </summary>
        private string _Pedido;
        /// <summary>
        /// Key part capped at 12 characters; normalised by its getter like the other string keys.
        /// </summary>
        private string _Produto;
        /// <summary>
        /// Nullable quantity column tagged with the same Precision[12:0] as the Co columns.
        /// </summary>
        private int? _QtdeCancelada;

        #endregion

        #region [ComprasProdCancelada] Eventos

        /// <summary>
        /// Partial hooks, one per data property. Each setter calls its hook after validation and
        /// the changing notification but before writing the field, so the hook sees the incoming
        /// value while the property still returns the old one. If no implementing declaration
        /// exists, C# removes both the declaration and every call to it.
        /// </summary>
        partial void OnCo1Changing(int? value);
        partial void OnCo10Changing(int? value);
        partial void OnCo11Changing(int? value);
        partial void OnCo12Changing(int? value);
        partial void OnCo13Changing(int? value);
        partial void OnCo14Changing(int? value);
        partial void OnCo15Changing(int? value);
        partial void OnCo16Changing(int? value);
        partial void OnCo17Changing(int? value);
        partial void OnCo18Changing(int? value);
        partial void OnCo19Changing(int? value);
        partial void OnCo2Changing(int? value);
        partial void OnCo20Changing(int? value);
        partial void OnCo21Changing(int? value);
        partial void OnCo22Changing(int? value);
        partial void OnCo23Changing(int? value);
        partial void OnCo24Changing(int? value);
        partial void OnCo25Changing(int? value);
        partial void OnCo26Changing(int? value);
        partial void OnCo27Changing(int? value);
        partial void OnCo28Changing(int? value);
        partial void OnCo29Changing(int? value);
        partial void OnCo3Changing(int? value);
        partial void OnCo30Changing(int? value);
        partial void OnCo31Changing(int? value);
        partial void OnCo32Changing(int? value);
        partial void OnCo33Changing(int? value);
        partial void OnCo34Changing(int? value);
        partial void OnCo35Changing(int? value);
        partial void OnCo36Changing(int? value);
        partial void OnCo37Changing(int? value);
        partial void OnCo38Changing(int? value);
        partial void OnCo39Changing(int? value);
        partial void OnCo4Changing(int? value);
        partial void OnCo40Changing(int? value);
        partial void OnCo41Changing(int? value);
        partial void OnCo42Changing(int? value);
        partial void OnCo43Changing(int? value);
        partial void OnCo44Changing(int? value);
        partial void OnCo45Changing(int? value);
        partial void OnCo46Changing(int? value);
        partial void OnCo47Changing(int? value);
        partial void OnCo48Changing(int? value);
        partial void OnCo5Changing(int? value);
        partial void OnCo6Changing(int? value);
        partial void OnCo7Changing(int? value);
        partial void OnCo8Changing(int? value);
        partial void OnCo9Changing(int? value);
        /// <summary>
        /// String hooks receive the raw incoming value, which can be null even for key properties
        /// whose getters never return null.
        /// </summary>
        partial void OnCodigoMotivoChanging(string value);
        partial void OnCorProdutoChanging(string value);
        /// <summary>
        /// The key-date hooks take a non-nullable DateTime; only OnDataParaTransferenciaChanging
        /// can receive null.
        /// </summary>
        partial void OnDataChanging(DateTime value);
        partial void OnDataParaTransferenciaChanging(DateTime? value);
        partial void OnEntregaChanging(DateTime value);
        partial void OnItemChanging(string value);
        partial void OnPedidoChanging(string value);
        partial void OnProdutoChanging(string value);
        /// <summary>
        /// Last hook; QtdeCancelada changes reach it in the same order of steps as the Co columns.
        /// </summary>
        partial void OnQtdeCanceladaChanging(int? value);

        #endregion
        
        #region [ComprasProdCancelada] Propriedades

        #region Co1
        /// <summary>
        /// Co1 is serialized under the name Co1 by the DataContract serializer and written as an
        /// XML attribute. RoundtripOriginal, from RIA Services, sends its original value back along
        /// with updates. Display Order 1 places it first; CreateMetaDataMaps maps it to column CO1.
        /// </summary>
        [DataMember(Name="Co1", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO1")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO1]")]
        [Editable(true)]
        [Display(Name="Co1", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co1 {
			// Returns the backing field as is; a null comes back as null, with none of the
			// normalisation the string key getters apply.
			get { return _Co1;}
			set
			{
                // Lifted comparison on int?: null against null counts as equal, so nothing
                // happens, while null against 0 counts as different. Example: field null, value 0
                // gives null != 0 true, so validation and both notifications run and the field
                // becomes 0.
                if(_Co1 != value)
                {
                    // Runs before any notification. If it throws, the setter exits before
                    // RaiseDataMemberChanging, so listeners hear nothing and the field keeps its
                    // old value.
                    ValidateProperty("Co1", value);
					// Raised while the field still holds the old value, so a listener that reads
					// Co1 here sees the previous number.
					RaiseDataMemberChanging("Co1");
				    // Called after the changing notification; a void partial method cannot replace
				    // the value, and only an exception from it would stop the store below.
				    OnCo1Changing(value);
 					// Stored only after the hook, so anything observing during OnCo1Changing still
 					// reads the old value through the getter.
 					_Co1 = value;
					// Raised last, after the store, so handlers that read Co1 now see the new
					// value.
					RaiseDataMemberChanged("Co1");
                }
			}
		}
        #endregion

        #region Co10
        /// <summary>
        /// Same attribute set as Co1, for column CO10 with Display Order 2. CreateMetaDataMaps
        /// lists the Co columns in numeric order, so Co10's mapping is the tenth Co entry there
        /// even though this is the second Co property declared.
        /// </summary>
        [DataMember(Name="Co10", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO10")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO10]")]
        [Editable(true)]
        [Display(Name="Co10", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co10 {
			get { return _Co10;}
			set
			{
                // Example: field 5, value 5 gives equal, so nothing is validated or raised;
                // assigning the same number again and again is silent.
                if(_Co10 != value)
                {
                    ValidateProperty("Co10", value);
					RaiseDataMemberChanging("Co10");
				    OnCo10Changing(value);
 					_Co10 = value;
					RaiseDataMemberChanged("Co10");
                }
			}
		}
        #endregion

        #region Co11
        /// <summary>
        /// Column CO11, Display Order 3. Being int?, the column is cleared by assigning null, which
        /// counts as a change whenever the field held a number.
        /// </summary>
        [DataMember(Name="Co11", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO11")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO11]")]
        [Editable(true)]
        [Display(Name="Co11", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co11 {
			get { return _Co11;}
			set
			{
                // Example: field 7, value null gives 7 != null true, so the whole sequence runs
                // and the field becomes null.
                if(_Co11 != value)
                {
                    ValidateProperty("Co11", value);
					RaiseDataMemberChanging("Co11");
				    OnCo11Changing(value);
 					_Co11 = value;
					RaiseDataMemberChanged("Co11");
                }
			}
		}
        #endregion

        #region Co12
        /// <summary>
        /// Column CO12, Display Order 4. Its companion Co12StateRule lies outside serialization and
        /// is not touched by this setter.
        /// </summary>
        [DataMember(Name="Co12", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO12")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO12]")]
        [Editable(true)]
        [Display(Name="Co12", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co12 {
			get { return _Co12;}
			set
			{
                if(_Co12 != value)
                {
                    // The literal "Co12" passed here must stay identical to the property name and
                    // to the strings given to both Raise calls, because the same name travels
                    // through validation and notification.
                    ValidateProperty("Co12", value);
					RaiseDataMemberChanging("Co12");
				    OnCo12Changing(value);
 					_Co12 = value;
					RaiseDataMemberChanged("Co12");
                }
			}
		}
        #endregion

        #region Co13
        /// <summary>
        /// Column CO13, Display Order 5; FunctionalPoint tags it IsNull[true], matching the
        /// nullable type.
        /// </summary>
        [DataMember(Name="Co13", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO13")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO13]")]
        [Editable(true)]
        [Display(Name="Co13", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co13 {
			get { return _Co13;}
			set
			{
                if(_Co13 != value)
                {
                    ValidateProperty("Co13", value);
					RaiseDataMemberChanging("Co13");
				    // The hook gets a copy of the int?, so nothing it does to its parameter
				    // changes what is stored on the next line.
				    OnCo13Changing(value);
 					_Co13 = value;
					RaiseDataMemberChanged("Co13");
                }
			}
		}
        #endregion

        #region Co14
        /// <summary>
        /// Column CO14, Display Order 6; CreateMetaDataMaps maps it with IsKey = false, like every
        /// Co column.
        /// </summary>
        [DataMember(Name="Co14", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO14")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO14]")]
        [Editable(true)]
        [Display(Name="Co14", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co14 {
			get { return _Co14;}
			set
			{
                if(_Co14 != value)
                {
                    ValidateProperty("Co14", value);
					// The changing notification carries only the property name; the new value
					// reaches listeners only through the hook and, afterwards, the getter.
					RaiseDataMemberChanging("Co14");
				    OnCo14Changing(value);
 					_Co14 = value;
					RaiseDataMemberChanged("Co14");
                }
			}
		}
        #endregion

        #region Co15
        /// <summary>
        /// Column CO15, Display Order 7.
        /// </summary>
        [DataMember(Name="Co15", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO15")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO15]")]
        [Editable(true)]
        [Display(Name="Co15", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co15 {
			get { return _Co15;}
			set
			{
                // Example: field -3, value 4 gives different, so the sequence runs once; the
                // setter itself sets no range beyond int and leaves any other checks to
                // ValidateProperty.
                if(_Co15 != value)
                {
                    ValidateProperty("Co15", value);
					RaiseDataMemberChanging("Co15");
				    OnCo15Changing(value);
 					_Co15 = value;
					RaiseDataMemberChanged("Co15");
                }
			}
		}
        #endregion

        #region Co16
        /// <summary>
        /// Column CO16, Display Order 8.
        /// </summary>
        [DataMember(Name="Co16", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO16")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO16]")]
        [Editable(true)]
        [Display(Name="Co16", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co16 {
			get { return _Co16;}
			set
			{
                if(_Co16 != value)
                {
                    ValidateProperty("Co16", value);
					RaiseDataMemberChanging("Co16");
				    OnCo16Changing(value);
 					// The store sits between the two notifications. Moving it earlier would let
 					// changing handlers see the new value; moving it later would let changed
 					// handlers see the old one.
 					_Co16 = value;
					RaiseDataMemberChanged("Co16");
                }
			}
		}
        #endregion

        #region Co17
        /// <summary>
        /// Column CO17, Display Order 9, mapped as the seventeenth Co entry in CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name="Co17", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO17")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO17]")]
        [Editable(true)]
        [Display(Name="Co17", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co17 {
			get { return _Co17;}
			set
			{
                // Example: field null, value null gives equal, so a repeated clear raises nothing
                // and ValidateProperty is not called.
                if(_Co17 != value)
                {
                    ValidateProperty("Co17", value);
					RaiseDataMemberChanging("Co17");
				    OnCo17Changing(value);
 					_Co17 = value;
					RaiseDataMemberChanged("Co17");
                }
			}
		}
        #endregion

        #region Co18
        /// <summary>
        /// Column CO18, Display Order 10.
        /// </summary>
        [DataMember(Name="Co18", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO18")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO18]")]
        [Editable(true)]
        [Display(Name="Co18", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co18 {
			get { return _Co18;}
			set
			{
                if(_Co18 != value)
                {
                    // Validation runs only when the value actually differs, so an invalid value
                    // already stored is never re-validated by assigning it again.
                    ValidateProperty("Co18", value);
					RaiseDataMemberChanging("Co18");
				    OnCo18Changing(value);
 					_Co18 = value;
					RaiseDataMemberChanged("Co18");
                }
			}
		}
        #endregion

        #region Co19
        /// <summary>
        /// Column CO19, Display Order 11, the last of the Co1x group before Co2 in declaration
        /// order.
        /// </summary>
        [DataMember(Name="Co19", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO19")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO19]")]
        [Editable(true)]
        [Display(Name="Co19", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co19 {
			get { return _Co19;}
			set
			{
                // Example: field 0, value null gives different, so the field changes from 0 to
                // null; zero and null are distinct states for this column.
                if(_Co19 != value)
                {
                    ValidateProperty("Co19", value);
					RaiseDataMemberChanging("Co19");
				    OnCo19Changing(value);
 					_Co19 = value;
					RaiseDataMemberChanged("Co19");
                }
			}
		}
        #endregion

        #region Co2
        /// <summary>
        /// Column CO2, Display Order 12, while its mapping in CreateMetaDataMaps is the second
        /// entry, right after Co1.
        /// </summary>
        [DataMember(Name="Co2", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO2")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO2]")]
        [Editable(true)]
        [Display(Name="Co2", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co2 {
			get { return _Co2;}
			set
			{
                if(_Co2 != value)
                {
                    // The same ordering holds: validation, then the changing event, the hook, the
                    // store and the changed event, all skipped when the value is unchanged.
                    ValidateProperty("Co2", value);
					RaiseDataMemberChanging("Co2");
				    OnCo2Changing(value);
 					_Co2 = value;
					RaiseDataMemberChanged("Co2");
                }
			}
		}
        #endregion

        #region Co20
        /// <summary>
        /// Column CO20, Display Order 13.
        /// </summary>
        [DataMember(Name="Co20", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO20")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO20]")]
        [Editable(true)]
        [Display(Name="Co20", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co20 {
			get { return _Co20;}
			set
			{
                // Example: field 12, value 12 gives no change, so no ValidateProperty call, no
                // events and no hook call.
                if(_Co20 != value)
                {
                    ValidateProperty("Co20", value);
					RaiseDataMemberChanging("Co20");
				    OnCo20Changing(value);
 					_Co20 = value;
					RaiseDataMemberChanged("Co20");
                }
			}
		}
        #endregion

        #region Co21
        /// <summary>
        /// Column CO21, Display Order 14.
        /// </summary>
        [DataMember(Name="Co21", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO21")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO21]")]
        [Editable(true)]
        [Display(Name="Co21", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co21 {
			get { return _Co21;}
			set
			{
                if(_Co21 != value)
                {
                    // If validation throws for a new value, the exception propagates to the caller
                    // of the setter and Co21 keeps its earlier value.
                    ValidateProperty("Co21", value);
					RaiseDataMemberChanging("Co21");
				    OnCo21Changing(value);
 					_Co21 = value;
					RaiseDataMemberChanged("Co21");
                }
			}
		}
        #endregion

        #region Co22
        /// <summary>
        /// Column CO22, Display Order 15.
        /// </summary>
        [DataMember(Name="Co22", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO22")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO22]")]
        [Editable(true)]
        [Display(Name="Co22", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co22 {
			get { return _Co22;}
			set
			{
                // The int? comparison compares both presence and value, so an empty field and a
                // field holding 0 are never treated as equal.
                if(_Co22 != value)
                {
                    ValidateProperty("Co22", value);
					RaiseDataMemberChanging("Co22");
				    OnCo22Changing(value);
 					_Co22 = value;
					RaiseDataMemberChanged("Co22");
                }
			}
		}
        #endregion

        #region Co23
        /// <summary>
        /// Column CO23, Display Order 16.
        /// </summary>
        [DataMember(Name="Co23", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO23")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO23]")]
        [Editable(true)]
        [Display(Name="Co23", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co23 {
			get { return _Co23;}
			set
			{
                if(_Co23 != value)
                {
                    // Validation receives the boxed int? value; a null value arrives as null.
                    ValidateProperty("Co23", value);
					RaiseDataMemberChanging("Co23");
				    OnCo23Changing(value);
 					_Co23 = value;
					RaiseDataMemberChanged("Co23");
                }
			}
		}
        #endregion

        #region Co24
        /// <summary>
        /// Column CO24, Display Order 17.
        /// </summary>
        [DataMember(Name="Co24", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO24")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO24]")]
        [Editable(true)]
        [Display(Name="Co24", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co24 {
			get { return _Co24;}
			set
			{
                // Example: field 1, value 2 gives different, so the field becomes 2 after both
                // notifications bracket the store.
                if(_Co24 != value)
                {
                    ValidateProperty("Co24", value);
					RaiseDataMemberChanging("Co24");
				    OnCo24Changing(value);
 					_Co24 = value;
					RaiseDataMemberChanged("Co24");
                }
			}
		}
        #endregion

        #region Co25
        /// <summary>
        /// Column CO25, Display Order 18.
        /// </summary>
        [DataMember(Name="Co25", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO25")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO25]")]
        [Editable(true)]
        [Display(Name="Co25", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co25 {
			get { return _Co25;}
			set
			{
                if(_Co25 != value)
                {
                    // Runs ahead of RaiseDataMemberChanging, so a rejected value never announces a
                    // change that does not happen.
                    ValidateProperty("Co25", value);
					RaiseDataMemberChanging("Co25");
				    OnCo25Changing(value);
 					_Co25 = value;
					RaiseDataMemberChanged("Co25");
                }
			}
		}
        #endregion

        #region Co26
        /// <summary>
        /// Column CO26, Display Order 19.
        /// </summary>
        [DataMember(Name="Co26", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO26")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO26]")]
        [Editable(true)]
        [Display(Name="Co26", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co26 {
			get { return _Co26;}
			set
			{
                // Example: field null, value -1 gives different, so the negative value is accepted
                // here unless ValidateProperty rejects it.
                if(_Co26 != value)
                {
                    ValidateProperty("Co26", value);
					RaiseDataMemberChanging("Co26");
				    OnCo26Changing(value);
 					_Co26 = value;
					RaiseDataMemberChanged("Co26");
                }
			}
		}
        #endregion

        #region Co27
        /// <summary>
        /// Column CO27, Display Order 20.
        /// </summary>
        [DataMember(Name="Co27", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO27")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO27]")]
        [Editable(true)]
        [Display(Name="Co27", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co27 {
			get { return _Co27;}
			set
			{
                if(_Co27 != value)
                {
                    // The name passed here and to both Raise calls must be changed together if the
                    // property is renamed.
                    ValidateProperty("Co27", value);
					RaiseDataMemberChanging("Co27");
				    OnCo27Changing(value);
 					_Co27 = value;
					RaiseDataMemberChanged("Co27");
                }
			}
		}
        #endregion

        #region Co28
        /// <summary>
        /// Column CO28, Display Order 21.
        /// </summary>
        [DataMember(Name="Co28", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO28")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO28]")]
        [Editable(true)]
        [Display(Name="Co28", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co28 {
			get { return _Co28;}
			set
			{
                // Equal values skip everything, so a changed notification for Co28 always means
                // the stored value actually differs.
                if(_Co28 != value)
                {
                    ValidateProperty("Co28", value);
					RaiseDataMemberChanging("Co28");
				    OnCo28Changing(value);
 					_Co28 = value;
					RaiseDataMemberChanged("Co28");
                }
			}
		}
        #endregion

        #region Co29
        /// <summary>
        /// Column CO29, Display Order 22, the last of the Co2x group in declaration order.
        /// </summary>
        [DataMember(Name="Co29", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO29")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO29]")]
        [Editable(true)]
        [Display(Name="Co29", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co29 {
			get { return _Co29;}
			set
			{
                if(_Co29 != value)
                {
                    // ValidateProperty sees the value before the field is written, so it can only
                    // compare against the old Co29 through the getter.
                    ValidateProperty("Co29", value);
					RaiseDataMemberChanging("Co29");
				    OnCo29Changing(value);
 					_Co29 = value;
					RaiseDataMemberChanged("Co29");
                }
			}
		}
        #endregion

        #region Co3
        /// <summary>
        /// Column CO3, Display Order 23, though its mapping in CreateMetaDataMaps is the third Co
        /// entry.
        /// </summary>
        [DataMember(Name="Co3", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO3")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO3]")]
        [Editable(true)]
        [Display(Name="Co3", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co3 {
			get { return _Co3;}
			set
			{
                // Example: field 9, value null gives different, so validation and both
                // notifications run and Co3 becomes empty.
                if(_Co3 != value)
                {
                    ValidateProperty("Co3", value);
					RaiseDataMemberChanging("Co3");
				    OnCo3Changing(value);
 					_Co3 = value;
					RaiseDataMemberChanged("Co3");
                }
			}
		}
        #endregion

        #region Co30
        /// <summary>
        /// Column CO30, Display Order 24.
        /// </summary>
        [DataMember(Name="Co30", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO30")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO30]")]
        [Editable(true)]
        [Display(Name="Co30", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co30 {
			get { return _Co30;}
			set
			{
                if(_Co30 != value)
                {
                    // Same steps as Co1: nothing is validated or raised unless the int? value
                    // differs.
                    ValidateProperty("Co30", value);
					RaiseDataMemberChanging("Co30");
				    OnCo30Changing(value);
 					_Co30 = value;
					RaiseDataMemberChanged("Co30");
                }
			}
		}
        #endregion

        #region Co31
        /// <summary>
        /// Column CO31, Display Order 25.
        /// </summary>
        [DataMember(Name="Co31", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO31")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO31]")]
        [Editable(true)]
        [Display(Name="Co31", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co31 {
			get { return _Co31;}
			set
			{
                // Example: field 100, value 100 gives equal, so the setter returns without side
                // effects.
                if(_Co31 != value)
                {
                    ValidateProperty("Co31", value);
					RaiseDataMemberChanging("Co31");
				    OnCo31Changing(value);
 					_Co31 = value;
					RaiseDataMemberChanged("Co31");
                }
			}
		}
        #endregion

        #region Co32
        /// <summary>
        /// Column CO32, Display Order 26.
        /// </summary>
        [DataMember(Name="Co32", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO32")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO32]")]
        [Editable(true)]
        [Display(Name="Co32", Description = "", Order = 26, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co32 {
			get { return _Co32;}
			set
			{
                if(_Co32 != value)
                {
                    // A failure here leaves the changing and changed events unraised for Co32.
                    ValidateProperty("Co32", value);
					RaiseDataMemberChanging("Co32");
				    OnCo32Changing(value);
 					_Co32 = value;
					RaiseDataMemberChanged("Co32");
                }
			}
		}
        #endregion

        #region Co33
        /// <summary>
        /// Column CO33, Display Order 27.
        /// </summary>
        [DataMember(Name="Co33", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO33")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO33]")]
        [Editable(true)]
        [Display(Name="Co33", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co33 {
			get { return _Co33;}
			set
			{
                // Example: field null, value 33 gives different, so the full sequence runs and
                // Co33 becomes 33.
                if(_Co33 != value)
                {
                    ValidateProperty("Co33", value);
					RaiseDataMemberChanging("Co33");
				    OnCo33Changing(value);
 					_Co33 = value;
					RaiseDataMemberChanged("Co33");
                }
			}
		}
        #endregion

        #region Co34
        /// <summary>
        /// Column CO34, Display Order 28.
        /// </summary>
        [DataMember(Name="Co34", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO34")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO34]")]
        [Editable(true)]
        [Display(Name="Co34", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co34 {
			get { return _Co34;}
			set
			{
                if(_Co34 != value)
                {
                    // Validation precedes the hook, so OnCo34Changing only ever sees values that
                    // passed validation.
                    ValidateProperty("Co34", value);
					RaiseDataMemberChanging("Co34");
				    OnCo34Changing(value);
 					_Co34 = value;
					RaiseDataMemberChanged("Co34");
                }
			}
		}
        #endregion

        #region Co35
        /// <summary>
        /// Column CO35, Display Order 29.
        /// </summary>
        [DataMember(Name="Co35", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO35")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO35]")]
        [Editable(true)]
        [Display(Name="Co35", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co35 {
			get { return _Co35;}
			set
			{
                // Example: field 4, value 5 gives different, so exactly one changing and one
                // changed notification are raised.
                if(_Co35 != value)
                {
                    ValidateProperty("Co35", value);
					RaiseDataMemberChanging("Co35");
				    OnCo35Changing(value);
 					_Co35 = value;
					RaiseDataMemberChanged("Co35");
                }
			}
		}
        #endregion

        #region Co36
        /// <summary>
        /// Column CO36, Display Order 30.
        /// </summary>
        [DataMember(Name="Co36", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO36")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO36]")]
        [Editable(true)]
        [Display(Name="Co36", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co36 {
			get { return _Co36;}
			set
			{
                if(_Co36 != value)
                {
                    // The property name string is the link between this setter and its validation
                    // rules; a typo would make validation and notifications refer to a different
                    // member.
                    ValidateProperty("Co36", value);
					RaiseDataMemberChanging("Co36");
				    OnCo36Changing(value);
 					_Co36 = value;
					RaiseDataMemberChanged("Co36");
                }
			}
		}
        #endregion

        #region Co37
        /// <summary>
        /// Column CO37, Display Order 31.
        /// </summary>
        [DataMember(Name="Co37", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO37")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO37]")]
        [Editable(true)]
        [Display(Name="Co37", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co37 {
			get { return _Co37;}
			set
			{
                // Example: field 0, value 0 gives equal, so the default zero can be re-assigned
                // freely without events.
                if(_Co37 != value)
                {
                    ValidateProperty("Co37", value);
					RaiseDataMemberChanging("Co37");
				    OnCo37Changing(value);
 					_Co37 = value;
					RaiseDataMemberChanged("Co37");
                }
			}
		}
        #endregion

        #region Co38
        /// <summary>
        /// Column CO38, Display Order 32.
        /// </summary>
        [DataMember(Name="Co38", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO38")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO38]")]
        [Editable(true)]
        [Display(Name="Co38", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co38 {
			get { return _Co38;}
			set
			{
                if(_Co38 != value)
                {
                    // Validation and notification are skipped together for unchanged values, so
                    // the two always stay in step.
                    ValidateProperty("Co38", value);
					RaiseDataMemberChanging("Co38");
				    OnCo38Changing(value);
 					_Co38 = value;
					RaiseDataMemberChanged("Co38");
                }
			}
		}
        #endregion

        #region Co39
        /// <summary>
        /// Column CO39, Display Order 33, the last of the Co3x group before Co4.
        /// </summary>
        [DataMember(Name="Co39", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO39")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO39]")]
        [Editable(true)]
        [Display(Name="Co39", Description = "", Order = 33, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co39 {
			get { return _Co39;}
			set
			{
                // Example: field null, value 0 gives different; assigning 0 to an empty Co39
                // counts as a real change.
                if(_Co39 != value)
                {
                    ValidateProperty("Co39", value);
					RaiseDataMemberChanging("Co39");
				    OnCo39Changing(value);
 					_Co39 = value;
					RaiseDataMemberChanged("Co39");
                }
			}
		}
        #endregion

        #region Co4
        /// <summary>
        /// Column CO4, Display Order 34, while CreateMetaDataMaps lists it fourth among the Co
        /// entries.
        /// </summary>
        [DataMember(Name="Co4", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO4")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO4]")]
        [Editable(true)]
        [Display(Name="Co4", Description = "", Order = 34, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co4 {
			get { return _Co4;}
			set
			{
                if(_Co4 != value)
                {
                    // Same sequence as every Co setter; only the name string and the hook differ.
                    ValidateProperty("Co4", value);
					RaiseDataMemberChanging("Co4");
				    OnCo4Changing(value);
 					_Co4 = value;
					RaiseDataMemberChanged("Co4");
                }
			}
		}
        #endregion

        #region Co40
        /// <summary>
        /// Column CO40, Display Order 35.
        /// </summary>
        [DataMember(Name="Co40", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO40")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO40]")]
        [Editable(true)]
        [Display(Name="Co40", Description = "", Order = 35, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co40 {
			get { return _Co40;}
			set
			{
                // Example: field 40, value null gives different, so Co40 is cleared after the
                // usual validation and notifications.
                if(_Co40 != value)
                {
                    ValidateProperty("Co40", value);
					RaiseDataMemberChanging("Co40");
				    OnCo40Changing(value);
 					_Co40 = value;
					RaiseDataMemberChanged("Co40");
                }
			}
		}
        #endregion

        #region Co41
        /// <summary>
        /// Column CO41, Display Order 36.
        /// </summary>
        [DataMember(Name="Co41", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO41")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO41]")]
        [Editable(true)]
        [Display(Name="Co41", Description = "", Order = 36, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co41 {
			get { return _Co41;}
			set
			{
                if(_Co41 != value)
                {
                    // Runs first in the guarded block, so a thrown validation error leaves Co41,
                    // its hook and its listeners untouched.
                    ValidateProperty("Co41", value);
					RaiseDataMemberChanging("Co41");
				    OnCo41Changing(value);
 					_Co41 = value;
					RaiseDataMemberChanged("Co41");
                }
			}
		}
        #endregion

        #region Co42
        /// <summary>
        /// Column CO42, Display Order 37.
        /// </summary>
        [DataMember(Name="Co42", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO42")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO42]")]
        [Editable(true)]
        [Display(Name="Co42", Description = "", Order = 37, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co42 {
			get { return _Co42;}
			set
			{
                // Example: field 3, value 3 gives equal, so nothing runs; field 3, value 4 runs
                // the whole sequence.
                if(_Co42 != value)
                {
                    ValidateProperty("Co42", value);
					RaiseDataMemberChanging("Co42");
				    OnCo42Changing(value);
 					_Co42 = value;
					RaiseDataMemberChanged("Co42");
                }
			}
		}
        #endregion

        #region Co43
        /// <summary>
        /// Column CO43, Display Order 38.
        /// </summary>
        [DataMember(Name="Co43", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO43")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO43]")]
        [Editable(true)]
        [Display(Name="Co43", Description = "", Order = 38, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co43 {
			get { return _Co43;}
			set
			{
                if(_Co43 != value)
                {
                    // Validation happens per property; nothing here checks Co43 against any other
                    // Co column.
                    ValidateProperty("Co43", value);
					RaiseDataMemberChanging("Co43");
				    OnCo43Changing(value);
 					_Co43 = value;
					RaiseDataMemberChanged("Co43");
                }
			}
		}
        #endregion

        #region Co44
        /// <summary>
        /// Column CO44, Display Order 39.
        /// </summary>
        [DataMember(Name="Co44", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO44")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO44]")]
        [Editable(true)]
        [Display(Name="Co44", Description = "", Order = 39, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co44 {
			get { return _Co44;}
			set
			{
                // Example: field null, value null gives equal, so clearing an already empty Co44
                // is silent.
                if(_Co44 != value)
                {
                    ValidateProperty("Co44", value);
					RaiseDataMemberChanging("Co44");
				    OnCo44Changing(value);
 					_Co44 = value;
					RaiseDataMemberChanged("Co44");
                }
			}
		}
        #endregion

        #region Co45
        /// <summary>
        /// Column CO45, Display Order 40.
        /// </summary>
        [DataMember(Name="Co45", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO45")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO45]")]
        [Editable(true)]
        [Display(Name="Co45", Description = "", Order = 40, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co45 {
			get { return _Co45;}
			set
			{
                if(_Co45 != value)
                {
                    // The value passed to validation is the exact value about to be stored two
                    // steps later.
                    ValidateProperty("Co45", value);
					RaiseDataMemberChanging("Co45");
				    OnCo45Changing(value);
 					_Co45 = value;
					RaiseDataMemberChanged("Co45");
                }
			}
		}
        #endregion

        #region Co46
        /// <summary>
        /// Column CO46, Display Order 41.
        /// </summary>
        [DataMember(Name="Co46", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO46")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO46]")]
        [Editable(true)]
        [Display(Name="Co46", Description = "", Order = 41, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co46 {
			get { return _Co46;}
			set
			{
                // Example: field 8, value 9 gives different, so the changing event fires while
                // Co46 still reads 8 and the changed event fires once it reads 9.
                if(_Co46 != value)
                {
                    ValidateProperty("Co46", value);
					RaiseDataMemberChanging("Co46");
				    OnCo46Changing(value);
 					_Co46 = value;
					RaiseDataMemberChanged("Co46");
                }
			}
		}
        #endregion

        #region Co47
        /// <summary>
        /// Column CO47, Display Order 42.
        /// </summary>
        [DataMember(Name="Co47", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO47")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO47]")]
        [Editable(true)]
        [Display(Name="Co47", Description = "", Order = 42, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co47 {
			get { return _Co47;}
			set
			{
                if(_Co47 != value)
                {
                    // If the name string no longer matches the property, validation and events
                    // would refer to a member that does not exist.
                    ValidateProperty("Co47", value);
					RaiseDataMemberChanging("Co47");
				    OnCo47Changing(value);
 					_Co47 = value;
					RaiseDataMemberChanged("Co47");
                }
			}
		}
        #endregion

        #region Co48
        /// <summary>
        /// Column CO48, Display Order 43; its mapping is the last of the 48 Co entries in
        /// CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name="Co48", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO48")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO48]")]
        [Editable(true)]
        [Display(Name="Co48", Description = "", Order = 43, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co48 {
			get { return _Co48;}
			set
			{
                // Example: field null, value 48 gives different, so the full sequence runs.
                if(_Co48 != value)
                {
                    ValidateProperty("Co48", value);
					RaiseDataMemberChanging("Co48");
				    OnCo48Changing(value);
 					_Co48 = value;
					RaiseDataMemberChanged("Co48");
                }
			}
		}
        #endregion

        #region Co5
        /// <summary>
        /// Column CO5, Display Order 44 because of string ordering, though it is the fifth Co
        /// mapping.
        /// </summary>
        [DataMember(Name="Co5", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO5")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO5]")]
        [Editable(true)]
        [Display(Name="Co5", Description = "", Order = 44, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co5 {
			get { return _Co5;}
			set
			{
                if(_Co5 != value)
                {
                    // Same ordered steps; nothing here depends on any other property's value.
                    ValidateProperty("Co5", value);
					RaiseDataMemberChanging("Co5");
				    OnCo5Changing(value);
 					_Co5 = value;
					RaiseDataMemberChanged("Co5");
                }
			}
		}
        #endregion

        #region Co6
        /// <summary>
        /// Column CO6, Display Order 45.
        /// </summary>
        [DataMember(Name="Co6", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO6")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO6]")]
        [Editable(true)]
        [Display(Name="Co6", Description = "", Order = 45, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co6 {
			get { return _Co6;}
			set
			{
                // Example: field 6, value 6 gives equal, so no events and no hook.
                if(_Co6 != value)
                {
                    ValidateProperty("Co6", value);
					RaiseDataMemberChanging("Co6");
				    OnCo6Changing(value);
 					_Co6 = value;
					RaiseDataMemberChanged("Co6");
                }
			}
		}
        #endregion

        #region Co7
        /// <summary>
        /// Column CO7, Display Order 46.
        /// </summary>
        [DataMember(Name="Co7", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO7")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO7]")]
        [Editable(true)]
        [Display(Name="Co7", Description = "", Order = 46, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co7 {
			get { return _Co7;}
			set
			{
                if(_Co7 != value)
                {
                    // A rejected value keeps the old Co7 and raises nothing.
                    ValidateProperty("Co7", value);
					RaiseDataMemberChanging("Co7");
				    OnCo7Changing(value);
 					_Co7 = value;
					RaiseDataMemberChanged("Co7");
                }
			}
		}
        #endregion

        #region Co8
        /// <summary>
        /// Column CO8, Display Order 47.
        /// </summary>
        [DataMember(Name="Co8", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO8")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO8]")]
        [Editable(true)]
        [Display(Name="Co8", Description = "", Order = 47, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co8 {
			get { return _Co8;}
			set
			{
                // Example: field -1, value null gives different, so the field becomes null.
                if(_Co8 != value)
                {
                    ValidateProperty("Co8", value);
					RaiseDataMemberChanging("Co8");
				    OnCo8Changing(value);
 					_Co8 = value;
					RaiseDataMemberChanged("Co8");
                }
			}
		}
        #endregion

        #region Co9
        /// <summary>
        /// Column CO9, Display Order 48, closing the Co block before CodigoMotivo at 49.
        /// </summary>
        [DataMember(Name="Co9", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CO9")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CO9]")]
        [Editable(true)]
        [Display(Name="Co9", Description = "", Order = 48, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? Co9 {
			get { return _Co9;}
			set
			{
                if(_Co9 != value)
                {
                    // Same sequence as the other Co setters, keyed by the name "Co9".
                    ValidateProperty("Co9", value);
					RaiseDataMemberChanging("Co9");
				    OnCo9Changing(value);
 					_Co9 = value;
					RaiseDataMemberChanged("Co9");
                }
			}
		}
        #endregion

        #region CodigoMotivo
        /// <summary>
        /// Nullable text column CODIGO_MOTIVO, not part of the key, capped at 2 characters and
        /// shown with Display Order 49.
        /// </summary>
        [DataMember(Name="CodigoMotivo", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.CODIGO_MOTIVO")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.CODIGO_MOTIVO]")]
        [Editable(true)]
        [Display(Name="Codigo Motivo", Description = "", Order = 49, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(2)]
		[XmlAttribute]
		public string CodigoMotivo {
			// Unlike the key strings, this getter does no normalisation, so an unset CodigoMotivo
			// reads as null.
			get { return _CodigoMotivo;}
			set
			{
                // String inequality compares characters: field null, value "" gives different, so
                // the field becomes the empty string; field "01", value "01" from another instance
                // gives equal, so nothing is raised.
                if(_CodigoMotivo != value)
                {
                    // Receives the raw string, so an over-length value reaches validation, where
                    // the 2-character limit attribute can be applied.
                    ValidateProperty("CodigoMotivo", value);
					RaiseDataMemberChanging("CodigoMotivo");
				    OnCodigoMotivoChanging(value);
 					_CodigoMotivo = value;
					RaiseDataMemberChanged("CodigoMotivo");
                }
			}
		}
        #endregion

        #region CorProduto
        /// <summary>
        /// Key member: the Key attribute, DataMember IsRequired (DataContract deserialization fails
        /// when the member is missing), BeltaroRequired and a 10-character limit matching
        /// Precision[10:0]. CreateMetaDataMaps maps it to COR_PRODUTO with IsKey = true.
        /// </summary>
        [DataMember(IsRequired=true, Name="CorProduto", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.COR_PRODUTO")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.COR_PRODUTO]")]
        [Editable(true)]
        [Display(Name="Cor Produto", Description = "", Order = 50, AutoGenerateField = true, GroupName = "")]
		[Key]
		[BeltaroStringLength(10)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		public string CorProduto {
			get 
			{
				// When IsNullOrEmpty reports true, the getter writes string.Empty into the field
				// before returning it, so a read of this key never yields null.
				if(_CorProduto.IsNullOrEmpty())
				{
					// Writes the field directly: no ValidateProperty, no change events, no hook,
					// so listeners are not told about this substitution.
					_CorProduto =  string.Empty;
				}
				return _CorProduto;
			}
			set
			{
                // Compares with the raw field, not with the getter. Example: field null, value ""
                // gives null != "" true, so an empty string still runs validation and both
                // notifications, although the getter would return "" either way.
                if(_CorProduto != value)
                {
                    // A null or empty key value reaches validation here, where BeltaroRequired is
                    // declared for this member.
                    ValidateProperty("CorProduto", value);
					RaiseDataMemberChanging("CorProduto");
				    OnCorProdutoChanging(value);
 					// May store null; the next getter call replaces it with string.Empty silently.
 					_CorProduto = value;
					RaiseDataMemberChanged("CorProduto");
                }
			}
		}
        #endregion

        #region Data
        /// <summary>
        /// Key date with DataContract IsRequired and format string d in FunctionalPoint, mapped to
        /// DATA with IsKey = true and Display Order 51.
        /// </summary>
        [DataMember(IsRequired=true, Name="Data", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.DATA")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.DATA]")]
        [Editable(true)]
        [Display(Name="Data", Description = "", Order = 51, AutoGenerateField = true, GroupName = "")]
		[Key]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		public DateTime Data {
			// No normalisation; an unassigned key date reads back as default(DateTime).
			get { return _Data;}
			set
			{
                // DateTime equality compares ticks only and ignores Kind, so assigning the same
                // instant with a different Kind counts as no change and raises nothing.
                if(_Data != value)
                {
                    // Validation sees the non-nullable date, including default(DateTime) when a
                    // caller passes that explicitly.
                    ValidateProperty("Data", value);
					RaiseDataMemberChanging("Data");
				    OnDataChanging(value);
 					_Data = value;
					RaiseDataMemberChanged("Data");
                }
			}
		}
        #endregion

        #region DataParaTransferencia
        /// <summary>
        /// Optional date column DATA_PARA_TRANSFERENCIA, not a key and not required, with Display
        /// Order 52.
        /// </summary>
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.DATA_PARA_TRANSFERENCIA")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.DATA_PARA_TRANSFERENCIA]")]
        [Editable(true)]
        [Display(Name="Data Para Transferencia", Description = "", Order = 52, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public DateTime? DataParaTransferencia {
			get { return _DataParaTransferencia;}
			set
			{
                // Lifted DateTime? comparison: null against null is equal; null against any date
                // is different, and two dates are compared by ticks regardless of Kind.
                if(_DataParaTransferencia != value)
                {
                    // Null is passed through to validation unchanged, since this member has no
                    // required attribute.
                    ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
				    OnDataParaTransferenciaChanging(value);
 					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
                }
			}
		}
        #endregion

        #region Entrega
        /// <summary>
        /// Second key date, mapped to ENTREGA with IsKey = true; required by DataContract and shown
        /// with Display Order 53.
        /// </summary>
        [DataMember(IsRequired=true, Name="Entrega", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.ENTREGA")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.ENTREGA]")]
        [Editable(true)]
        [Display(Name="Entrega", Description = "", Order = 53, AutoGenerateField = true, GroupName = "")]
		[Key]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		public DateTime Entrega {
			// Returns default(DateTime) until set, like Data.
			get { return _Entrega;}
			set
			{
                // Ticks comparison as for Data; an assignment that differs only in DateTime Kind
                // is ignored.
                if(_Entrega != value)
                {
                    // Runs before notification, so a rejected Entrega leaves both the key and the
                    // listeners untouched.
                    ValidateProperty("Entrega", value);
					RaiseDataMemberChanging("Entrega");
				    OnEntregaChanging(value);
 					_Entrega = value;
					RaiseDataMemberChanged("Entrega");
                }
			}
		}
        #endregion

        #region Item
        /// <summary>
        /// Key member limited to 3 characters (Precision[3:0]), required by DataContract and
        /// BeltaroRequired, mapped to ITEM with IsKey = true.
        /// </summary>
        [DataMember(IsRequired=true, Name="Item", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.ITEM")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.ITEM]")]
        [Editable(true)]
        [Display(Name="Item", Description = "", Order = 54, AutoGenerateField = true, GroupName = "")]
		[Key]
		[BeltaroStringLength(3)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		public string Item {
			get 
			{
				// The same silent normalisation as CorProduto: a null or empty field is replaced
				// by string.Empty before it is returned.
				if(_Item.IsNullOrEmpty())
				{
					// No event or validation accompanies this write.
					_Item =  string.Empty;
				}
				return _Item;
			}
			set
			{
                // Compares with the raw field. Example: field null, value "001" gives different,
                // so the full sequence runs; field "001", value "001" gives equal and nothing
                // runs.
                if(_Item != value)
                {
                    // The 3-character limit and the required rule are declared on this property
                    // for validation to apply.
                    ValidateProperty("Item", value);
					RaiseDataMemberChanging("Item");
				    OnItemChanging(value);
 					_Item = value;
					RaiseDataMemberChanged("Item");
                }
			}
		}
        #endregion

        #region Pedido
        /// <summary>
        /// Key member limited to 8 characters (Precision[8:0]), mapped to PEDIDO with IsKey = true,
        /// Display Order 55.
        /// </summary>
        [DataMember(IsRequired=true, Name="Pedido", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.PEDIDO")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.PEDIDO]")]
        [Editable(true)]
        [Display(Name="Pedido", Description = "", Order = 55, AutoGenerateField = true, GroupName = "")]
		[Key]
		[BeltaroStringLength(8)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		public string Pedido {
			get 
			{
				// A null field becomes string.Empty on the first read, without any notification.
				if(_Pedido.IsNullOrEmpty())
				{
					// Silent write; the entity's change tracking, if driven by the Raise calls,
					// does not see it.
					_Pedido =  string.Empty;
				}
				return _Pedido;
			}
			set
			{
                // Example: field null, value null gives equal, so no validation runs and the
                // getter keeps returning string.Empty.
                if(_Pedido != value)
                {
                    // A value longer than 8 characters reaches validation here before any event is
                    // raised.
                    ValidateProperty("Pedido", value);
					RaiseDataMemberChanging("Pedido");
				    OnPedidoChanging(value);
 					_Pedido = value;
					RaiseDataMemberChanged("Pedido");
                }
			}
		}
        #endregion

        #region Produto
        /// <summary>
        /// Key member limited to 12 characters (Precision[12:0]), mapped to PRODUTO with IsKey =
        /// true, Display Order 56.
        /// </summary>
        [DataMember(IsRequired=true, Name="Produto", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.PRODUTO")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.PRODUTO]")]
        [Editable(true)]
        [Display(Name="Produto", Description = "", Order = 56, AutoGenerateField = true, GroupName = "")]
		[Key]
		[BeltaroStringLength(12)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		public string Produto {
			get 
			{
				// Returns string.Empty in place of null or empty, writing it back to the field
				// first.
				if(_Produto.IsNullOrEmpty())
				{
					// Normalises the field without the setter's validation or notifications.
					_Produto =  string.Empty;
				}
				return _Produto;
			}
			set
			{
                // Raw-field comparison, as for the other string keys, so the first empty-string
                // assignment to a never-read field still counts as a change.
                if(_Produto != value)
                {
                    // Runs ahead of any event, so an invalid Produto leaves the key unchanged.
                    ValidateProperty("Produto", value);
					RaiseDataMemberChanging("Produto");
				    OnProdutoChanging(value);
 					_Produto = value;
					RaiseDataMemberChanged("Produto");
                }
			}
		}
        #endregion

        #region QtdeCancelada
        /// <summary>
        /// Nullable quantity column QTDE_CANCELADA, not a key, Display Order 57, the last data
        /// property.
        /// </summary>
        [DataMember(Name="QtdeCancelada", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PROD_CANCELADA.QTDE_CANCELADA")]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PROD_CANCELADA.QTDE_CANCELADA]")]
        [Editable(true)]
        [Display(Name="Qtde Cancelada", Description = "", Order = 57, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		public int? QtdeCancelada {
			// Returns the field directly; null means no quantity was set.
			get { return _QtdeCancelada;}
			set
			{
                // Example: field 3, value null gives different, so the quantity is cleared after
                // the usual sequence; field null, value 0 also counts as a change.
                if(_QtdeCancelada != value)
                {
                    // Validation sees the incoming quantity; the setter itself places no bound on
                    // its sign or size beyond int.
                    ValidateProperty("QtdeCancelada", value);
					RaiseDataMemberChanging("QtdeCancelada");
				    OnQtdeCanceladaChanging(value);
 					_QtdeCancelada = value;
					RaiseDataMemberChanged("QtdeCancelada");
                }
			}
		}
        #endregion
        
		#endregion
		#region [ComprasProdCancelada] Json

/// <summary>
/// Builds the property-to-column map. It starts from the base list, finds or creates the entry for
/// POS9503.COMPRAS_PROD_CANCELADA, appends 57 mappings (48 Co columns, six keys and three other
/// columns, one per data property), and returns that same list.
/// </summary>
public override List<EdmEntityMetaData> CreateMetaDataMaps()
	{
		// Base entries come first; this override only adds to the list it receives.
		var metaComposition = base.CreateMetaDataMaps();
		// FirstOrDefault yields null when no entry has exactly this set name, which sends control
		// into the creation branch; the name must match the QualifiedEntitySetName on every
		// mapping below.
		var metaPrincipal = metaComposition.Where(e => e.QualifiedEntitySetName == "POS9503.COMPRAS_PROD_CANCELADA").FirstOrDefault();
		if (metaPrincipal == null)
		{
		    // A new entry gets CheckExistence false and the POS9503 EDM type for this table as its
		    // EdmEntityType.
		    metaPrincipal = new EdmEntityMetaData{CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9503.EDM.COMPRAS_PROD_CANCELADA), QualifiedEntitySetName = "POS9503.COMPRAS_PROD_CANCELADA"};
		    // Added to the list so the caller receives it along with the base entries.
		    metaComposition.Add(metaPrincipal);
		}
		// Each mapping pairs a property name (Source) with a column name (Target), so Source must
		// match a property name exactly. The Co mappings are appended in numeric order Co1 to
		// Co48, not in declaration order.
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co1", Target="CO1", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		// Co2 is the second mapping here even though the Co2 property is the twelfth declared and
		// shown with Display Order 12.
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co2", Target="CO2", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co3", Target="CO3", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co4", Target="CO4", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co5", Target="CO5", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co6", Target="CO6", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co7", Target="CO7", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co8", Target="CO8", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co9", Target="CO9", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		// Co10 comes tenth here, while its property is declared second.
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co10", Target="CO10", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co11", Target="CO11", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co12", Target="CO12", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co13", Target="CO13", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co14", Target="CO14", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co15", Target="CO15", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co16", Target="CO16", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co17", Target="CO17", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co18", Target="CO18", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co19", Target="CO19", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co20", Target="CO20", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co21", Target="CO21", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co22", Target="CO22", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co23", Target="CO23", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co24", Target="CO24", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co25", Target="CO25", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co26", Target="CO26", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co27", Target="CO27", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co28", Target="CO28", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co29", Target="CO29", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co30", Target="CO30", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co31", Target="CO31", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co32", Target="CO32", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co33", Target="CO33", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co34", Target="CO34", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co35", Target="CO35", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co36", Target="CO36", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co37", Target="CO37", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co38", Target="CO38", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co39", Target="CO39", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co40", Target="CO40", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co41", Target="CO41", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co42", Target="CO42", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co43", Target="CO43", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co44", Target="CO44", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co45", Target="CO45", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co46", Target="CO46", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co47", Target="CO47", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		// Last Co mapping; the 48 Co entries are followed by the key block.
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Co48", Target="CO48", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		// Key mappings carry IsKey = true and an empty TargetKeyName. The six keys listed here
		// match the six columns in the class's PrimaryKeys list, though in a different order.
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Data", Target="DATA", TargetKeyName ="", IsKey = true, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Item", Target="ITEM", TargetKeyName ="", IsKey = true, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Pedido", Target="PEDIDO", TargetKeyName ="", IsKey = true, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Entrega", Target="ENTREGA", TargetKeyName ="", IsKey = true, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="Produto", Target="PRODUTO", TargetKeyName ="", IsKey = true, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		// The CorProduto key maps to the underscored column COR_PRODUTO, the only key whose column
		// name is not its property name in capitals.
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="CorProduto", Target="COR_PRODUTO", TargetKeyName ="", IsKey = true, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		// The three remaining non-key columns close the list, each with IsKey = false and no
		// TargetKeyName.
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="CodigoMotivo", Target="CODIGO_MOTIVO", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="QtdeCancelada", Target="QTDE_CANCELADA", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		metaPrincipal.PropertiesMap.Add(new EdmEntityPropertydMap{ Source="DataParaTransferencia", Target="DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK= false, QualifiedEntitySetName ="POS9503.COMPRAS_PROD_CANCELADA" ,  RelationPropertyName="COMPRAS_PROD_CANCELADA" });
		// Returns the list it got from the base, now extended; the mappings are appended without
		// checking what the entry already held.
		return metaComposition;
	} 

        /// <summary>
        /// Both methods have empty bodies, so calling OnAfterAdd or OnBeforeDelete has no effect in
        /// this class.
        /// </summary>
        public void OnAfterAdd(){}
		public void OnBeforeDelete(){}
		/// <summary>
		/// One VisualStateRule holder per data property. Each is excluded from DataContract and XML
		/// serialization, and its setter raises RaisePropertyChanged instead of the data-member
		/// notifications, with no ValidateProperty call and no hook.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Co1StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co1StateRule
		{
			// Compares with !=, so assigning the instance already held raises nothing, while a
			// different instance or null raises one notification named Co1StateRule.
			get { return _Co1StateRule; }	set { if (_Co1StateRule != value) { _Co1StateRule = value; RaisePropertyChanged("Co1StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co10StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co10StateRule
		{
			// As with Co1StateRule; Co10StateRule is set and raised without reference to the Co10
			// value itself.
			get { return _Co10StateRule; }	set { if (_Co10StateRule != value) { _Co10StateRule = value; RaisePropertyChanged("Co10StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co11StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co11StateRule
		{
			// The literal "Co11StateRule" must match the property name for listeners bound to it.
			get { return _Co11StateRule; }	set { if (_Co11StateRule != value) { _Co11StateRule = value; RaisePropertyChanged("Co11StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co12StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co12StateRule
		{
			// Holds a rule only while this object lives; because of IgnoreDataMember and XmlIgnore
			// it is lost on any serialization round trip.
			get { return _Co12StateRule; }	set { if (_Co12StateRule != value) { _Co12StateRule = value; RaisePropertyChanged("Co12StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co13StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co13StateRule
		{
			// The single-line setter both stores and notifies; changing Co13 itself does not touch
			// this member.
			get { return _Co13StateRule; }	set { if (_Co13StateRule != value) { _Co13StateRule = value; RaisePropertyChanged("Co13StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co14StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co14StateRule
		{
			// Assigning null to a non-null holder counts as a change and raises Co14StateRule.
			get { return _Co14StateRule; }	set { if (_Co14StateRule != value) { _Co14StateRule = value; RaisePropertyChanged("Co14StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co15StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co15StateRule
		{
			// No validation: any VisualStateRule instance is accepted.
			get { return _Co15StateRule; }	set { if (_Co15StateRule != value) { _Co15StateRule = value; RaisePropertyChanged("Co15StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co16StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co16StateRule
		{
			get { return _Co16StateRule; }	set { if (_Co16StateRule != value) { _Co16StateRule = value; RaisePropertyChanged("Co16StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co17StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co17StateRule
		{
			get { return _Co17StateRule; }	set { if (_Co17StateRule != value) { _Co17StateRule = value; RaisePropertyChanged("Co17StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co18StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co18StateRule
		{
			get { return _Co18StateRule; }	set { if (_Co18StateRule != value) { _Co18StateRule = value; RaisePropertyChanged("Co18StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co19StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co19StateRule
		{
			// Co19StateRule closes the Co1x holders, which follow the same string order as the
			// data fields.
			get { return _Co19StateRule; }	set { if (_Co19StateRule != value) { _Co19StateRule = value; RaisePropertyChanged("Co19StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co2StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co2StateRule
		{
			// Co2StateRule comes after the Co1x holders because the holders follow the data
			// fields' string order.
			get { return _Co2StateRule; }	set { if (_Co2StateRule != value) { _Co2StateRule = value; RaisePropertyChanged("Co2StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co20StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co20StateRule
		{
			get { return _Co20StateRule; }	set { if (_Co20StateRule != value) { _Co20StateRule = value; RaisePropertyChanged("Co20StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co21StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co21StateRule
		{
			get { return _Co21StateRule; }	set { if (_Co21StateRule != value) { _Co21StateRule = value; RaisePropertyChanged("Co21StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co22StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co22StateRule
		{
			get { return _Co22StateRule; }	set { if (_Co22StateRule != value) { _Co22StateRule = value; RaisePropertyChanged("Co22StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co23StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co23StateRule
		{
			get { return _Co23StateRule; }	set { if (_Co23StateRule != value) { _Co23StateRule = value; RaisePropertyChanged("Co23StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co24StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co24StateRule
		{
			get { return _Co24StateRule; }	set { if (_Co24StateRule != value) { _Co24StateRule = value; RaisePropertyChanged("Co24StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co25StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co25StateRule
		{
			get { return _Co25StateRule; }	set { if (_Co25StateRule != value) { _Co25StateRule = value; RaisePropertyChanged("Co25StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co26StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co26StateRule
		{
			get { return _Co26StateRule; }	set { if (_Co26StateRule != value) { _Co26StateRule = value; RaisePropertyChanged("Co26StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co27StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co27StateRule
		{
			get { return _Co27StateRule; }	set { if (_Co27StateRule != value) { _Co27StateRule = value; RaisePropertyChanged("Co27StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co28StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co28StateRule
		{
			get { return _Co28StateRule; }	set { if (_Co28StateRule != value) { _Co28StateRule = value; RaisePropertyChanged("Co28StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co29StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co29StateRule
		{
			get { return _Co29StateRule; }	set { if (_Co29StateRule != value) { _Co29StateRule = value; RaisePropertyChanged("Co29StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co3StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co3StateRule
		{
			// Co3StateRule behaves like every other holder; only the name string differs.
			get { return _Co3StateRule; }	set { if (_Co3StateRule != value) { _Co3StateRule = value; RaisePropertyChanged("Co3StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co30StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co30StateRule
		{
			get { return _Co30StateRule; }	set { if (_Co30StateRule != value) { _Co30StateRule = value; RaisePropertyChanged("Co30StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co31StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co31StateRule
		{
			get { return _Co31StateRule; }	set { if (_Co31StateRule != value) { _Co31StateRule = value; RaisePropertyChanged("Co31StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co32StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co32StateRule
		{
			get { return _Co32StateRule; }	set { if (_Co32StateRule != value) { _Co32StateRule = value; RaisePropertyChanged("Co32StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co33StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co33StateRule
		{
			get { return _Co33StateRule; }	set { if (_Co33StateRule != value) { _Co33StateRule = value; RaisePropertyChanged("Co33StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co34StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co34StateRule
		{
			get { return _Co34StateRule; }	set { if (_Co34StateRule != value) { _Co34StateRule = value; RaisePropertyChanged("Co34StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co35StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co35StateRule
		{
			get { return _Co35StateRule; }	set { if (_Co35StateRule != value) { _Co35StateRule = value; RaisePropertyChanged("Co35StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co36StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co36StateRule
		{
			get { return _Co36StateRule; }	set { if (_Co36StateRule != value) { _Co36StateRule = value; RaisePropertyChanged("Co36StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co37StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co37StateRule
		{
			get { return _Co37StateRule; }	set { if (_Co37StateRule != value) { _Co37StateRule = value; RaisePropertyChanged("Co37StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co38StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co38StateRule
		{
			get { return _Co38StateRule; }	set { if (_Co38StateRule != value) { _Co38StateRule = value; RaisePropertyChanged("Co38StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co39StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co39StateRule
		{
			get { return _Co39StateRule; }	set { if (_Co39StateRule != value) { _Co39StateRule = value; RaisePropertyChanged("Co39StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co4StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co4StateRule
		{
			// Co4StateRule is declared after Co39StateRule, in the same string order as the data
			// fields.
			get { return _Co4StateRule; }	set { if (_Co4StateRule != value) { _Co4StateRule = value; RaisePropertyChanged("Co4StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co40StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co40StateRule
		{
			get { return _Co40StateRule; }	set { if (_Co40StateRule != value) { _Co40StateRule = value; RaisePropertyChanged("Co40StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co41StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co41StateRule
		{
			get { return _Co41StateRule; }	set { if (_Co41StateRule != value) { _Co41StateRule = value; RaisePropertyChanged("Co41StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co42StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co42StateRule
		{
			get { return _Co42StateRule; }	set { if (_Co42StateRule != value) { _Co42StateRule = value; RaisePropertyChanged("Co42StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co43StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co43StateRule
		{
			get { return _Co43StateRule; }	set { if (_Co43StateRule != value) { _Co43StateRule = value; RaisePropertyChanged("Co43StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co44StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co44StateRule
		{
			get { return _Co44StateRule; }	set { if (_Co44StateRule != value) { _Co44StateRule = value; RaisePropertyChanged("Co44StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co45StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co45StateRule
		{
			get { return _Co45StateRule; }	set { if (_Co45StateRule != value) { _Co45StateRule = value; RaisePropertyChanged("Co45StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co46StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co46StateRule
		{
			get { return _Co46StateRule; }	set { if (_Co46StateRule != value) { _Co46StateRule = value; RaisePropertyChanged("Co46StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co47StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co47StateRule
		{
			get { return _Co47StateRule; }	set { if (_Co47StateRule != value) { _Co47StateRule = value; RaisePropertyChanged("Co47StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co48StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co48StateRule
		{
			// Co48StateRule is followed by Co5StateRule to Co9StateRule, again in string order.
			get { return _Co48StateRule; }	set { if (_Co48StateRule != value) { _Co48StateRule = value; RaisePropertyChanged("Co48StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co5StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co5StateRule
		{
			get { return _Co5StateRule; }	set { if (_Co5StateRule != value) { _Co5StateRule = value; RaisePropertyChanged("Co5StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co6StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co6StateRule
		{
			get { return _Co6StateRule; }	set { if (_Co6StateRule != value) { _Co6StateRule = value; RaisePropertyChanged("Co6StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co7StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co7StateRule
		{
			get { return _Co7StateRule; }	set { if (_Co7StateRule != value) { _Co7StateRule = value; RaisePropertyChanged("Co7StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co8StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co8StateRule
		{
			get { return _Co8StateRule; }	set { if (_Co8StateRule != value) { _Co8StateRule = value; RaisePropertyChanged("Co8StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _Co9StateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Co9StateRule
		{
			// Co9StateRule is the last Co holder; the holders for the named columns follow.
			get { return _Co9StateRule; }	set { if (_Co9StateRule != value) { _Co9StateRule = value; RaisePropertyChanged("Co9StateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _CodigoMotivoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule CodigoMotivoStateRule
		{
			// The holder for CodigoMotivo works like the Co holders and is independent of the
			// 2-character limit on the value.
			get { return _CodigoMotivoStateRule; }	set { if (_CodigoMotivoStateRule != value) { _CodigoMotivoStateRule = value; RaisePropertyChanged("CodigoMotivoStateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule CorProdutoStateRule
		{
			// A holder for a key property; setting it leaves CorProduto's value, validation and
			// normalisation untouched.
			get { return _CorProdutoStateRule; }	set { if (_CorProdutoStateRule != value) { _CorProdutoStateRule = value; RaisePropertyChanged("CorProdutoStateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _DataStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule DataStateRule
		{
			// The Data key's holder; raising DataStateRule says nothing about a change in the date
			// itself.
			get { return _DataStateRule; }	set { if (_DataStateRule != value) { _DataStateRule = value; RaisePropertyChanged("DataStateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }	set { if (_DataParaTransferenciaStateRule != value) { _DataParaTransferenciaStateRule = value; RaisePropertyChanged("DataParaTransferenciaStateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _EntregaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule EntregaStateRule
		{
			// Entrega's holder, stored and raised like the others.
			get { return _EntregaStateRule; }	set { if (_EntregaStateRule != value) { _EntregaStateRule = value; RaisePropertyChanged("EntregaStateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _ItemStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule ItemStateRule
		{
			get { return _ItemStateRule; }	set { if (_ItemStateRule != value) { _ItemStateRule = value; RaisePropertyChanged("ItemStateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _PedidoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule PedidoStateRule
		{
			// Pedido's holder; its getter has none of the normalisation of the Pedido getter, so
			// it returns null when unset.
			get { return _PedidoStateRule; }	set { if (_PedidoStateRule != value) { _PedidoStateRule = value; RaisePropertyChanged("PedidoStateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule ProdutoStateRule
		{
			get { return _ProdutoStateRule; }	set { if (_ProdutoStateRule != value) { _ProdutoStateRule = value; RaisePropertyChanged("ProdutoStateRule"); } }
		}

		private Beltaro.Tools.VisualStateRule _QtdeCanceladaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule QtdeCanceladaStateRule
		{
			// Last holder, for QtdeCancelada; the name passed to RaisePropertyChanged must stay in
			// step with the property name.
			get { return _QtdeCanceladaStateRule; }	set { if (_QtdeCanceladaStateRule != value) { _QtdeCanceladaStateRule = value; RaisePropertyChanged("QtdeCanceladaStateRule"); } }
		}

		
        /// <summary>
        /// Read-only accessor excluded from both serializers; the getter below returns null on
        /// every read, so callers get no context object from this class.
        /// </summary>
        [IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
            get { return null;}
        }
		
		#endregion	
    }
}
