/*
 * Holds one product line of a reservation as a serializable, change-tracked entity. Each of its
 * sixty data-member properties pairs a private field with a setter that, on a real change,
 * validates the value and then stores it between RaiseDataMemberChanging and
 * RaiseDataMemberChanged. CorProduto, Filial, NumeroReserva and Produto form the composite key.
 * Their getters rewrite the field to string.Empty whenever ObjectExtension.IsNullOrEmpty reports
 * it. A LojaReserva reference ties the row to its parent through Filial and NumeroReserva, and one
 * VisualStateRule slot per data member raises only PropertyChanged. CreateMetaDataMaps extends the
 * base class's metadata list with a property-to-column map for every data member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9531.EDM;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9004.BO.LorveRexLojaReserva
{
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_RESERVA_PRODUTO.COR_PRODUTO,LOJA_RESERVA_PRODUTO.FILIAL,LOJA_RESERVA_PRODUTO.NUMERO_RESERVA,LOJA_RESERVA_PRODUTO.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_RESERVA_PRODUTO as #Alias#  where #Alias#.FILIAL == #ParentAlias#.FILIAL && #Alias#.NUMERO_RESERVA == #ParentAlias#.NUMERO_RESERVA];EdmEntityName[LOJA_RESERVA_PRODUTO];EdmParentEntityName[LOJA_RESERVA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LojaReservaProduto")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_numeroReserva == null) _numeroReserva =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;")]
    public partial class LojaReservaProduto : Beltaro.Data.Entity
    {
        /// <summary>
        /// First of the four composite-key parts. Besides the setter, the CorProduto getter can
        /// also write to this field, storing string.Empty without raising any change event.
        /// </summary>
        private string _CorProduto;
        /// <summary>
        /// Nullable date. In the setter, null and any date compare unequal, so clearing a set date
        /// runs the full validate-and-notify sequence.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        /// <summary>
        /// The only En field typed decimal?. The other forty-seven are int?, so code that walks the
        /// En columns together cannot assume one numeric type.
        /// </summary>
        private decimal? _En1;
        /// <summary>
        /// The int? En fields are declared in ordinal string order, so _En10 to _En19 come before
        /// _En2. The Display Order values on the properties follow this same sequence.
        /// </summary>
        private int? _En10;
        private int? _En11;
        private int? _En12;
        private int? _En13;
        private int? _En14;
        private int? _En15;
        private int? _En16;
        private int? _En17;
        private int? _En18;
        private int? _En19;
        /// <summary>
        /// _En2 sits after _En19 only because of the string ordering. CreateMetaDataMaps adds En1
        /// to En48 in numeric order, so the declaration order and the map order differ.
        /// </summary>
        private int? _En2;
        private int? _En20;
        private int? _En21;
        private int? _En22;
        private int? _En23;
        private int? _En24;
        private int? _En25;
        private int? _En26;
        private int? _En27;
        private int? _En28;
        private int? _En29;
        private int? _En3;
        private int? _En30;
        private int? _En31;
        private int? _En32;
        private int? _En33;
        private int? _En34;
        private int? _En35;
        private int? _En36;
        private int? _En37;
        private int? _En38;
        private int? _En39;
        private int? _En4;
        private int? _En40;
        private int? _En41;
        private int? _En42;
        private int? _En43;
        private int? _En44;
        private int? _En45;
        private int? _En46;
        private int? _En47;
        private int? _En48;
        private int? _En5;
        private int? _En6;
        private int? _En7;
        private int? _En8;
        /// <summary>
        /// Last of the 48 En fields. Each one maps to an EN column with the same number in
        /// CreateMetaDataMaps.
        /// </summary>
        private int? _En9;
        /// <summary>
        /// Key part that also serves, with _NumeroReserva, as one half of the column pair the
        /// LojaReserva association matches against the parent.
        /// </summary>
        private string _Filial;
        /// <summary>
        /// Second half of the parent link. It is also the column the class-level SubQueryInfo
        /// compares, together with FILIAL, against the parent alias.
        /// </summary>
        private string _NumeroReserva;
        /// <summary>
        /// The four price fields share the decimal? type, the 14:2 precision and the N2 display
        /// format declared on their properties.
        /// </summary>
        private decimal? _Preco1;
        private decimal? _Preco2;
        private decimal? _Preco3;
        private decimal? _Preco4;
        /// <summary>
        /// Last key part in the PrimaryKeys list, which names the key columns in alphabetical
        /// order: COR_PRODUTO, FILIAL, NUMERO_RESERVA, PRODUTO.
        /// </summary>
        private string _Produto;
        /// <summary>
        /// Decimal quantity with precision 10:3. Its column name QTDE_SAIDA adds an underscore that
        /// the property name lacks.
        /// </summary>
        private decimal? _QtdeSaida;
        /// <summary>
        /// Byte array: the Timestamp setter compares it by reference, not by content.
        /// </summary>
        private byte[] _Timestamp;
        /// <summary>
        /// Decimal amount with precision 14:2. It is the only non-En numeric mapped ahead of Filial
        /// in CreateMetaDataMaps.
        /// </summary>
        private decimal? _Valor;
        /// <summary>
        /// Parent reservation object. It is not a data column, has no entry in CreateMetaDataMaps,
        /// and its setter raises PropertyChanged rather than the data-member events.
        /// </summary>
        private LojaReserva _LojaReserva;
        /// <summary>
        /// One VisualStateRule field per data member, sixty in all, with none for LojaReserva.
        /// Nothing in this class assigns them, so each stays null until its public setter is
        /// called.
        /// </summary>
        private VisualStateRule _CorProdutoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _En1StateRule;
        private VisualStateRule _En10StateRule;
        private VisualStateRule _En11StateRule;
        private VisualStateRule _En12StateRule;
        private VisualStateRule _En13StateRule;
        private VisualStateRule _En14StateRule;
        private VisualStateRule _En15StateRule;
        private VisualStateRule _En16StateRule;
        private VisualStateRule _En17StateRule;
        private VisualStateRule _En18StateRule;
        private VisualStateRule _En19StateRule;
        private VisualStateRule _En2StateRule;
        private VisualStateRule _En20StateRule;
        private VisualStateRule _En21StateRule;
        private VisualStateRule _En22StateRule;
        private VisualStateRule _En23StateRule;
        private VisualStateRule _En24StateRule;
        private VisualStateRule _En25StateRule;
        private VisualStateRule _En26StateRule;
        private VisualStateRule _En27StateRule;
        private VisualStateRule _En28StateRule;
        private VisualStateRule _En29StateRule;
        private VisualStateRule _En3StateRule;
        private VisualStateRule _En30StateRule;
        private VisualStateRule _En31StateRule;
        private VisualStateRule _En32StateRule;
        private VisualStateRule _En33StateRule;
        private VisualStateRule _En34StateRule;
        private VisualStateRule _En35StateRule;
        private VisualStateRule _En36StateRule;
        private VisualStateRule _En37StateRule;
        private VisualStateRule _En38StateRule;
        private VisualStateRule _En39StateRule;
        private VisualStateRule _En4StateRule;
        private VisualStateRule _En40StateRule;
        private VisualStateRule _En41StateRule;
        private VisualStateRule _En42StateRule;
        private VisualStateRule _En43StateRule;
        private VisualStateRule _En44StateRule;
        private VisualStateRule _En45StateRule;
        private VisualStateRule _En46StateRule;
        private VisualStateRule _En47StateRule;
        private VisualStateRule _En48StateRule;
        private VisualStateRule _En5StateRule;
        private VisualStateRule _En6StateRule;
        private VisualStateRule _En7StateRule;
        private VisualStateRule _En8StateRule;
        private VisualStateRule _En9StateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _NumeroReservaStateRule;
        private VisualStateRule _Preco1StateRule;
        private VisualStateRule _Preco2StateRule;
        private VisualStateRule _Preco3StateRule;
        private VisualStateRule _Preco4StateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _QtdeSaidaStateRule;
        private VisualStateRule _TimestampStateRule;
        private VisualStateRule _ValorStateRule;

        #region Data Members
        /// <summary>
        /// CorProduto is a key part limited to 10 characters by both Precision[10:0] and
        /// BeltaroStringLength(10). DataMember IsRequired makes DataContractSerializer reject a
        /// payload that lacks it. RoundtripOriginal asks RIA Services to send the original value
        /// back with updates.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.COR_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.COR_PRODUTO")]
        [BeltaroStringLength(10)]
        [DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cor Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        public string CorProduto
        {
            // The getter normalizes lazily. Example: a field left null by deserialization is
            // replaced with string.Empty on the first read if ObjectExtension.IsNullOrEmpty
            // reports it. That write goes straight to the field, so no validation runs and no
            // change is announced.
            get
            {
                if (ObjectExtension.IsNullOrEmpty(_CorProduto))
                {
                    _CorProduto = string.Empty;
                }
                return _CorProduto;
            }
            // Every data-member setter in this class follows the same four steps, and all of them
            // are skipped when the new value equals the current one, so reassigning a value raises
            // nothing.
            set
            {
                // String inequality is by value, so assigning another string with the same
                // characters is a no-op. A field still null (getter never read) differs from "",
                // so setting "" then runs validation and both events. After a normalizing read,
                // the same assignment does nothing.
                if (_CorProduto != value)
                {
                    // Validation runs before the changing event and before the store, so the field
                    // still holds the old value while ValidateProperty inspects the candidate.
                    ValidateProperty("CorProduto", value);
                    // The changing event fires while the old value is still in the field, and the
                    // changed event only after the store. Reordering these lines would let
                    // listeners observe a half-applied change.
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// Nullable date shown in a DateTimeTextBox with the short date format "d". It is not part
        /// of the key and maps to DATA_PARA_TRANSFERENCIA.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public DateTime? DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
                // DateTime equality compares ticks only. Assigning the same instant with a
                // different DateTimeKind counts as unchanged, and the stored Kind stays as it was.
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
        /// En1 differs from its siblings: decimal? with precision 10:3 and format N3, where En2 to
        /// En48 are int? with precision 12:0. Its Display Order is 3, right after the two fields
        /// that precede the En range.
        /// </summary>
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN1")]
        [DataMember(Name = "En1", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En1", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public decimal? En1
        {
            get { return _En1; }
            set
            {
                // Decimal equality ignores scale. Example: with En1 at 1.0, assigning 1.00
                // compares equal, so nothing fires and the field keeps the 1.0 scale.
                if (_En1 != value)
                {
                    ValidateProperty("En1", value);
                    RaiseDataMemberChanging("En1");
                    _En1 = value;
                    RaiseDataMemberChanged("En1");
                }
            }
        }

        /// <summary>
        /// Display Order 4 places En10 directly after En1, a consequence of string sorting in which
        /// "En10" precedes "En2". Changing a field's position means renumbering the Order values of
        /// the fields that follow.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN10]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN10")]
        [DataMember(Name = "En10", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En10", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En10
        {
            get { return _En10; }
            set
            {
                // Lifted comparison on int?. Going from 0 to null compares unequal and raises both
                // events; null to null compares equal and raises nothing.
                if (_En10 != value)
                {
                    ValidateProperty("En10", value);
                    RaiseDataMemberChanging("En10");
                    _En10 = value;
                    RaiseDataMemberChanged("En10");
                }
            }
        }

        /// <summary>
        /// En11 (Order 5) is a nullable integer shown in a NumericTextBox. Its EdmKey and
        /// FilterDataKey both name LOJA_RESERVA_PRODUTO.EN11, matching Target EN11 in
        /// CreateMetaDataMaps.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN11]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN11")]
        [DataMember(Name = "En11", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En11", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En11
        {
            get { return _En11; }
            set
            {
                // Example: setting En11 from 3 to 5 calls ValidateProperty("En11", 5), raises
                // changing, stores 5 and raises changed. Setting 5 again stops at this comparison.
                if (_En11 != value)
                {
                    ValidateProperty("En11", value);
                    RaiseDataMemberChanging("En11");
                    _En11 = value;
                    RaiseDataMemberChanged("En11");
                }
            }
        }

        /// <summary>
        /// En12 (Order 6) carries no default value, mask or aggregation. A null read therefore
        /// means the column was never given a value, not a computed zero.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN12]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN12")]
        [DataMember(Name = "En12", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En12", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En12
        {
            get { return _En12; }
            set
            {
                if (_En12 != value)
                {
                    ValidateProperty("En12", value);
                    RaiseDataMemberChanging("En12");
                    _En12 = value;
                    RaiseDataMemberChanged("En12");
                }
            }
        }

        /// <summary>
        /// En13 (Order 7). Renaming the property means updating three places together: the string
        /// literals in its setter, the Display name, and the Source entry for En13 in
        /// CreateMetaDataMaps.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN13]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN13")]
        [DataMember(Name = "En13", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En13", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En13
        {
            get { return _En13; }
            set
            {
                if (_En13 != value)
                {
                    // The property name is passed as a literal to ValidateProperty and both
                    // events. If it drifted from the real property name, validation and listeners
                    // would be keyed to the wrong member.
                    ValidateProperty("En13", value);
                    RaiseDataMemberChanging("En13");
                    _En13 = value;
                    RaiseDataMemberChanged("En13");
                }
            }
        }

        /// <summary>
        /// En14 (Order 8) follows the common En shape: IsNull[true] in the FunctionalPoint matches
        /// the int? type, so null is a legal stored value.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN14]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN14")]
        [DataMember(Name = "En14", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En14", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En14
        {
            get { return _En14; }
            set
            {
                if (_En14 != value)
                {
                    ValidateProperty("En14", value);
                    RaiseDataMemberChanging("En14");
                    _En14 = value;
                    RaiseDataMemberChanged("En14");
                }
            }
        }

        /// <summary>
        /// En15 (Order 9). Its Display Order and its position in the metadata map both derive from
        /// its name, but by different orderings: string order for Display, numeric order for the
        /// map.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN15]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN15")]
        [DataMember(Name = "En15", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En15", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En15
        {
            get { return _En15; }
            set
            {
                if (_En15 != value)
                {
                    ValidateProperty("En15", value);
                    RaiseDataMemberChanging("En15");
                    _En15 = value;
                    RaiseDataMemberChanged("En15");
                }
            }
        }

        /// <summary>
        /// En16 (Order 10) keeps the plain integer display with an empty DataFormatString, unlike
        /// En1, which formats with three decimals.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN16]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN16")]
        [DataMember(Name = "En16", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En16", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En16
        {
            get { return _En16; }
            set
            {
                if (_En16 != value)
                {
                    // Example: a value that ValidateProperty accepts for En16 is stored only after
                    // the changing event, so a listener to that event still reads the old number.
                    ValidateProperty("En16", value);
                    RaiseDataMemberChanging("En16");
                    _En16 = value;
                    RaiseDataMemberChanged("En16");
                }
            }
        }

        /// <summary>
        /// En17 (Order 11) is editable and generated automatically in forms, as every En property
        /// is.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN17]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN17")]
        [DataMember(Name = "En17", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En17", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En17
        {
            get { return _En17; }
            set
            {
                if (_En17 != value)
                {
                    ValidateProperty("En17", value);
                    RaiseDataMemberChanging("En17");
                    _En17 = value;
                    RaiseDataMemberChanged("En17");
                }
            }
        }

        /// <summary>
        /// En18 (Order 12). Because DataMember uses EmitDefaultValue true, a null En18 is still
        /// written out when serialized rather than omitted.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN18]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN18")]
        [DataMember(Name = "En18", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En18", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En18
        {
            get { return _En18; }
            set
            {
                if (_En18 != value)
                {
                    ValidateProperty("En18", value);
                    RaiseDataMemberChanging("En18");
                    _En18 = value;
                    RaiseDataMemberChanged("En18");
                }
            }
        }

        /// <summary>
        /// En19 (Order 13) is the last of the En1x group. Once the list passes En19, string order
        /// returns to En2.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN19]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN19")]
        [DataMember(Name = "En19", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En19", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En19
        {
            get { return _En19; }
            set
            {
                if (_En19 != value)
                {
                    ValidateProperty("En19", value);
                    RaiseDataMemberChanging("En19");
                    _En19 = value;
                    RaiseDataMemberChanged("En19");
                }
            }
        }

        /// <summary>
        /// En2 gets Display Order 14 although numerically it is the second En field. Forms that
        /// sort by Order show it after En19.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN2]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN2")]
        [DataMember(Name = "En2", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En2", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En2
        {
            get { return _En2; }
            set
            {
                // Example: En2 going from null to 7 compares unequal under lifted int? inequality,
                // so validation and both events run.
                if (_En2 != value)
                {
                    ValidateProperty("En2", value);
                    RaiseDataMemberChanging("En2");
                    _En2 = value;
                    RaiseDataMemberChanged("En2");
                }
            }
        }

        /// <summary>
        /// En20 (Order 15) begins the En2x block, which runs through En29 at Order 24.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN20]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN20")]
        [DataMember(Name = "En20", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En20", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En20
        {
            get { return _En20; }
            set
            {
                if (_En20 != value)
                {
                    ValidateProperty("En20", value);
                    RaiseDataMemberChanging("En20");
                    _En20 = value;
                    RaiseDataMemberChanged("En20");
                }
            }
        }

        /// <summary>
        /// En21 (Order 16). EdmKey LOJA_RESERVA_PRODUTO.EN21 and the map Target EN21 must agree for
        /// the column to be found by both paths.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN21]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN21")]
        [DataMember(Name = "En21", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En21", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En21
        {
            get { return _En21; }
            set
            {
                if (_En21 != value)
                {
                    ValidateProperty("En21", value);
                    RaiseDataMemberChanging("En21");
                    _En21 = value;
                    RaiseDataMemberChanged("En21");
                }
            }
        }

        /// <summary>
        /// En22 (Order 17). Every En map entry in CreateMetaDataMaps has IsKey and IsFK false, so
        /// none of these columns take part in row identity.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN22]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN22")]
        [DataMember(Name = "En22", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En22", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En22
        {
            get { return _En22; }
            set
            {
                if (_En22 != value)
                {
                    ValidateProperty("En22", value);
                    RaiseDataMemberChanging("En22");
                    _En22 = value;
                    RaiseDataMemberChanged("En22");
                }
            }
        }

        /// <summary>
        /// En23 (Order 18). It is exposed as an XML attribute like the other scalar members, so its
        /// value serializes as text on the element.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN23]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN23")]
        [DataMember(Name = "En23", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En23", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En23
        {
            get { return _En23; }
            set
            {
                if (_En23 != value)
                {
                    ValidateProperty("En23", value);
                    RaiseDataMemberChanging("En23");
                    _En23 = value;
                    RaiseDataMemberChanged("En23");
                }
            }
        }

        /// <summary>
        /// En24 (Order 19). OrderBySequence[-1] is shared by every property here, so no column in
        /// this class declares a sort position.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN24]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN24")]
        [DataMember(Name = "En24", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En24", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En24
        {
            get { return _En24; }
            set
            {
                if (_En24 != value)
                {
                    ValidateProperty("En24", value);
                    RaiseDataMemberChanging("En24");
                    _En24 = value;
                    RaiseDataMemberChanged("En24");
                }
            }
        }

        /// <summary>
        /// En25 (Order 20) is a nullable int that only changes through its setter. Nothing else in
        /// the class writes _En25.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN25]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN25")]
        [DataMember(Name = "En25", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En25", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En25
        {
            get { return _En25; }
            set
            {
                if (_En25 != value)
                {
                    ValidateProperty("En25", value);
                    RaiseDataMemberChanging("En25");
                    _En25 = value;
                    RaiseDataMemberChanged("En25");
                }
            }
        }

        /// <summary>
        /// En26 (Order 21) keeps IsAutomaticSequency false, which the shown code sets true only on
        /// CorProduto and Produto.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN26]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN26")]
        [DataMember(Name = "En26", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En26", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En26
        {
            get { return _En26; }
            set
            {
                if (_En26 != value)
                {
                    ValidateProperty("En26", value);
                    RaiseDataMemberChanging("En26");
                    _En26 = value;
                    RaiseDataMemberChanged("En26");
                }
            }
        }

        /// <summary>
        /// En27 (Order 22). Its map entry sits in numeric position 27 in CreateMetaDataMaps, not
        /// near its Display slot.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN27]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN27")]
        [DataMember(Name = "En27", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En27", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En27
        {
            get { return _En27; }
            set
            {
                if (_En27 != value)
                {
                    ValidateProperty("En27", value);
                    RaiseDataMemberChanging("En27");
                    _En27 = value;
                    RaiseDataMemberChanged("En27");
                }
            }
        }

        /// <summary>
        /// En28 (Order 23) has RoundtripOriginal, so RIA Services can compare its original and
        /// current values on update.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN28]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN28")]
        [DataMember(Name = "En28", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En28", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En28
        {
            get { return _En28; }
            set
            {
                if (_En28 != value)
                {
                    ValidateProperty("En28", value);
                    RaiseDataMemberChanging("En28");
                    _En28 = value;
                    RaiseDataMemberChanged("En28");
                }
            }
        }

        /// <summary>
        /// En29 (Order 24) closes the En2x block. En3 follows at Order 25.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN29]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN29")]
        [DataMember(Name = "En29", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En29", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En29
        {
            get { return _En29; }
            set
            {
                if (_En29 != value)
                {
                    ValidateProperty("En29", value);
                    RaiseDataMemberChanging("En29");
                    _En29 = value;
                    RaiseDataMemberChanged("En29");
                }
            }
        }

        /// <summary>
        /// En3 takes Display Order 25, after En29 and before En30, the same string-order effect
        /// seen with En2.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN3]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN3")]
        [DataMember(Name = "En3", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En3", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En3
        {
            get { return _En3; }
            set
            {
                // Example: setting En3 from 12 to 12 compares equal. No ValidateProperty call and
                // no events occur, even if 12 would now fail validation.
                if (_En3 != value)
                {
                    ValidateProperty("En3", value);
                    RaiseDataMemberChanging("En3");
                    _En3 = value;
                    RaiseDataMemberChanged("En3");
                }
            }
        }

        /// <summary>
        /// En30 (Order 26) begins the En3x block, ending at En39 with Order 35.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN30]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN30")]
        [DataMember(Name = "En30", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En30", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En30
        {
            get { return _En30; }
            set
            {
                if (_En30 != value)
                {
                    ValidateProperty("En30", value);
                    RaiseDataMemberChanging("En30");
                    _En30 = value;
                    RaiseDataMemberChanged("En30");
                }
            }
        }

        /// <summary>
        /// En31 (Order 27) is nullable with no default, so a freshly created entity reads null here
        /// until something assigns it.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN31]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN31")]
        [DataMember(Name = "En31", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En31", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En31
        {
            get { return _En31; }
            set
            {
                if (_En31 != value)
                {
                    ValidateProperty("En31", value);
                    RaiseDataMemberChanging("En31");
                    _En31 = value;
                    RaiseDataMemberChanged("En31");
                }
            }
        }

        /// <summary>
        /// En32 (Order 28). The property's FilterDataKey names the column used when filtering on
        /// it; it equals the EdmKey here.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN32]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN32")]
        [DataMember(Name = "En32", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En32", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En32
        {
            get { return _En32; }
            set
            {
                if (_En32 != value)
                {
                    ValidateProperty("En32", value);
                    RaiseDataMemberChanging("En32");
                    _En32 = value;
                    RaiseDataMemberChanged("En32");
                }
            }
        }

        /// <summary>
        /// En33 (Order 29) shows in a NumericTextBox with no mask, so input formatting is not
        /// restricted by these attributes.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN33]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN33")]
        [DataMember(Name = "En33", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En33", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En33
        {
            get { return _En33; }
            set
            {
                if (_En33 != value)
                {
                    ValidateProperty("En33", value);
                    RaiseDataMemberChanging("En33");
                    _En33 = value;
                    RaiseDataMemberChanged("En33");
                }
            }
        }

        /// <summary>
        /// En34 (Order 30). Like each En property, it has a matching En34StateRule whose changes do
        /// not go through validation.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN34]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN34")]
        [DataMember(Name = "En34", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En34", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En34
        {
            get { return _En34; }
            set
            {
                if (_En34 != value)
                {
                    ValidateProperty("En34", value);
                    RaiseDataMemberChanging("En34");
                    _En34 = value;
                    RaiseDataMemberChanged("En34");
                }
            }
        }

        /// <summary>
        /// En35 (Order 31). A map entry with Source En35 and Target EN35 links this property to its
        /// column.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN35]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN35")]
        [DataMember(Name = "En35", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En35", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En35
        {
            get { return _En35; }
            set
            {
                if (_En35 != value)
                {
                    ValidateProperty("En35", value);
                    RaiseDataMemberChanging("En35");
                    _En35 = value;
                    RaiseDataMemberChanged("En35");
                }
            }
        }

        /// <summary>
        /// En36 (Order 32). AggregationFunction[None] means no summary function is declared for
        /// this column.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN36]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN36")]
        [DataMember(Name = "En36", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En36", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En36
        {
            get { return _En36; }
            set
            {
                if (_En36 != value)
                {
                    ValidateProperty("En36", value);
                    RaiseDataMemberChanging("En36");
                    _En36 = value;
                    RaiseDataMemberChanged("En36");
                }
            }
        }

        /// <summary>
        /// En37 (Order 33) is serialized under the DataMember name "En37", so renaming the C#
        /// property alone would not change the wire name.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN37]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN37")]
        [DataMember(Name = "En37", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En37", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En37
        {
            get { return _En37; }
            set
            {
                if (_En37 != value)
                {
                    ValidateProperty("En37", value);
                    RaiseDataMemberChanging("En37");
                    _En37 = value;
                    RaiseDataMemberChanged("En37");
                }
            }
        }

        /// <summary>
        /// En38 (Order 34) is not required in DataContract terms. A payload without it deserializes
        /// with the field left null.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN38]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN38")]
        [DataMember(Name = "En38", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En38", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En38
        {
            get { return _En38; }
            set
            {
                if (_En38 != value)
                {
                    ValidateProperty("En38", value);
                    RaiseDataMemberChanging("En38");
                    _En38 = value;
                    RaiseDataMemberChanged("En38");
                }
            }
        }

        /// <summary>
        /// En39 (Order 35) closes the En3x block. En4 comes next at Order 36.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN39]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN39")]
        [DataMember(Name = "En39", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En39", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En39
        {
            get { return _En39; }
            set
            {
                if (_En39 != value)
                {
                    ValidateProperty("En39", value);
                    RaiseDataMemberChanging("En39");
                    _En39 = value;
                    RaiseDataMemberChanged("En39");
                }
            }
        }

        /// <summary>
        /// En4 gets Display Order 36, after En39, again because "En4" sorts after "En39" as text.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN4]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN4")]
        [DataMember(Name = "En4", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En4", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En4
        {
            get { return _En4; }
            set
            {
                // Example: setting En4 from 2 to null compares unequal, so ValidateProperty
                // receives null and listeners see the value cleared.
                if (_En4 != value)
                {
                    ValidateProperty("En4", value);
                    RaiseDataMemberChanging("En4");
                    _En4 = value;
                    RaiseDataMemberChanged("En4");
                }
            }
        }

        /// <summary>
        /// En40 (Order 37) begins the last ten-block, En40 to En48, which ends at Order 45.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN40]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN40")]
        [DataMember(Name = "En40", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En40", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En40
        {
            get { return _En40; }
            set
            {
                if (_En40 != value)
                {
                    ValidateProperty("En40", value);
                    RaiseDataMemberChanging("En40");
                    _En40 = value;
                    RaiseDataMemberChanged("En40");
                }
            }
        }

        /// <summary>
        /// En41 (Order 38). Its GroupName is empty, so no form grouping is declared for it.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN41]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN41")]
        [DataMember(Name = "En41", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En41", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En41
        {
            get { return _En41; }
            set
            {
                if (_En41 != value)
                {
                    ValidateProperty("En41", value);
                    RaiseDataMemberChanging("En41");
                    _En41 = value;
                    RaiseDataMemberChanged("En41");
                }
            }
        }

        /// <summary>
        /// En42 (Order 39). The empty Description gives forms no help text for this field.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN42]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN42")]
        [DataMember(Name = "En42", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En42", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En42
        {
            get { return _En42; }
            set
            {
                if (_En42 != value)
                {
                    ValidateProperty("En42", value);
                    RaiseDataMemberChanging("En42");
                    _En42 = value;
                    RaiseDataMemberChanged("En42");
                }
            }
        }

        /// <summary>
        /// En43 (Order 40). Precision[12:0] records twelve digits with no decimals for the column,
        /// while the property type is int?.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN43]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN43")]
        [DataMember(Name = "En43", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En43", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En43
        {
            get { return _En43; }
            set
            {
                if (_En43 != value)
                {
                    ValidateProperty("En43", value);
                    RaiseDataMemberChanging("En43");
                    _En43 = value;
                    RaiseDataMemberChanged("En43");
                }
            }
        }

        /// <summary>
        /// En44 (Order 41). ExcludedAsFilter[false] leaves it available as a filter, keyed by
        /// LOJA_RESERVA_PRODUTO.EN44.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN44]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN44")]
        [DataMember(Name = "En44", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En44", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En44
        {
            get { return _En44; }
            set
            {
                if (_En44 != value)
                {
                    ValidateProperty("En44", value);
                    RaiseDataMemberChanging("En44");
                    _En44 = value;
                    RaiseDataMemberChanged("En44");
                }
            }
        }

        /// <summary>
        /// En45 (Order 42). Its DomainName and KpiName are empty, so no domain or KPI is attached.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN45]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN45")]
        [DataMember(Name = "En45", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En45", Description = "", Order = 42, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En45
        {
            get { return _En45; }
            set
            {
                if (_En45 != value)
                {
                    ValidateProperty("En45", value);
                    RaiseDataMemberChanging("En45");
                    _En45 = value;
                    RaiseDataMemberChanged("En45");
                }
            }
        }

        /// <summary>
        /// En46 (Order 43). The ConnectedField slot is empty, so no other field is linked to it
        /// here.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN46]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN46")]
        [DataMember(Name = "En46", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En46", Description = "", Order = 43, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En46
        {
            get { return _En46; }
            set
            {
                if (_En46 != value)
                {
                    ValidateProperty("En46", value);
                    RaiseDataMemberChanging("En46");
                    _En46 = value;
                    RaiseDataMemberChanged("En46");
                }
            }
        }

        /// <summary>
        /// En47 (Order 44), the second-to-last numbered En column.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN47]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN47")]
        [DataMember(Name = "En47", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En47", Description = "", Order = 44, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En47
        {
            get { return _En47; }
            set
            {
                if (_En47 != value)
                {
                    ValidateProperty("En47", value);
                    RaiseDataMemberChanging("En47");
                    _En47 = value;
                    RaiseDataMemberChanged("En47");
                }
            }
        }

        /// <summary>
        /// En48 (Order 45) is the highest-numbered En column and the last En entry added in
        /// CreateMetaDataMaps.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN48]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN48")]
        [DataMember(Name = "En48", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En48", Description = "", Order = 45, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En48
        {
            get { return _En48; }
            set
            {
                if (_En48 != value)
                {
                    ValidateProperty("En48", value);
                    RaiseDataMemberChanging("En48");
                    _En48 = value;
                    RaiseDataMemberChanged("En48");
                }
            }
        }

        /// <summary>
        /// En5 takes Order 46, after all of En40 to En48. En6 to En9 then follow at 47 to 50.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN5]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN5")]
        [DataMember(Name = "En5", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En5", Description = "", Order = 46, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En5
        {
            get { return _En5; }
            set
            {
                if (_En5 != value)
                {
                    ValidateProperty("En5", value);
                    RaiseDataMemberChanging("En5");
                    _En5 = value;
                    RaiseDataMemberChanged("En5");
                }
            }
        }

        /// <summary>
        /// En6 (Order 47) shares the int? shape, Precision[12:0] and NumericTextBox of every En
        /// property except En1.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN6]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN6")]
        [DataMember(Name = "En6", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En6", Description = "", Order = 47, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En6
        {
            get { return _En6; }
            set
            {
                if (_En6 != value)
                {
                    ValidateProperty("En6", value);
                    RaiseDataMemberChanging("En6");
                    _En6 = value;
                    RaiseDataMemberChanged("En6");
                }
            }
        }

        /// <summary>
        /// En7 (Order 48). Its map entry is the seventh one added, showing again that map order and
        /// Display order differ.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN7]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN7")]
        [DataMember(Name = "En7", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En7", Description = "", Order = 48, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En7
        {
            get { return _En7; }
            set
            {
                if (_En7 != value)
                {
                    ValidateProperty("En7", value);
                    RaiseDataMemberChanging("En7");
                    _En7 = value;
                    RaiseDataMemberChanged("En7");
                }
            }
        }

        /// <summary>
        /// En8 (Order 49) is serialized as an XML attribute and a data member under the name "En8".
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN8]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN8")]
        [DataMember(Name = "En8", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En8", Description = "", Order = 49, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En8
        {
            get { return _En8; }
            set
            {
                if (_En8 != value)
                {
                    ValidateProperty("En8", value);
                    RaiseDataMemberChanging("En8");
                    _En8 = value;
                    RaiseDataMemberChanged("En8");
                }
            }
        }

        /// <summary>
        /// En9 has Order 50 and is the last En property in both declaration and Display order,
        /// although its map entry comes ninth.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN9]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.EN9")]
        [DataMember(Name = "En9", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En9", Description = "", Order = 50, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int? En9
        {
            get { return _En9; }
            set
            {
                // Example: En9 going from 4 to 9 passes this check and runs the full sequence.
                // Assigning 9 a second time stops here.
                if (_En9 != value)
                {
                    ValidateProperty("En9", value);
                    RaiseDataMemberChanging("En9");
                    _En9 = value;
                    RaiseDataMemberChanged("En9");
                }
            }
        }

        /// <summary>
        /// Filial is a key part of up to 25 characters, as both Precision[25:0] and
        /// BeltaroStringLength(25) state. It is also one of the two columns named in the
        /// LojaReserva association and the SubQueryInfo join.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.FILIAL")]
        [BeltaroStringLength(25)]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 51, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        public string Filial
        {
            // Filial normalizes like the other key getters, which keeps the key parts non-null for
            // readers whenever ObjectExtension.IsNullOrEmpty reports an unset field.
            get
            {
                if (ObjectExtension.IsNullOrEmpty(_Filial))
                {
                    _Filial = string.Empty;
                }
                return _Filial;
            }
            set
            {
                // Changing Filial goes through validation and data-member events, but it does not
                // touch the LojaReserva reference. The two can disagree until that reference is
                // set separately.
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
        /// NumeroReserva is a key part of at most 8 characters. It is the second column of the
        /// parent link and of the SubQueryInfo match against LOJA_RESERVA.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.NUMERO_RESERVA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.NUMERO_RESERVA")]
        [BeltaroStringLength(8)]
        [DataMember(IsRequired = true, Name = "NumeroReserva", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Numero Reserva", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        public string NumeroReserva
        {
            // The same lazy normalization as Filial: a read can replace the field with
            // string.Empty silently, bypassing ValidateProperty and the change events.
            get
            {
                if (ObjectExtension.IsNullOrEmpty(_NumeroReserva))
                {
                    _NumeroReserva = string.Empty;
                }
                return _NumeroReserva;
            }
            set
            {
                // If the field is still null and "" is assigned, the values compare unequal and
                // events fire. After a normalizing read, the same assignment is skipped.
                if (_NumeroReserva != value)
                {
                    ValidateProperty("NumeroReserva", value);
                    RaiseDataMemberChanging("NumeroReserva");
                    _NumeroReserva = value;
                    RaiseDataMemberChanged("NumeroReserva");
                }
            }
        }

        /// <summary>
        /// Preco1 is a nullable decimal with precision 14:2 and format N2, so values display with
        /// two decimals regardless of the scale stored.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.PRECO1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.PRECO1")]
        [DataMember(Name = "Preco1", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco1", Description = "", Order = 53, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public decimal? Preco1
        {
            get { return _Preco1; }
            set
            {
                // Decimal equality ignores trailing zeros. Example: with Preco1 at 10.5, assigning
                // 10.50 raises nothing and the stored scale stays at one decimal.
                if (_Preco1 != value)
                {
                    ValidateProperty("Preco1", value);
                    RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    RaiseDataMemberChanged("Preco1");
                }
            }
        }

        /// <summary>
        /// Preco2 (Order 54) has the same precision and format as Preco1. Its map Target is PRECO2.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.PRECO2]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.PRECO2")]
        [DataMember(Name = "Preco2", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco2", Description = "", Order = 54, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public decimal? Preco2
        {
            get { return _Preco2; }
            set
            {
                if (_Preco2 != value)
                {
                    ValidateProperty("Preco2", value);
                    RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    RaiseDataMemberChanged("Preco2");
                }
            }
        }

        /// <summary>
        /// Preco3 (Order 55), a nullable price column not involved in any key or association.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.PRECO3]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.PRECO3")]
        [DataMember(Name = "Preco3", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco3", Description = "", Order = 55, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public decimal? Preco3
        {
            get { return _Preco3; }
            set
            {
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
        /// Preco4 (Order 56) is the last price column. Its map entry is added just before Produto's
        /// in CreateMetaDataMaps.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.PRECO4]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.PRECO4")]
        [DataMember(Name = "Preco4", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco4", Description = "", Order = 56, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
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
        /// Produto is a key part of up to 12 characters. Along with CorProduto, it is one of the
        /// two properties whose FunctionalPoint sets IsAutomaticSequency true.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.PRODUTO")]
        [BeltaroStringLength(12)]
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 57, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        public string Produto
        {
            // Produto normalizes like the other key getters, so the four key reads behave the same
            // way when a field is unset.
            get
            {
                if (ObjectExtension.IsNullOrEmpty(_Produto))
                {
                    _Produto = string.Empty;
                }
                return _Produto;
            }
            set
            {
                // Changing a key part goes through the same validate-and-notify path as an
                // ordinary column. Nothing here rejects an edit because the property is a key.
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
        /// QtdeSaida is a decimal quantity with precision 10:3 and format N3. It maps to
        /// QTDE_SAIDA, so its column name is not simply the property name in capitals.
        /// </summary>
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.QTDE_SAIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.QTDE_SAIDA")]
        [DataMember(Name = "QtdeSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Saida", Description = "", Order = 58, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public decimal? QtdeSaida
        {
            get { return _QtdeSaida; }
            set
            {
                if (_QtdeSaida != value)
                {
                    ValidateProperty("QtdeSaida", value);
                    RaiseDataMemberChanging("QtdeSaida");
                    _QtdeSaida = value;
                    RaiseDataMemberChanged("QtdeSaida");
                }
            }
        }

        /// <summary>
        /// Timestamp holds raw bytes, declared with Precision[3:0] and a TextBox. It is editable
        /// and round-tripped, and it maps to TIMESTAMP as a non-key column.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.TIMESTAMP]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.TIMESTAMP")]
        [DataMember(Name = "Timestamp", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Timestamp", Description = "", Order = 59, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public byte[] Timestamp
        {
            get { return _Timestamp; }
            set
            {
                // Arrays use reference inequality. A new array with identical bytes counts as a
                // change and fires both events, while bytes altered inside the current array are
                // not detected.
                if (_Timestamp != value)
                {
                    ValidateProperty("Timestamp", value);
                    RaiseDataMemberChanging("Timestamp");
                    _Timestamp = value;
                    RaiseDataMemberChanged("Timestamp");
                }
            }
        }

        /// <summary>
        /// Valor is a nullable decimal with precision 14:2 and format N2. It is the last property
        /// by Display Order (60).
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.VALOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_RESERVA_PRODUTO.VALOR")]
        [DataMember(Name = "Valor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor", Description = "", Order = 60, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public decimal? Valor
        {
            get { return _Valor; }
            set
            {
                if (_Valor != value)
                {
                    ValidateProperty("Valor", value);
                    RaiseDataMemberChanging("Valor");
                    _Valor = value;
                    RaiseDataMemberChanged("Valor");
                }
            }
        }

        /// <summary>
        /// The Association attribute pairs Filial and NumeroReserva on this row with the same-named
        /// members of LojaReserva and marks this side as holding the foreign key. Include lets RIA
        /// Services return the parent with query results, and AutoGenerateField false keeps it off
        /// generated forms.
        /// </summary>
        [SoapIgnore]
        [DataMember(Name = "LojaReserva", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [Association("FK_LojaReserva_LojaReservaProduto", "Filial,NumeroReserva", "Filial,NumeroReserva", IsForeignKey = true)]
        public LojaReserva LojaReserva
        {
            get { return _LojaReserva; }
            set
            {
                // The setter assigns only the reference. It neither copies the parent's Filial and
                // NumeroReserva into this row nor calls ValidateProperty, and it reports the
                // change through RaisePropertyChanged.
                if (_LojaReserva != value)
                {
                    _LojaReserva = value;
                    RaisePropertyChanged("LojaReserva");
                }
            }
        }
        #endregion

        #region VisualStateRules
        /// <summary>
        /// BusinessControl has no setter and no backing field, and its getter returns null.
        /// IgnoreDataMember and XmlIgnore keep it out of both serializers.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            // Callers always receive null here, so any code reading BusinessControl must handle a
            // null result.
            get { return null; }
        }
		/// <summary>
		/// Each StateRule property is excluded from DataContract and XML serialization, so its
		/// value stays with the in-memory instance and is not transmitted.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CorProdutoStateRule
        {
            get { return _CorProdutoStateRule; }
            set
            {
                // State-rule setters skip ValidateProperty and the data-member events and raise
                // only PropertyChanged, so changing a rule is not a data edit of the row.
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
		/// <summary>
		/// Holds the VisualStateRule for DataParaTransferencia. The rule is kept apart from the
		/// date value itself and changes without affecting it.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                // VisualStateRule instances are compared with !=, so assigning the same rule again
                // raises nothing.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
		/// <summary>
		/// Rule slot for En1. Assigning null after a rule compares unequal and raises
		/// PropertyChanged("En1StateRule").
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En1StateRule
        {
            get { return _En1StateRule; }
            set
            {
                if (_En1StateRule != value)
                {
                    _En1StateRule = value;
                    RaisePropertyChanged("En1StateRule");
                }
            }
        }
		/// <summary>
		/// The En rule properties follow the same ordinal sequence as the data fields (En10 before
		/// En2). Each event name is the property name as a literal.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En10StateRule
        {
            get { return _En10StateRule; }
            set
            {
                if (_En10StateRule != value)
                {
                    _En10StateRule = value;
                    RaisePropertyChanged("En10StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En11StateRule
        {
            get { return _En11StateRule; }
            set
            {
                if (_En11StateRule != value)
                {
                    _En11StateRule = value;
                    RaisePropertyChanged("En11StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En12StateRule
        {
            get { return _En12StateRule; }
            set
            {
                // The literal passed to RaisePropertyChanged must equal the property name, or
                // bound listeners would not match the event to this property.
                if (_En12StateRule != value)
                {
                    _En12StateRule = value;
                    RaisePropertyChanged("En12StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En13StateRule
        {
            get { return _En13StateRule; }
            set
            {
                if (_En13StateRule != value)
                {
                    _En13StateRule = value;
                    RaisePropertyChanged("En13StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En14StateRule
        {
            get { return _En14StateRule; }
            set
            {
                if (_En14StateRule != value)
                {
                    _En14StateRule = value;
                    RaisePropertyChanged("En14StateRule");
                }
            }
        }
		/// <summary>
		/// Rule slot for En15. No code in the class reads it, so its effect depends entirely on
		/// whoever consumes the property.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En15StateRule
        {
            get { return _En15StateRule; }
            set
            {
                if (_En15StateRule != value)
                {
                    _En15StateRule = value;
                    RaisePropertyChanged("En15StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En16StateRule
        {
            get { return _En16StateRule; }
            set
            {
                if (_En16StateRule != value)
                {
                    _En16StateRule = value;
                    RaisePropertyChanged("En16StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En17StateRule
        {
            get { return _En17StateRule; }
            set
            {
                if (_En17StateRule != value)
                {
                    _En17StateRule = value;
                    RaisePropertyChanged("En17StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En18StateRule
        {
            get { return _En18StateRule; }
            set
            {
                if (_En18StateRule != value)
                {
                    _En18StateRule = value;
                    RaisePropertyChanged("En18StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En19StateRule
        {
            get { return _En19StateRule; }
            set
            {
                if (_En19StateRule != value)
                {
                    _En19StateRule = value;
                    RaisePropertyChanged("En19StateRule");
                }
            }
        }
		/// <summary>
		/// En2StateRule is declared after En19StateRule, matching the ordinal order used for the En
		/// data members.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En2StateRule
        {
            get { return _En2StateRule; }
            set
            {
                if (_En2StateRule != value)
                {
                    _En2StateRule = value;
                    RaisePropertyChanged("En2StateRule");
                }
            }
        }
		/// <summary>
		/// En20 to En29 rule slots, each independent. Setting one raises PropertyChanged for that
		/// name only.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En20StateRule
        {
            get { return _En20StateRule; }
            set
            {
                if (_En20StateRule != value)
                {
                    _En20StateRule = value;
                    RaisePropertyChanged("En20StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En21StateRule
        {
            get { return _En21StateRule; }
            set
            {
                if (_En21StateRule != value)
                {
                    _En21StateRule = value;
                    RaisePropertyChanged("En21StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En22StateRule
        {
            get { return _En22StateRule; }
            set
            {
                if (_En22StateRule != value)
                {
                    _En22StateRule = value;
                    RaisePropertyChanged("En22StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En23StateRule
        {
            get { return _En23StateRule; }
            set
            {
                if (_En23StateRule != value)
                {
                    _En23StateRule = value;
                    RaisePropertyChanged("En23StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En24StateRule
        {
            get { return _En24StateRule; }
            set
            {
                if (_En24StateRule != value)
                {
                    _En24StateRule = value;
                    RaisePropertyChanged("En24StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En25StateRule
        {
            get { return _En25StateRule; }
            set
            {
                if (_En25StateRule != value)
                {
                    _En25StateRule = value;
                    RaisePropertyChanged("En25StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En26StateRule
        {
            get { return _En26StateRule; }
            set
            {
                if (_En26StateRule != value)
                {
                    _En26StateRule = value;
                    RaisePropertyChanged("En26StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En27StateRule
        {
            get { return _En27StateRule; }
            set
            {
                if (_En27StateRule != value)
                {
                    _En27StateRule = value;
                    RaisePropertyChanged("En27StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En28StateRule
        {
            get { return _En28StateRule; }
            set
            {
                if (_En28StateRule != value)
                {
                    _En28StateRule = value;
                    RaisePropertyChanged("En28StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En29StateRule
        {
            get { return _En29StateRule; }
            set
            {
                if (_En29StateRule != value)
                {
                    _En29StateRule = value;
                    RaisePropertyChanged("En29StateRule");
                }
            }
        }
		/// <summary>
		/// Rule slot for En3, placed after En29StateRule by string ordering.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En3StateRule
        {
            get { return _En3StateRule; }
            set
            {
                if (_En3StateRule != value)
                {
                    _En3StateRule = value;
                    RaisePropertyChanged("En3StateRule");
                }
            }
        }
		/// <summary>
		/// Rule slots En30 through En39 follow. Like the others, they start null and change only
		/// through their setters.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En30StateRule
        {
            get { return _En30StateRule; }
            set
            {
                if (_En30StateRule != value)
                {
                    _En30StateRule = value;
                    RaisePropertyChanged("En30StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En31StateRule
        {
            get { return _En31StateRule; }
            set
            {
                if (_En31StateRule != value)
                {
                    _En31StateRule = value;
                    RaisePropertyChanged("En31StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En32StateRule
        {
            get { return _En32StateRule; }
            set
            {
                if (_En32StateRule != value)
                {
                    _En32StateRule = value;
                    RaisePropertyChanged("En32StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En33StateRule
        {
            get { return _En33StateRule; }
            set
            {
                if (_En33StateRule != value)
                {
                    _En33StateRule = value;
                    RaisePropertyChanged("En33StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En34StateRule
        {
            get { return _En34StateRule; }
            set
            {
                if (_En34StateRule != value)
                {
                    _En34StateRule = value;
                    RaisePropertyChanged("En34StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En35StateRule
        {
            get { return _En35StateRule; }
            set
            {
                if (_En35StateRule != value)
                {
                    _En35StateRule = value;
                    RaisePropertyChanged("En35StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En36StateRule
        {
            get { return _En36StateRule; }
            set
            {
                if (_En36StateRule != value)
                {
                    _En36StateRule = value;
                    RaisePropertyChanged("En36StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En37StateRule
        {
            get { return _En37StateRule; }
            set
            {
                if (_En37StateRule != value)
                {
                    _En37StateRule = value;
                    RaisePropertyChanged("En37StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En38StateRule
        {
            get { return _En38StateRule; }
            set
            {
                if (_En38StateRule != value)
                {
                    _En38StateRule = value;
                    RaisePropertyChanged("En38StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En39StateRule
        {
            get { return _En39StateRule; }
            set
            {
                if (_En39StateRule != value)
                {
                    _En39StateRule = value;
                    RaisePropertyChanged("En39StateRule");
                }
            }
        }
		/// <summary>
		/// Rule slot for En4, placed after En39StateRule.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En4StateRule
        {
            get { return _En4StateRule; }
            set
            {
                if (_En4StateRule != value)
                {
                    _En4StateRule = value;
                    RaisePropertyChanged("En4StateRule");
                }
            }
        }
		/// <summary>
		/// Rule slots En40 through En48 follow, one per En data member.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En40StateRule
        {
            get { return _En40StateRule; }
            set
            {
                if (_En40StateRule != value)
                {
                    _En40StateRule = value;
                    RaisePropertyChanged("En40StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En41StateRule
        {
            get { return _En41StateRule; }
            set
            {
                if (_En41StateRule != value)
                {
                    _En41StateRule = value;
                    RaisePropertyChanged("En41StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En42StateRule
        {
            get { return _En42StateRule; }
            set
            {
                if (_En42StateRule != value)
                {
                    _En42StateRule = value;
                    RaisePropertyChanged("En42StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En43StateRule
        {
            get { return _En43StateRule; }
            set
            {
                if (_En43StateRule != value)
                {
                    _En43StateRule = value;
                    RaisePropertyChanged("En43StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En44StateRule
        {
            get { return _En44StateRule; }
            set
            {
                if (_En44StateRule != value)
                {
                    _En44StateRule = value;
                    RaisePropertyChanged("En44StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En45StateRule
        {
            get { return _En45StateRule; }
            set
            {
                if (_En45StateRule != value)
                {
                    _En45StateRule = value;
                    RaisePropertyChanged("En45StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En46StateRule
        {
            get { return _En46StateRule; }
            set
            {
                if (_En46StateRule != value)
                {
                    _En46StateRule = value;
                    RaisePropertyChanged("En46StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En47StateRule
        {
            get { return _En47StateRule; }
            set
            {
                if (_En47StateRule != value)
                {
                    _En47StateRule = value;
                    RaisePropertyChanged("En47StateRule");
                }
            }
        }
		/// <summary>
		/// En48StateRule is the last numbered En rule slot before En5 to En9.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En48StateRule
        {
            get { return _En48StateRule; }
            set
            {
                if (_En48StateRule != value)
                {
                    _En48StateRule = value;
                    RaisePropertyChanged("En48StateRule");
                }
            }
        }
		/// <summary>
		/// Rule slot for En5. En5 to En9 come last among the En rules, as in the data fields.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En5StateRule
        {
            get { return _En5StateRule; }
            set
            {
                if (_En5StateRule != value)
                {
                    _En5StateRule = value;
                    RaisePropertyChanged("En5StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En6StateRule
        {
            get { return _En6StateRule; }
            set
            {
                if (_En6StateRule != value)
                {
                    _En6StateRule = value;
                    RaisePropertyChanged("En6StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En7StateRule
        {
            get { return _En7StateRule; }
            set
            {
                if (_En7StateRule != value)
                {
                    _En7StateRule = value;
                    RaisePropertyChanged("En7StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En8StateRule
        {
            get { return _En8StateRule; }
            set
            {
                if (_En8StateRule != value)
                {
                    _En8StateRule = value;
                    RaisePropertyChanged("En8StateRule");
                }
            }
        }
		/// <summary>
		/// En9StateRule closes the 48 En rule slots.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule En9StateRule
        {
            get { return _En9StateRule; }
            set
            {
                if (_En9StateRule != value)
                {
                    _En9StateRule = value;
                    RaisePropertyChanged("En9StateRule");
                }
            }
        }
		/// <summary>
		/// Rule slot for the Filial key part. Changing it does not touch Filial's value or its
		/// validation.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
		/// <summary>
		/// Rule slot for NumeroReserva, the other column shared with the parent association.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NumeroReservaStateRule
        {
            get { return _NumeroReservaStateRule; }
            set
            {
                if (_NumeroReservaStateRule != value)
                {
                    _NumeroReservaStateRule = value;
                    RaisePropertyChanged("NumeroReservaStateRule");
                }
            }
        }
		/// <summary>
		/// Rule slots for the four price columns follow, Preco1 to Preco4.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Preco1StateRule
        {
            get { return _Preco1StateRule; }
            set
            {
                if (_Preco1StateRule != value)
                {
                    _Preco1StateRule = value;
                    RaisePropertyChanged("Preco1StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Preco2StateRule
        {
            get { return _Preco2StateRule; }
            set
            {
                if (_Preco2StateRule != value)
                {
                    _Preco2StateRule = value;
                    RaisePropertyChanged("Preco2StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Preco3StateRule
        {
            get { return _Preco3StateRule; }
            set
            {
                if (_Preco3StateRule != value)
                {
                    _Preco3StateRule = value;
                    RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Preco4StateRule
        {
            get { return _Preco4StateRule; }
            set
            {
                if (_Preco4StateRule != value)
                {
                    _Preco4StateRule = value;
                    RaisePropertyChanged("Preco4StateRule");
                }
            }
        }
		/// <summary>
		/// Rule slot for the Produto key part.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProdutoStateRule
        {
            get { return _ProdutoStateRule; }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
		/// <summary>
		/// Rule slot for QtdeSaida.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule QtdeSaidaStateRule
        {
            get { return _QtdeSaidaStateRule; }
            set
            {
                if (_QtdeSaidaStateRule != value)
                {
                    _QtdeSaidaStateRule = value;
                    RaisePropertyChanged("QtdeSaidaStateRule");
                }
            }
        }
		/// <summary>
		/// Rule slot for Timestamp. Unlike the Timestamp setter, this one receives an object, not
		/// bytes.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TimestampStateRule
        {
            get { return _TimestampStateRule; }
            set
            {
                if (_TimestampStateRule != value)
                {
                    _TimestampStateRule = value;
                    RaisePropertyChanged("TimestampStateRule");
                }
            }
        }
		/// <summary>
		/// Rule slot for Valor, the last of the sixty rule properties.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ValorStateRule
        {
            get { return _ValorStateRule; }
            set
            {
                if (_ValorStateRule != value)
                {
                    _ValorStateRule = value;
                    RaisePropertyChanged("ValorStateRule");
                }
            }
        }
        #endregion
        #region [ Create entity on LDA by MetaData ]
        /// <summary>
        /// Override method for create entity metadata on LDA
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base class builds the list first, and every entry here is added onto that same
            // list. Skipping this call would drop whatever the base registers.
            List<EdmEntityMetaData> metaEntities = base.CreateMetaDataMaps();
            // Entries are matched by QualifiedEntitySetName. If several match, FirstOrDefault
            // takes the first; if none match, it yields null.
            EdmEntityMetaData metaEntity = metaEntities.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_RESERVA_PRODUTO").FirstOrDefault();
            // When the base list lacks this entity set, a new entry is created. It records the
            // LOJA_RESERVA_PRODUTO EDM type and sets CheckExistence false.
            if (metaEntity == null)
            {
                metaEntity = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_RESERVA_PRODUTO), QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO" };
                // The new entry is added to the returned list, so the caller sees it even though
                // the base never created it.
                metaEntities.Add(metaEntity);
            }

			// Each map pairs a property name (Source) with a column name (Target). En1 to En48 are
			// added in numeric order, all with IsKey and IsFK false. These Adds append to any maps
			// already present and do not check for a Source of the same name.
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En1", Target = "EN1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En2", Target = "EN2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En3", Target = "EN3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En4", Target = "EN4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En5", Target = "EN5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En6", Target = "EN6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En7", Target = "EN7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En8", Target = "EN8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En9", Target = "EN9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En10", Target = "EN10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En11", Target = "EN11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En12", Target = "EN12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En13", Target = "EN13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En14", Target = "EN14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En15", Target = "EN15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En16", Target = "EN16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En17", Target = "EN17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En18", Target = "EN18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En19", Target = "EN19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En20", Target = "EN20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En21", Target = "EN21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En22", Target = "EN22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En23", Target = "EN23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En24", Target = "EN24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En25", Target = "EN25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En26", Target = "EN26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En27", Target = "EN27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En28", Target = "EN28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En29", Target = "EN29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En30", Target = "EN30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En31", Target = "EN31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En32", Target = "EN32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En33", Target = "EN33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En34", Target = "EN34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En35", Target = "EN35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En36", Target = "EN36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En37", Target = "EN37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En38", Target = "EN38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En39", Target = "EN39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En40", Target = "EN40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En41", Target = "EN41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En42", Target = "EN42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En43", Target = "EN43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En44", Target = "EN44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En45", Target = "EN45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En46", Target = "EN46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En47", Target = "EN47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En48", Target = "EN48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			// Valor maps to VALOR as a plain column.
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			// Filial is flagged IsKey true with TargetKeyName given. Although the LojaReserva
			// association uses it, its map entry marks IsFK false.
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL",TargetKeyName="",  IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			// Preco1 to Preco4 map to PRECO1 to PRECO4, none of them keys.
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			// Produto is the second of four entries marked IsKey true. The four key flags here
			// correspond to the four properties carrying the Key attribute.
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO",TargetKeyName="",  IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			// Timestamp maps to TIMESTAMP as a non-key column, despite its role in round-tripping.
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Timestamp", Target = "TIMESTAMP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			// QtdeSaida maps to QTDE_SAIDA. Renaming the column means changing this Target as well
			// as the EdmKey and FilterDataKey on the property.
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeSaida", Target = "QTDE_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			// CorProduto maps to COR_PRODUTO as a key column, third of the four key flags in the
			// order they are added here.
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO",TargetKeyName="",  IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			// NumeroReserva maps to NUMERO_RESERVA as the last key entry. Like Filial, it is part
			// of the parent link but carries IsFK false.
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroReserva", Target = "NUMERO_RESERVA",TargetKeyName="",  IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
			// DataParaTransferencia maps to DATA_PARA_TRANSFERENCIA, completing the sixty entries,
			// one per data-member property, with none for LojaReserva.
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });

            // Returns the same list object received from the base class, now holding this entity's
            // entry with its appended property maps.
            return metaEntities;
        }
        #endregion
        #region [ Insert/Update/Delete - Handle ]
        /// <summary>
        /// Insert handler after add new entity
        /// </summary>
        public void OnAfterAdd()
        {
        }
        /// <summary>
        /// Validation handler for delete entity
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion
    }


}
