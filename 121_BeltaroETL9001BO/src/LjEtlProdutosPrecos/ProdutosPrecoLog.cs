/*
 * Represents one row of the PRODUTOS_PRECO_LOG table as a serializable entity. Its composite key
 * is CodigoTabPreco, DataAtivacao and Produto, and it links to a ProdutosPrecos parent through
 * CodigoTabPreco and Produto. Every data property's setter follows the same order: compare with
 * the stored value, call ValidateProperty, raise RaiseDataMemberChanging, store the value, then
 * raise RaiseDataMemberChanged. CreateMetaDataMaps extends the base class's list with one
 * property-to-column mapping per data property, so those mappings, the Key attributes and the
 * publication key list describe the same columns and must change together. A parallel set of
 * VisualStateRule properties holds per-field display state that is left out of serialization and
 * raises only a property-changed notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    /// <summary>
    /// SubQueryInfo in the FunctionalPoint string ties a log row to its PRODUTOS_PRECOS parent by
    /// equal CODIGO_TAB_PRECO and PRODUTO. That is the same column pair the ProdutosPrecos
    /// association uses below. The three PrimaryKeys columns of the publication view match the Key
    /// attributes on CodigoTabPreco, DataAtivacao and Produto. The injected GetIdentity snippet
    /// replaces null with String.Empty for the two string key parts, which mirrors what the getters
    /// of CodigoTabPreco and Produto do on this side.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name="ProdutosPrecoLog")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PRODUTOS_PRECO_LOG as #Alias#  where #Alias#.CODIGO_TAB_PRECO == #ParentAlias#.CODIGO_TAB_PRECO && #Alias#.PRODUTO == #ParentAlias#.PRODUTO];EdmEntityName[PRODUTOS_PRECO_LOG];EdmParentEntityName[PRODUTOS_PRECOS];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = @"PRODUTOS_PRECO_LOG.CODIGO_TAB_PRECO,PRODUTOS_PRECO_LOG.DATA_ATIVACAO,PRODUTOS_PRECO_LOG.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;")]
    public class ProdutosPrecoLog : Entity
    {

        #region Declarations
        // Fields
        private string _CodigoTabPreco;
		/// <summary>
		/// First part of the composite key and one of the two columns that locate the parent row.
		/// It is required and limited to 2 characters. Changing it also changes which
		/// ProdutosPrecos row the association columns point to, because the association matches on
		/// this column together with Produto.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.CODIGO_TAB_PRECO")]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.CODIGO_TAB_PRECO]")]
        [BeltaroRequired( ErrorMessage = @"RequiredMessage", ForceAlways = false )]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="CodigoTabPreco")]
        [Key(), Editable(true), Display(Name = "Codigo Tab Preco", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        public string CodigoTabPreco
        {
            get {
                // When the IsNullOrEmpty check holds, the field is overwritten with String.Empty
                // before it is returned. This write goes straight to the field, so it runs no
                // ValidateProperty call and raises no change notification.
                if (_CodigoTabPreco.IsNullOrEmpty())
                {
                    _CodigoTabPreco = String.Empty;
                }
                return _CodigoTabPreco;
            }
            set 
            {
                // The comparison uses the raw field, not the getter. If the field is still null,
                // assigning String.Empty counts as a change and raises both notifications. Once a
                // read has normalized the field to String.Empty, the same assignment is skipped.
                if (_CodigoTabPreco != value)
                {
                    // Validation runs before the changing notification and before the store. If
                    // ValidateProperty throws, the field keeps its old value and neither
                    // notification is raised.
                    ValidateProperty("CodigoTabPreco", value);
                    // The changing notification comes before the assignment and the changed
                    // notification comes after it. Handlers of the first still read the old value
                    // through the getter, and handlers of the second read the new one.
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }
        
        /// <summary>
        /// This field is non-nullable, so a row whose date was never set holds default(DateTime),
        /// which is DateTime.MinValue. The key adds this date to the two parent-link columns, so
        /// one table-and-product pair can own several log rows that differ only in this value.
        /// </summary>
        private DateTime _DataAtivacao;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.DATA_ATIVACAO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.DATA_ATIVACAO]")]
        [BeltaroRequired( ErrorMessage = @"RequiredMessage", ForceAlways = false )]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="DataAtivacao")]
        [Key(), Editable(true), Display(Name = "Data Ativacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime DataAtivacao
        {
            get { return _DataAtivacao; }
            set 
            {
                // DateTime equality compares ticks and ignores Kind. Assigning 12:00 on a day that
                // currently holds 00:00 counts as a change and runs the full validate-and-notify
                // sequence, even though the d format string displays the same date for both.
                if (_DataAtivacao != value)
                {
                    ValidateProperty("DataAtivacao", value);
                    RaiseDataMemberChanging("DataAtivacao");
                    _DataAtivacao = value;
                    RaiseDataMemberChanged("DataAtivacao");
                }
            }
        }
        
        /// <summary>
        /// Required and non-nullable like DataAtivacao, but not part of the key. Its metadata entry
        /// below sets IsKey to false.
        /// </summary>
        private DateTime _DataDigitacao;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.DATA_DIGITACAO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.DATA_DIGITACAO]")]
        [BeltaroRequired( ErrorMessage = @"RequiredMessage", ForceAlways = false )]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="DataDigitacao")]
        [Display(Name = "Data Digitacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true), RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime DataDigitacao
        {
            get { return _DataDigitacao; }
            set 
            {
                if (_DataDigitacao != value)
                {
                    ValidateProperty("DataDigitacao", value);
                    RaiseDataMemberChanging("DataDigitacao");
                    _DataDigitacao = value;
                    RaiseDataMemberChanged("DataDigitacao");
                }
            }
        }
        
        /// <summary>
        /// Nullable and without BeltaroRequired, so null is an accepted stored value. Its
        /// DataMember attribute omits IsRequired, unlike the five required properties.
        /// </summary>
        private DateTime? _DataParaTransferencia;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.DATA_PARA_TRANSFERENCIA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(EmitDefaultValue = true, Name="DataParaTransferencia")]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true), RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime? DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set 
            {
                // The lifted != on DateTime? treats two nulls as equal and treats null versus any
                // date as different. Clearing a set date, or setting a cleared one, runs the full
                // sequence. Assigning null to a field that is already null does nothing.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Its setter reads no other property. A change here never revalidates InicioPromocao and
        /// never raises notifications for it.
        /// </summary>
        private DateTime? _FimPromocao;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.FIM_PROMOCAO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.FIM_PROMOCAO]")]
        [DataMember(EmitDefaultValue = true, Name="FimPromocao")]
        [Editable(true), Display(Name = "Fim Promocao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime? FimPromocao
        {
            get { return _FimPromocao; }
            set 
            {
                if (_FimPromocao != value)
                {
                    ValidateProperty("FimPromocao", value);
                    RaiseDataMemberChanging("FimPromocao");
                    _FimPromocao = value;
                    RaiseDataMemberChanged("FimPromocao");
                }
            }
        }
        
        /// <summary>
        /// Nullable start date paired with FimPromocao. Both use the d format string, so only the
        /// date part is displayed, while the setter's comparison still uses the full time of day.
        /// </summary>
        private DateTime? _InicioPromocao;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.INICIO_PROMOCAO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.INICIO_PROMOCAO]")]
        [DataMember(EmitDefaultValue = true, Name="InicioPromocao")]
        [Editable(true), Display(Name = "Inicio Promocao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime? InicioPromocao
        {
            get { return _InicioPromocao; }
            set 
            {
                if (_InicioPromocao != value)
                {
                    ValidateProperty("InicioPromocao", value);
                    RaiseDataMemberChanging("InicioPromocao");
                    _InicioPromocao = value;
                    RaiseDataMemberChanged("InicioPromocao");
                }
            }
        }
        
        /// <summary>
        /// Display Order 11 places Preco1 through Preco4 (orders 11 to 14) after PrecoLiquido1
        /// through PrecoLiquido4 (orders 7 to 10) wherever fields are sorted by Display Order.
        /// Declaration order does not affect this.
        /// </summary>
        private decimal? _Preco1;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.PRECO1")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO1]")]
        [DataMember(EmitDefaultValue = true, Name="Preco1")]
        [Editable(true), Display(Name = "Preco1", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        public decimal? Preco1
        {
            get { return _Preco1; }
            set 
            {
                // The comparison goes through the Preco1 getter instead of the field. The getter
                // returns the field unchanged, so the outcome matches the field comparisons in the
                // other setters. Decimal equality ignores scale: if the field holds 10.0 and 10.00
                // is assigned, nothing happens and the stored value keeps scale 1.
                if (Preco1 != value)
                {
                    ValidateProperty("Preco1", value);
                    RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    RaiseDataMemberChanged("Preco1");
                }
            }
        }
        
        /// <summary>
        /// Same type and 14:2 precision as Preco1. The reversed order of its first two attributes
        /// changes nothing about how the property behaves.
        /// </summary>
        private decimal? _Preco2;
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO2]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.PRECO2")]
        [DataMember(EmitDefaultValue = true, Name="Preco2")]
        [Editable(true), Display(Name = "Preco2", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        public decimal? Preco2
        {
            get { return _Preco2; }
            set 
            {
                // Uses the same getter-based comparison as Preco1, with the same scale-insensitive
                // decimal equality.
                if (Preco2 != value)
                {
                    ValidateProperty("Preco2", value);
                    RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    RaiseDataMemberChanged("Preco2");
                }
            }
        }
        
        /// <summary>
        /// Precision 14:2 and the N2 format describe two decimal places, but the setter itself
        /// neither rounds nor truncates. An assigned 1.005 reaches ValidateProperty unchanged and,
        /// if accepted, is stored with three decimals.
        /// </summary>
        private decimal? _Preco3;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.PRECO3")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO3]")]
        [DataMember(EmitDefaultValue = true, Name="Preco3")]
        [Editable(true), Display(Name = "Preco3", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        public decimal? Preco3
        {
            get { return _Preco3; }
            set 
            {
                // Compares the field directly. Assigning null over 0 counts as a change under the
                // lifted operator, and so does assigning 0 over null.
                if (_Preco3 != value)
                {
                    ValidateProperty("Preco3", value);
                    RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    RaiseDataMemberChanged("Preco3");
                }
            }
        }
        
        /// <summary>
        /// Last of the four Preco fields. Like the others, it is nullable and absent from any
        /// required check, so an empty price is stored as null rather than 0.
        /// </summary>
        private decimal? _Preco4;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.PRECO4")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO4]")]
        [DataMember(EmitDefaultValue = true, Name="Preco4")]
        [Editable(true), Display(Name = "Preco4", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        public decimal? Preco4
        {
            get { return _Preco4; }
            set 
            {
                if (_Preco4 != value)
                {
                    ValidateProperty("Preco4", value);
                    RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    RaiseDataMemberChanged("Preco4");
                }
            }
        }
        
        /// <summary>
        /// PrecoLiquido1 through PrecoLiquido4 share the type and 14:2 precision of Preco1 through
        /// Preco4, but no setter links the two groups. Setting one never updates its counterpart.
        /// </summary>
        private decimal? _PrecoLiquido1;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.PRECO_LIQUIDO1")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO_LIQUIDO1]")]
        [DataMember(EmitDefaultValue = true, Name="PrecoLiquido1")]
        [Editable(true), Display(Name = "Preco Liquido1", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        public decimal? PrecoLiquido1
        {
            get { return _PrecoLiquido1; }
            set 
            {
                // Changing from null to 0 counts as a change and raises both notifications.
                // Changing from 5.0 to 5.00 does not, because decimal equality ignores trailing
                // zeros.
                if (_PrecoLiquido1 != value)
                {
                    ValidateProperty("PrecoLiquido1", value);
                    RaiseDataMemberChanging("PrecoLiquido1");
                    _PrecoLiquido1 = value;
                    RaiseDataMemberChanged("PrecoLiquido1");
                }
            }
        }
        
        /// <summary>
        /// Independent of PrecoLiquido1 and Preco2. Its setter touches only its own field and
        /// notifications.
        /// </summary>
        private decimal? _PrecoLiquido2;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.PRECO_LIQUIDO2")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO_LIQUIDO2]")]
        [DataMember(EmitDefaultValue = true, Name="PrecoLiquido2")]
        [Editable(true), Display(Name = "Preco Liquido2", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        public decimal? PrecoLiquido2
        {
            get { return _PrecoLiquido2; }
            set 
            {
                if (_PrecoLiquido2 != value)
                {
                    ValidateProperty("PrecoLiquido2", value);
                    RaiseDataMemberChanging("PrecoLiquido2");
                    _PrecoLiquido2 = value;
                    RaiseDataMemberChanged("PrecoLiquido2");
                }
            }
        }
        
        /// <summary>
        /// Display Order 9 keeps it inside the 7 to 10 block that generated field lists show before
        /// the Preco fields.
        /// </summary>
        private decimal? _PrecoLiquido3;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.PRECO_LIQUIDO3")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO_LIQUIDO3]")]
        [DataMember(EmitDefaultValue = true, Name="PrecoLiquido3")]
        [Editable(true), Display(Name = "Preco Liquido3", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        public decimal? PrecoLiquido3
        {
            get { return _PrecoLiquido3; }
            set 
            {
                if (_PrecoLiquido3 != value)
                {
                    ValidateProperty("PrecoLiquido3", value);
                    RaiseDataMemberChanging("PrecoLiquido3");
                    _PrecoLiquido3 = value;
                    RaiseDataMemberChanged("PrecoLiquido3");
                }
            }
        }
        
        /// <summary>
        /// Display Order 10 closes the PrecoLiquido block. Preco1 follows it at Order 11.
        /// </summary>
        private decimal? _PrecoLiquido4;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.PRECO_LIQUIDO4")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRECO_LIQUIDO4]")]
        [DataMember(EmitDefaultValue = true, Name="PrecoLiquido4")]
        [Editable(true), Display(Name = "Preco Liquido4", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        public decimal? PrecoLiquido4
        {
            get { return _PrecoLiquido4; }
            set 
            {
                if (_PrecoLiquido4 != value)
                {
                    ValidateProperty("PrecoLiquido4", value);
                    RaiseDataMemberChanging("PrecoLiquido4");
                    _PrecoLiquido4 = value;
                    RaiseDataMemberChanged("PrecoLiquido4");
                }
            }
        }
        
        /// <summary>
        /// Required single-character column. Unlike the two string key parts, its getter does no
        /// normalization, so a value that was never set is returned as null.
        /// </summary>
        private string _Processado;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.PROCESSADO")]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PROCESSADO]")]
        [BeltaroStringLength(1)]
        [BeltaroRequired( ErrorMessage = @"RequiredMessage", ForceAlways = false )]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="Processado")]
        [Editable(true), Display(Name = "Processado", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        public string Processado
        {
            get { return _Processado; }
            set 
            {
                // String != compares content ordinally and case-sensitively. Switching between "s"
                // and "S" is a change each time and runs the full sequence.
                if (_Processado != value)
                {
                    ValidateProperty("Processado", value);
                    RaiseDataMemberChanging("Processado");
                    _Processado = value;
                    RaiseDataMemberChanged("Processado");
                }
            }
        }
        
        /// <summary>
        /// Third key part and the second association column, up to 12 characters. It shares
        /// CodigoTabPreco's getter normalization and raw-field comparison. That includes the case
        /// where assigning String.Empty before the first read raises notifications.
        /// </summary>
        private string _Produto;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.PRODUTO")]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PRODUTO]")]
        [BeltaroRequired( ErrorMessage = @"RequiredMessage", ForceAlways = false )]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name="Produto")]
        [Key(), Editable(true), Display(Name = "Produto", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        public string Produto
        {
            get {
                // Same lazy normalization as CodigoTabPreco. The write to String.Empty bypasses
                // validation and notifications.
                if (_Produto.IsNullOrEmpty())
                {
                    _Produto = String.Empty;
                }
                return _Produto;
            }
            set 
            {
                if (_Produto != value)
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }
        
        /// <summary>
        /// Precision 8:5 with the N5 format describes five decimal places and three integer digits.
        /// For example, 0.12500 or 999.99999 fit that shape. Display Order 18 places it last among
        /// the data fields.
        /// </summary>
        private decimal? _PromocaoDesconto;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"PRODUTOS_PRECO_LOG.PROMOCAO_DESCONTO")]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_LOG.PROMOCAO_DESCONTO]")]
        [DataMember(EmitDefaultValue = true, Name="PromocaoDesconto")]
        [Editable(true), Display(Name = "Promocao Desconto", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        public decimal? PromocaoDesconto
        {
            get { return _PromocaoDesconto; }
            set 
            {
                // Scale-insensitive equality applies here too. If the field holds 0.1, assigning
                // 0.10000 changes nothing, and the field keeps its original scale.
                if (_PromocaoDesconto != value)
                {
                    ValidateProperty("PromocaoDesconto", value);
                    RaiseDataMemberChanging("PromocaoDesconto");
                    _PromocaoDesconto = value;
                    RaiseDataMemberChanged("PromocaoDesconto");
                }
            }
        }
        #endregion

        #region Associations

        /// <summary>
        /// Reference to the parent row, matched on CodigoTabPreco and Produto on both sides. Its
        /// setter stores the reference without copying key values, so assigning a parent leaves
        /// this row's key strings unchanged. The setter skips ValidateProperty and raises
        /// RaisePropertyChanged instead of the RaiseDataMember pair.
        /// </summary>
        private ProdutosPrecos _ProdutosPrecos;
        [DataMember(EmitDefaultValue = true, Name="ProdutosPrecos")]
        [Display(AutoGenerateField = false), XmlIgnore(), SoapIgnore(), Association("FK_ProdutosPrecos_ProdutosPrecoLog", "CodigoTabPreco,Produto", "CodigoTabPreco,Produto", IsForeignKey = true), XmlAttribute()]
        [Include()]
        public ProdutosPrecos ProdutosPrecos
        {
            get { return _ProdutosPrecos; }
            set 
            {
                // ReferenceEquals ignores any equality override on ProdutosPrecos. Only a
                // different instance counts as a change, even if it describes the same parent row.
                if (!ReferenceEquals(_ProdutosPrecos, value))
                {
                    _ProdutosPrecos = value;
                    RaisePropertyChanged("ProdutosPrecos");
                }
            }
        }
        #endregion
        
        #region Metadata Maps
        /// <summary>
        /// Create map of Fields/Attributes
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base list, so maps contributed by the base are kept. The method only
            // adds to this list and returns the same list object.
            var entityMaps = base.CreateMetaDataMaps();
          
			// Looks up the map by its qualified set name. If several maps share that name,
			// FirstOrDefault picks the first, and every property mapping below goes into that one.
			var entityMap = entityMaps.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_PRECO_LOG").FirstOrDefault();
            if (entityMap == null)
            {
                // A missing map is created with CheckExistence false and the PRODUTOS_PRECO_LOG
                // EDM type. It is added to the list before mappings are attached, so the returned
                // list contains it.
                entityMap = new EdmEntityMetaData {CheckExistence = false, EdmEntityType = typeof( Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG), QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG"};
                entityMaps.Add(entityMap);
            }
			
            // Seventeen entries follow, one per data property; the ProdutosPrecos association gets
            // none. They are appended to PropertiesMap and not merged with entries a found map may
            // already hold. Only the three key entries set IsKey to true and supply TargetKeyName.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = @"", IsKey= true , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
			
            // Second key entry. It matches the Key attribute on DataAtivacao and the DATA_ATIVACAO
            // column in the PrimaryKeys list.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataAtivacao", Target = "DATA_ATIVACAO", TargetKeyName = @"", IsKey= true , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
            // Non-key entries leave TargetKeyName unset. Otherwise they repeat the same
            // QualifiedEntitySetName and RelationPropertyName as the key entries.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataDigitacao", Target = "DATA_DIGITACAO", IsKey= false , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey= false , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "FimPromocao", Target = "FIM_PROMOCAO", IsKey= false , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "InicioPromocao", Target = "INICIO_PROMOCAO", IsKey= false , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
            // Source is the property name on this class and Target is the column name. Both are
            // plain strings, so renaming a property or column needs a matching edit here; nothing
            // checks them at compile time.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Preco1", Target = "PRECO1", IsKey= false , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Preco2", Target = "PRECO2", IsKey= false , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Preco3", Target = "PRECO3", IsKey= false , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Preco4", Target = "PRECO4", IsKey= false , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
            // Entries are in ordinal order of Source. That is why PrecoLiquido1 comes after
            // Preco4: the character 1 sorts before L.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "PrecoLiquido1", Target = "PRECO_LIQUIDO1", IsKey= false , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "PrecoLiquido2", Target = "PRECO_LIQUIDO2", IsKey= false , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "PrecoLiquido3", Target = "PRECO_LIQUIDO3", IsKey= false , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "PrecoLiquido4", Target = "PRECO_LIQUIDO4", IsKey= false , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
            // Processado is mapped as a non-key column, although it is required on the property.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Processado", Target = "PROCESSADO", IsKey= false , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
            // Third key entry. It sits in alphabetical position instead of next to the other two
            // keys, and the ordering has no effect on the IsKey flags.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Produto", Target = "PRODUTO", TargetKeyName = @"", IsKey= true , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
            // Final entry. The association property is deliberately absent from these mappings, so
            // it is never treated as a column.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "PromocaoDesconto", Target = "PROMOCAO_DESCONTO", IsKey= false , IsFK = false ,QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_LOG" ,RelationPropertyName = "PRODUTOS_PRECO_LOG"}); 
			
			
            // Returns the list received from the base. Callers therefore see base maps and this
            // entity's map together in one result.
            return entityMaps;
        }
        #endregion
            
        #region Business Methods
        public void OnAfterAdd()
        {  
        }
        public void OnBeforeDelete()
        {  
        }
        /// <summary>
        /// Returns null on every read. XmlIgnore and IgnoreDataMember keep it out of both XML and
        /// data-contract output.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get {
                return null;
            }
        }   
        #endregion
    
        #region Visual Objects State
        /// <summary>
        /// Holds per-field display state for CodigoTabPreco. Like every StateRule property below,
        /// it is excluded from both serializers, and its setter raises only RaisePropertyChanged
        /// without any ValidateProperty call.
        /// </summary>
        private VisualStateRule _CodigoTabPrecoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {            
                return _CodigoTabPrecoStateRule;
            }
            set
            {
                // A notification fires only when the != check reports a different rule.
                // Reassigning the current rule is silent.
                if (_CodigoTabPrecoStateRule != value)
                {
                    _CodigoTabPrecoStateRule = value;
                    this.RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for the DataAtivacao key field. It uses the same store-then-notify pattern
        /// as the other StateRule setters.
        /// </summary>
        private VisualStateRule _DataAtivacaoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataAtivacaoStateRule
        {
            get
            {            
                return _DataAtivacaoStateRule;
            }
            set
            {
                if (_DataAtivacaoStateRule != value)
                {
                    _DataAtivacaoStateRule = value;
                    this.RaisePropertyChanged("DataAtivacaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for DataDigitacao. Setting it never touches the date field itself.
        /// </summary>
        private VisualStateRule _DataDigitacaoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataDigitacaoStateRule
        {
            get
            {            
                return _DataDigitacaoStateRule;
            }
            set
            {
                if (_DataDigitacaoStateRule != value)
                {
                    _DataDigitacaoStateRule = value;
                    this.RaisePropertyChanged("DataDigitacaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for DataParaTransferencia. It is independent of whether the date is null.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {            
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for FimPromocao. It is not linked to InicioPromocaoStateRule.
        /// </summary>
        private VisualStateRule _FimPromocaoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule FimPromocaoStateRule
        {
            get
            {            
                return _FimPromocaoStateRule;
            }
            set
            {
                if (_FimPromocaoStateRule != value)
                {
                    _FimPromocaoStateRule = value;
                    this.RaisePropertyChanged("FimPromocaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for InicioPromocao.
        /// </summary>
        private VisualStateRule _InicioPromocaoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule InicioPromocaoStateRule
        {
            get
            {            
                return _InicioPromocaoStateRule;
            }
            set
            {
                if (_InicioPromocaoStateRule != value)
                {
                    _InicioPromocaoStateRule = value;
                    this.RaisePropertyChanged("InicioPromocaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for Preco1. The four Preco rules and the four PrecoLiquido rules are
        /// separate fields with no shared storage.
        /// </summary>
        private VisualStateRule _Preco1StateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule Preco1StateRule
        {
            get
            {            
                return _Preco1StateRule;
            }
            set
            {
                if (_Preco1StateRule != value)
                {
                    _Preco1StateRule = value;
                    this.RaisePropertyChanged("Preco1StateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for Preco2.
        /// </summary>
        private VisualStateRule _Preco2StateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule Preco2StateRule
        {
            get
            {            
                return _Preco2StateRule;
            }
            set
            {
                if (_Preco2StateRule != value)
                {
                    _Preco2StateRule = value;
                    this.RaisePropertyChanged("Preco2StateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for Preco3.
        /// </summary>
        private VisualStateRule _Preco3StateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule Preco3StateRule
        {
            get
            {            
                return _Preco3StateRule;
            }
            set
            {
                if (_Preco3StateRule != value)
                {
                    _Preco3StateRule = value;
                    this.RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for Preco4.
        /// </summary>
        private VisualStateRule _Preco4StateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule Preco4StateRule
        {
            get
            {            
                return _Preco4StateRule;
            }
            set
            {
                if (_Preco4StateRule != value)
                {
                    _Preco4StateRule = value;
                    this.RaisePropertyChanged("Preco4StateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for PrecoLiquido1.
        /// </summary>
        private VisualStateRule _PrecoLiquido1StateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule PrecoLiquido1StateRule
        {
            get
            {            
                return _PrecoLiquido1StateRule;
            }
            set
            {
                if (_PrecoLiquido1StateRule != value)
                {
                    _PrecoLiquido1StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido1StateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for PrecoLiquido2.
        /// </summary>
        private VisualStateRule _PrecoLiquido2StateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule PrecoLiquido2StateRule
        {
            get
            {            
                return _PrecoLiquido2StateRule;
            }
            set
            {
                if (_PrecoLiquido2StateRule != value)
                {
                    _PrecoLiquido2StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido2StateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for PrecoLiquido3.
        /// </summary>
        private VisualStateRule _PrecoLiquido3StateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule PrecoLiquido3StateRule
        {
            get
            {            
                return _PrecoLiquido3StateRule;
            }
            set
            {
                if (_PrecoLiquido3StateRule != value)
                {
                    _PrecoLiquido3StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido3StateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for PrecoLiquido4.
        /// </summary>
        private VisualStateRule _PrecoLiquido4StateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule PrecoLiquido4StateRule
        {
            get
            {            
                return _PrecoLiquido4StateRule;
            }
            set
            {
                if (_PrecoLiquido4StateRule != value)
                {
                    _PrecoLiquido4StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido4StateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for Processado.
        /// </summary>
        private VisualStateRule _ProcessadoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule ProcessadoStateRule
        {
            get
            {            
                return _ProcessadoStateRule;
            }
            set
            {
                if (_ProcessadoStateRule != value)
                {
                    _ProcessadoStateRule = value;
                    this.RaisePropertyChanged("ProcessadoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for the Produto key field. Setting it leaves the Produto value and its
        /// normalization untouched.
        /// </summary>
        private VisualStateRule _ProdutoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule ProdutoStateRule
        {
            get
            {            
                return _ProdutoStateRule;
            }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for PromocaoDesconto, the last StateRule. There is no StateRule for the
        /// ProdutosPrecos association.
        /// </summary>
        private VisualStateRule _PromocaoDescontoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule PromocaoDescontoStateRule
        {
            get
            {            
                return _PromocaoDescontoStateRule;
            }
            set
            {
                // As in every StateRule setter, the field is stored before RaisePropertyChanged,
                // so handlers read the new rule through the getter.
                if (_PromocaoDescontoStateRule != value)
                {
                    _PromocaoDescontoStateRule = value;
                    this.RaisePropertyChanged("PromocaoDescontoStateRule");
                }
            }
        }
        #endregion
        
    }
}
