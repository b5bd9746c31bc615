/*
 * Holds one LOJA_ENTRADAS_PRODUTO row as an entity. Four strings form its composite key
 * (CorProduto, Filial, Produto, RomaneioProduto); sixty nullable value columns sit beside them,
 * plus a reference to the parent LojaEntradas matched on Filial and RomaneioProduto. Every column
 * setter takes the same path: compare with the stored field, call ValidateProperty, raise the
 * changing notice, store, then raise the changed notice. An equal value skips all four steps. The
 * key getters turn a null or empty field into String.Empty on read. CreateMetaDataMaps extends the
 * base class's metadata list with one property-to-column map per column property. The StateRule
 * properties hold per-column VisualStateRule objects that are kept out of serialization and raise
 * only PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;
using Xml = System.Xml;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
	#region Class LojaEntradasBaseItemBase

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_ENTRADAS_PRODUTO as #Alias#  where #Alias#.FILIAL == #ParentAlias#.FILIAL && #Alias#.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO];EdmEntityName[LOJA_ENTRADAS_PRODUTO];EdmParentEntityName[LOJA_ENTRADAS];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LOJA_ENTRADAS_PRODUTO.COR_PRODUTO,LOJA_ENTRADAS_PRODUTO.FILIAL,LOJA_ENTRADAS_PRODUTO.PRODUTO,LOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9503.EDM.POS9503")]
    [DataContract(IsReference = false, Name = "LojaEntradasProduto")]
    public partial class LojaEntradasProduto: Data.Entity
    { 
        #region Data storage fields
        /// <summary>
        /// Backing store for the CorProduto key part. It is null after construction. The CorProduto
        /// getter replaces null or empty with String.Empty when it is read, but the setter compares
        /// against this raw field. So the first write of an empty string before any read still
        /// counts as a change, while the same write after a read does not.
        /// </summary>
        private string _CorProduto;
        /// <summary>
        /// Backing store for CorSortidaTrocada. Unlike the key strings it is never normalized, so a
        /// null here reaches callers and serializers as null. An empty string is a separate value
        /// from null.
        /// </summary>
        private string _CorSortidaTrocada;
        /// <summary>
        /// Nullable date for DataParaTransferencia, where null means no value. The setter compares
        /// it with the lifted DateTime operator, which looks at ticks only and ignores Kind.
        /// </summary>
        private System.Nullable<DateTime> _DataParaTransferencia;
        /// <summary>
        /// First of the forty-eight En fields. They are declared in text-sort order of their names
        /// (En1, En10, En11 up to En19, then En2, En20 and so on), which is also the order of the
        /// Display Order numbers their properties carry. Each starts null, and a nullable null
        /// differs from 0 in every setter comparison.
        /// </summary>
        private System.Nullable<Int32> _En1;
        private System.Nullable<Int32> _En10;
        private System.Nullable<Int32> _En11;
        private System.Nullable<Int32> _En12;
        private System.Nullable<Int32> _En13;
        private System.Nullable<Int32> _En14;
        private System.Nullable<Int32> _En15;
        private System.Nullable<Int32> _En16;
        private System.Nullable<Int32> _En17;
        private System.Nullable<Int32> _En18;
        private System.Nullable<Int32> _En19;
        private System.Nullable<Int32> _En2;
        private System.Nullable<Int32> _En20;
        private System.Nullable<Int32> _En21;
        private System.Nullable<Int32> _En22;
        private System.Nullable<Int32> _En23;
        private System.Nullable<Int32> _En24;
        private System.Nullable<Int32> _En25;
        private System.Nullable<Int32> _En26;
        private System.Nullable<Int32> _En27;
        private System.Nullable<Int32> _En28;
        private System.Nullable<Int32> _En29;
        private System.Nullable<Int32> _En3;
        private System.Nullable<Int32> _En30;
        private System.Nullable<Int32> _En31;
        private System.Nullable<Int32> _En32;
        private System.Nullable<Int32> _En33;
        private System.Nullable<Int32> _En34;
        private System.Nullable<Int32> _En35;
        private System.Nullable<Int32> _En36;
        private System.Nullable<Int32> _En37;
        private System.Nullable<Int32> _En38;
        private System.Nullable<Int32> _En39;
        private System.Nullable<Int32> _En4;
        private System.Nullable<Int32> _En40;
        private System.Nullable<Int32> _En41;
        private System.Nullable<Int32> _En42;
        private System.Nullable<Int32> _En43;
        private System.Nullable<Int32> _En44;
        private System.Nullable<Int32> _En45;
        private System.Nullable<Int32> _En46;
        private System.Nullable<Int32> _En47;
        private System.Nullable<Int32> _En48;
        private System.Nullable<Int32> _En5;
        private System.Nullable<Int32> _En6;
        private System.Nullable<Int32> _En7;
        private System.Nullable<Int32> _En8;
        private System.Nullable<Int32> _En9;
        /// <summary>
        /// Nullable date for EntregaPedido, null until a value is assigned. The time of day is
        /// stored as given, since nothing here truncates it.
        /// </summary>
        private System.Nullable<DateTime> _EntregaPedido;
        /// <summary>
        /// Backing store for the Filial key part, which is also one of the two columns the
        /// LojaEntradas association matches on. The getter turns null or empty into String.Empty
        /// when read.
        /// </summary>
        private string _Filial;
        /// <summary>
        /// Int16 storage, so LjItemPedido holds null or a value from -32768 to 32767. Wider numbers
        /// must be converted by the caller before they reach the setter.
        /// </summary>
        private System.Nullable<Int16> _LjItemPedido;
        /// <summary>
        /// Backing store for LjPedidoCompra. It is not normalized, so the getter can return null.
        /// </summary>
        private string _LjPedidoCompra;
        /// <summary>
        /// Backing store for PedidoCompra. Like LjPedidoCompra, it can stay null, and null is
        /// distinct from an empty string.
        /// </summary>
        private string _PedidoCompra;
        /// <summary>
        /// Preco1 to Preco4 and Valor are nullable decimals. Decimal equality ignores trailing
        /// zeros, so 10.5 and 10.50 compare equal in their setters' change checks.
        /// </summary>
        private System.Nullable<Decimal> _Preco1;
        private System.Nullable<Decimal> _Preco2;
        private System.Nullable<Decimal> _Preco3;
        private System.Nullable<Decimal> _Preco4;
        /// <summary>
        /// Backing store for the Produto key part, normalized on read the same way as the other key
        /// strings.
        /// </summary>
        private string _Produto;
        /// <summary>
        /// Nullable Int32 for QtdeEntrada. Null differs from 0 in the setter's comparison.
        /// </summary>
        private System.Nullable<Int32> _QtdeEntrada;
        /// <summary>
        /// Backing store for the RomaneioProduto key part. Together with Filial, it supplies the
        /// values matched against LojaEntradas, both in the association and in the SubQueryInfo
        /// text on the class.
        /// </summary>
        private string _RomaneioProduto;
        /// <summary>
        /// Nullable decimal for Valor, with the same scale-insensitive equality as the Preco
        /// fields.
        /// </summary>
        private System.Nullable<Decimal> _Valor;
        /// <summary>
        /// Reference to the parent LojaEntradas. It is set only through the LojaEntradas property,
        /// which neither validates it nor compares it with Filial or RomaneioProduto. Keeping the
        /// reference and those two key values consistent is therefore left to whoever assigns them.
        /// </summary>
        private LojaEntradas _LojaEntradas;
        #endregion Data storage fields

        #region Extensibility Method Definitions
		#endregion 

        #region Public Properties

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.COR_PRODUTO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), BeltaroStringLength(10)]
        [DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Cor Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.COR_PRODUTO")]
        public string CorProduto
        {
            // The getter normalizes before returning, so callers and identity code never receive
            // null for this key part. The normalizing write raises no notice of any kind.
            get
            {
                // This read has a side effect. Example: the field is null and CorProduto is read,
                // so the field becomes empty. A later set of an empty string then compares equal
                // and does nothing. Setting an empty string before any read instead compares null
                // with empty, counts as a change, and runs validation and both notices.
                if (_CorProduto.IsNullOrEmpty())
                {
                    _CorProduto = String.Empty;
                }
                // Past the check above, the returned value is an actual string, possibly empty,
                // never null.
                return _CorProduto;
            }
            set
            {
                // The comparison is against the raw field with ordinal, case-sensitive string
                // equality, so changing "a1" to "A1" counts as a change. An equal value returns at
                // once without calling ValidateProperty, so reassigning the current key part never
                // re-checks it.
                if (_CorProduto != value)
                {
                    // Validation runs before anything is raised or stored. If ValidateProperty
                    // throws, the field keeps its old value and neither notice goes out. The
                    // literal "CorProduto" is repeated in the two notice calls below, so a rename
                    // must change all three.
                    this.ValidateProperty("CorProduto", value);
                    // Raised while the field still holds the old key part, so a handler that reads
                    // CorProduto here sees the previous value.
                    this.RaiseDataMemberChanging("CorProduto");
                    // CorProduto is one of the four key parts, together with Filial, Produto and
                    // RomaneioProduto. Changing it changes the entity's identity. Its length is
                    // limited to 10 by BeltaroStringLength, so a longer value is rejected before
                    // this line runs.
                    _CorProduto = value;
                    // Raised after the store, so handlers now read the new key part. Anything that
                    // indexed this entity by its old four-part key still holds the old
                    // combination.
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.COR_SORTIDA_TROCADA]")]
		[BeltaroStringLength(10)]
        [DataMember(Name = "CorSortidaTrocada", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Cor Sortida Trocada", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.COR_SORTIDA_TROCADA")]
        public string CorSortidaTrocada
        {
            // No normalization here. A field that was never set returns null, unlike the four key
            // getters.
            get
            {
                // Returns the raw field, so null, empty and whitespace strings come back exactly
                // as stored.
                return _CorSortidaTrocada;
            }
            set
            {
                // Same change check as the key setters, but without any read-time normalization
                // null and empty stay distinct. Going from null to an empty string therefore
                // counts as a change and raises both notices.
                if (_CorSortidaTrocada != value)
                {
                    // Called with the incoming value while the field still holds the old one, so a
                    // validation that throws leaves the entity untouched.
                    this.ValidateProperty("CorSortidaTrocada", value);
                    this.RaiseDataMemberChanging("CorSortidaTrocada");
                    _CorSortidaTrocada = value;
                    this.RaiseDataMemberChanged("CorSortidaTrocada");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        public System.Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                // Returns the value as stored, including any time of day. The d format string in
                // the attributes does not change what is kept in the field.
                return _DataParaTransferencia;
            }
            set
            {
                // The lifted != on DateTime? compares ticks only. Two values with the same ticks
                // but a different Kind are equal, so changing only the Kind raises nothing and
                // stores nothing. Null against any date counts as a change.
                if (_DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    // The store happens only after validation returned and the changing notice
                    // ran, so a failure in either step leaves the old date in place.
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN1]")]
        [DataMember(Name = "En1", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En1", Description = "", Order = 4, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN1")]
        public System.Nullable<Int32> En1
        {
            get
            {
                // Returns the raw nullable field. Null means no value was set, which is different
                // from 0.
                return _En1;
            }
            set
            {
                // Uses the lifted != on int?: null against 0 is a change, 0 against 0 is not.
                // Example: the field is null and 0 is assigned, so the comparison is true and
                // validation, changing, store and changed all run. Assigning 0 a second time
                // returns at once.
                if (_En1 != value)
                {
                    this.ValidateProperty("En1", value);
                    this.RaiseDataMemberChanging("En1");
                    _En1 = value;
                    this.RaiseDataMemberChanged("En1");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN10]")]
        [DataMember(Name = "En10", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En10", Description = "", Order = 5, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN10")]
        public System.Nullable<Int32> En10
        {
            get
            {
                // No default is applied on read, so a new instance reports null for En10 until
                // something assigns it.
                return _En10;
            }
            set
            {
                // En10 carries Display Order 5, right after En1, because the order numbers follow
                // the text sort of the names. Ordering by Order shows En10 to En19 before En2,
                // which sits at Order 15.
                if (_En10 != value)
                {
                    this.ValidateProperty("En10", value);
                    this.RaiseDataMemberChanging("En10");
                    _En10 = value;
                    this.RaiseDataMemberChanged("En10");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN11]")]
        [DataMember(Name = "En11", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En11", Description = "", Order = 6, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN11")]
        public System.Nullable<Int32> En11
        {
            get
            {
                return _En11;
            }
            set
            {
                // Clearing the column goes through the full path. With 7 stored and null assigned,
                // 7 != null is true, so validation and both notices run before the field becomes
                // null.
                if (_En11 != value)
                {
                    this.ValidateProperty("En11", value);
                    this.RaiseDataMemberChanging("En11");
                    _En11 = value;
                    this.RaiseDataMemberChanged("En11");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN12]")]
        [DataMember(Name = "En12", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En12", Description = "", Order = 7, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN12")]
        public System.Nullable<Int32> En12
        {
            get
            {
                return _En12;
            }
            set
            {
                // An equal assignment skips ValidateProperty entirely. A stored value that was
                // never validated stays unchecked when the same number is written back.
                if (_En12 != value)
                {
                    this.ValidateProperty("En12", value);
                    this.RaiseDataMemberChanging("En12");
                    _En12 = value;
                    this.RaiseDataMemberChanged("En12");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN13]")]
        [DataMember(Name = "En13", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En13", Description = "", Order = 8, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN13")]
        public System.Nullable<Int32> En13
        {
            get
            {
                return _En13;
            }
            set
            {
                // The changing notice comes before the store. A handler that reads En13 at that
                // moment gets the old value, for example 3 while 8 is being assigned. The changed
                // notice that follows sees 8.
                if (_En13 != value)
                {
                    this.ValidateProperty("En13", value);
                    this.RaiseDataMemberChanging("En13");
                    _En13 = value;
                    this.RaiseDataMemberChanged("En13");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN14]")]
        [DataMember(Name = "En14", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En14", Description = "", Order = 9, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN14")]
        public System.Nullable<Int32> En14
        {
            get
            {
                return _En14;
            }
            set
            {
                // If ValidateProperty throws for the new value, control leaves before the changing
                // notice, so both the field and listeners stay on the old value.
                if (_En14 != value)
                {
                    this.ValidateProperty("En14", value);
                    this.RaiseDataMemberChanging("En14");
                    _En14 = value;
                    this.RaiseDataMemberChanged("En14");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN15]")]
        [DataMember(Name = "En15", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En15", Description = "", Order = 10, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN15")]
        public System.Nullable<Int32> En15
        {
            get
            {
                return _En15;
            }
            set
            {
                // The literal "En15" appears three times in this setter. Renaming the property
                // means changing all three, or the checks and notices name a member that no longer
                // exists under that name.
                if (_En15 != value)
                {
                    this.ValidateProperty("En15", value);
                    this.RaiseDataMemberChanging("En15");
                    _En15 = value;
                    this.RaiseDataMemberChanged("En15");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN16]")]
        [DataMember(Name = "En16", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En16", Description = "", Order = 11, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN16")]
        public System.Nullable<Int32> En16
        {
            get
            {
                return _En16;
            }
            set
            {
                // EmitDefaultValue is true on the DataMember, so a null En16 is still written by
                // the data contract serializer rather than left out.
                if (_En16 != value)
                {
                    this.ValidateProperty("En16", value);
                    this.RaiseDataMemberChanging("En16");
                    _En16 = value;
                    this.RaiseDataMemberChanged("En16");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN17]")]
        [DataMember(Name = "En17", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En17", Description = "", Order = 12, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN17")]
        public System.Nullable<Int32> En17
        {
            get
            {
                return _En17;
            }
            set
            {
                // The type is Int32, so En17 holds values from -2147483648 to 2147483647 or null.
                // The setter only compares and stores, doing no arithmetic that could overflow.
                if (_En17 != value)
                {
                    this.ValidateProperty("En17", value);
                    this.RaiseDataMemberChanging("En17");
                    _En17 = value;
                    this.RaiseDataMemberChanged("En17");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN18]")]
        [DataMember(Name = "En18", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En18", Description = "", Order = 13, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN18")]
        public System.Nullable<Int32> En18
        {
            get
            {
                return _En18;
            }
            set
            {
                // Nothing in the setter itself rejects negative numbers; storing -2 over 2 is a
                // change like any other. Any further rule can only come from ValidateProperty,
                // which sees the value first.
                if (_En18 != value)
                {
                    this.ValidateProperty("En18", value);
                    this.RaiseDataMemberChanging("En18");
                    _En18 = value;
                    this.RaiseDataMemberChanged("En18");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN19]")]
        [DataMember(Name = "En19", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En19", Description = "", Order = 14, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN19")]
        public System.Nullable<Int32> En19
        {
            get
            {
                return _En19;
            }
            set
            {
                // Writing En19 touches only its own backing field and raises notices only for the
                // name En19. The other En columns are unaffected.
                if (_En19 != value)
                {
                    this.ValidateProperty("En19", value);
                    this.RaiseDataMemberChanging("En19");
                    _En19 = value;
                    this.RaiseDataMemberChanged("En19");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN2]")]
        [DataMember(Name = "En2", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En2", Description = "", Order = 15, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN2")]
        public System.Nullable<Int32> En2
        {
            get
            {
                return _En2;
            }
            set
            {
                // En2 has Display Order 15 even though it is second numerically. Ordering by Order
                // places the whole En10 to En19 block between En1 and En2.
                if (_En2 != value)
                {
                    this.ValidateProperty("En2", value);
                    this.RaiseDataMemberChanging("En2");
                    _En2 = value;
                    this.RaiseDataMemberChanged("En2");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN20]")]
        [DataMember(Name = "En20", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En20", Description = "", Order = 16, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN20")]
        public System.Nullable<Int32> En20
        {
            get
            {
                return _En20;
            }
            set
            {
                // En20 has no Key attribute, so changing it leaves the entity's identity, made of
                // the four key strings, as it was.
                if (_En20 != value)
                {
                    this.ValidateProperty("En20", value);
                    this.RaiseDataMemberChanging("En20");
                    _En20 = value;
                    this.RaiseDataMemberChanged("En20");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN21]")]
        [DataMember(Name = "En21", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En21", Description = "", Order = 17, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN21")]
        public System.Nullable<Int32> En21
        {
            get
            {
                return _En21;
            }
            set
            {
                // The check compares against the current field only. The RoundtripOriginal
                // attribute on the property plays no part in this comparison.
                if (_En21 != value)
                {
                    this.ValidateProperty("En21", value);
                    this.RaiseDataMemberChanging("En21");
                    _En21 = value;
                    this.RaiseDataMemberChanged("En21");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN22]")]
        [DataMember(Name = "En22", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En22", Description = "", Order = 18, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN22")]
        public System.Nullable<Int32> En22
        {
            get
            {
                return _En22;
            }
            set
            {
                // Assigning the same non-null value, such as 12 over 12, is a no-op with no
                // validation and no notices. Listeners therefore cannot count on one notice per
                // assignment.
                if (_En22 != value)
                {
                    this.ValidateProperty("En22", value);
                    this.RaiseDataMemberChanging("En22");
                    _En22 = value;
                    this.RaiseDataMemberChanged("En22");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN23]")]
        [DataMember(Name = "En23", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En23", Description = "", Order = 19, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN23")]
        public System.Nullable<Int32> En23
        {
            get
            {
                return _En23;
            }
            set
            {
                // The store sits between the two notices. If a handler of the changing notice
                // throws, the old value stays in place because the store never runs.
                if (_En23 != value)
                {
                    this.ValidateProperty("En23", value);
                    this.RaiseDataMemberChanging("En23");
                    _En23 = value;
                    this.RaiseDataMemberChanged("En23");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN24]")]
        [DataMember(Name = "En24", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En24", Description = "", Order = 20, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN24")]
        public System.Nullable<Int32> En24
        {
            get
            {
                return _En24;
            }
            set
            {
                // If a handler of the changed notice throws, the new value is already stored,
                // since the store ran just before it.
                if (_En24 != value)
                {
                    this.ValidateProperty("En24", value);
                    this.RaiseDataMemberChanging("En24");
                    _En24 = value;
                    this.RaiseDataMemberChanged("En24");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN25]")]
        [DataMember(Name = "En25", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En25", Description = "", Order = 21, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN25")]
        public System.Nullable<Int32> En25
        {
            get
            {
                return _En25;
            }
            set
            {
                // Null assigned over null compares equal under the lifted !=, so clearing an En25
                // that is already empty raises nothing.
                if (_En25 != value)
                {
                    this.ValidateProperty("En25", value);
                    this.RaiseDataMemberChanging("En25");
                    _En25 = value;
                    this.RaiseDataMemberChanged("En25");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN26]")]
        [DataMember(Name = "En26", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En26", Description = "", Order = 22, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN26")]
        public System.Nullable<Int32> En26
        {
            get
            {
                // Returns the field directly, with no lazy default, so null means nothing has been
                // assigned or it was cleared.
                return _En26;
            }
            set
            {
                // Same comparison-first setter as the other En columns. Assigning null over null
                // or a number over the same number returns without any call.
                if (_En26 != value)
                {
                    this.ValidateProperty("En26", value);
                    this.RaiseDataMemberChanging("En26");
                    _En26 = value;
                    this.RaiseDataMemberChanged("En26");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN27]")]
        [DataMember(Name = "En27", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En27", Description = "", Order = 23, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN27")]
        public System.Nullable<Int32> En27
        {
            get
            {
                return _En27;
            }
            set
            {
                // Validation sees only the candidate value. The entity still holds the old En27
                // during the call, for example 4 while 9 is being checked.
                if (_En27 != value)
                {
                    this.ValidateProperty("En27", value);
                    this.RaiseDataMemberChanging("En27");
                    _En27 = value;
                    this.RaiseDataMemberChanged("En27");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN28]")]
        [DataMember(Name = "En28", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En28", Description = "", Order = 24, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN28")]
        public System.Nullable<Int32> En28
        {
            get
            {
                return _En28;
            }
            set
            {
                // Trace for assigning 6 when 5 is stored: 5 != 6 is true, ValidateProperty gets
                // "En28" and 6, the changing notice runs with 5 still stored, the field becomes 6,
                // and the changed notice runs.
                if (_En28 != value)
                {
                    this.ValidateProperty("En28", value);
                    this.RaiseDataMemberChanging("En28");
                    _En28 = value;
                    this.RaiseDataMemberChanged("En28");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN29]")]
        [DataMember(Name = "En29", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En29", Description = "", Order = 25, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN29")]
        public System.Nullable<Int32> En29
        {
            get
            {
                return _En29;
            }
            set
            {
                // The setter only compares and copies the nullable value. No conversion or
                // rounding happens between the incoming value and the stored one.
                if (_En29 != value)
                {
                    this.ValidateProperty("En29", value);
                    this.RaiseDataMemberChanging("En29");
                    _En29 = value;
                    this.RaiseDataMemberChanged("En29");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN3]")]
        [DataMember(Name = "En3", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En3", Description = "", Order = 26, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN3")]
        public System.Nullable<Int32> En3
        {
            get
            {
                return _En3;
            }
            set
            {
                // En3 sits at Display Order 26, after En29, under the same text ordering of
                // property names.
                if (_En3 != value)
                {
                    this.ValidateProperty("En3", value);
                    this.RaiseDataMemberChanging("En3");
                    _En3 = value;
                    this.RaiseDataMemberChanged("En3");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN30]")]
        [DataMember(Name = "En30", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En30", Description = "", Order = 27, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN30")]
        public System.Nullable<Int32> En30
        {
            get
            {
                return _En30;
            }
            set
            {
                // Two assignments of 1 in a row raise notices once. The second finds the field
                // already at 1 and returns.
                if (_En30 != value)
                {
                    this.ValidateProperty("En30", value);
                    this.RaiseDataMemberChanging("En30");
                    _En30 = value;
                    this.RaiseDataMemberChanged("En30");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN31]")]
        [DataMember(Name = "En31", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En31", Description = "", Order = 28, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN31")]
        public System.Nullable<Int32> En31
        {
            get
            {
                return _En31;
            }
            set
            {
                // Zero is an ordinary value here: 0 over 0 is skipped, while 0 over null is a
                // change.
                if (_En31 != value)
                {
                    this.ValidateProperty("En31", value);
                    this.RaiseDataMemberChanging("En31");
                    _En31 = value;
                    this.RaiseDataMemberChanged("En31");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN32]")]
        [DataMember(Name = "En32", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En32", Description = "", Order = 29, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN32")]
        public System.Nullable<Int32> En32
        {
            get
            {
                return _En32;
            }
            set
            {
                // This column goes through RaiseDataMemberChanging and RaiseDataMemberChanged, not
                // RaisePropertyChanged, so it takes part in the data member change path that the
                // LojaEntradas reference bypasses.
                if (_En32 != value)
                {
                    this.ValidateProperty("En32", value);
                    this.RaiseDataMemberChanging("En32");
                    _En32 = value;
                    this.RaiseDataMemberChanged("En32");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN33]")]
        [DataMember(Name = "En33", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En33", Description = "", Order = 30, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN33")]
        public System.Nullable<Int32> En33
        {
            get
            {
                return _En33;
            }
            set
            {
                // Editable(true) does not gate this setter. The only checks on the way in are the
                // equality test and ValidateProperty.
                if (_En33 != value)
                {
                    this.ValidateProperty("En33", value);
                    this.RaiseDataMemberChanging("En33");
                    _En33 = value;
                    this.RaiseDataMemberChanged("En33");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN34]")]
        [DataMember(Name = "En34", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En34", Description = "", Order = 31, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN34")]
        public System.Nullable<Int32> En34
        {
            get
            {
                return _En34;
            }
            set
            {
                // Large values are stored as given. 2147483647 over 0 is a change like any other,
                // with validation and both notices.
                if (_En34 != value)
                {
                    this.ValidateProperty("En34", value);
                    this.RaiseDataMemberChanging("En34");
                    _En34 = value;
                    this.RaiseDataMemberChanged("En34");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN35]")]
        [DataMember(Name = "En35", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En35", Description = "", Order = 32, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN35")]
        public System.Nullable<Int32> En35
        {
            get
            {
                return _En35;
            }
            set
            {
                // The sequence 5, null, 5 produces three changes and six notices, because each
                // step differs from the value then stored.
                if (_En35 != value)
                {
                    this.ValidateProperty("En35", value);
                    this.RaiseDataMemberChanging("En35");
                    _En35 = value;
                    this.RaiseDataMemberChanged("En35");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN36]")]
        [DataMember(Name = "En36", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En36", Description = "", Order = 33, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN36")]
        public System.Nullable<Int32> En36
        {
            get
            {
                // Reading En36 never writes the field, unlike the key getters, so reads have no
                // side effects.
                return _En36;
            }
            set
            {
                // Same early return on equality as the other En setters; only a differing value
                // reaches the validation call.
                if (_En36 != value)
                {
                    this.ValidateProperty("En36", value);
                    this.RaiseDataMemberChanging("En36");
                    _En36 = value;
                    this.RaiseDataMemberChanged("En36");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN37]")]
        [DataMember(Name = "En37", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En37", Description = "", Order = 34, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN37")]
        public System.Nullable<Int32> En37
        {
            get
            {
                return _En37;
            }
            set
            {
                // Trace for assigning null over 15: 15 != null is true, validation gets null, the
                // changing notice sees 15, the field becomes null, and the changed notice sees
                // null.
                if (_En37 != value)
                {
                    this.ValidateProperty("En37", value);
                    this.RaiseDataMemberChanging("En37");
                    _En37 = value;
                    this.RaiseDataMemberChanged("En37");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN38]")]
        [DataMember(Name = "En38", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En38", Description = "", Order = 35, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN38")]
        public System.Nullable<Int32> En38
        {
            get
            {
                return _En38;
            }
            set
            {
                // The Display Order numbers run En36 at 33, En37 at 34, En38 at 35, En39 at 36 and
                // En4 at 37, in the same text sort as the names.
                if (_En38 != value)
                {
                    this.ValidateProperty("En38", value);
                    this.RaiseDataMemberChanging("En38");
                    _En38 = value;
                    this.RaiseDataMemberChanged("En38");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN39]")]
        [DataMember(Name = "En39", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En39", Description = "", Order = 36, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN39")]
        public System.Nullable<Int32> En39
        {
            get
            {
                return _En39;
            }
            set
            {
                // Changing En39 does not touch En39StateRule. The value and its visual rule are
                // separate properties with separate notices.
                if (_En39 != value)
                {
                    this.ValidateProperty("En39", value);
                    this.RaiseDataMemberChanging("En39");
                    _En39 = value;
                    this.RaiseDataMemberChanged("En39");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN4]")]
        [DataMember(Name = "En4", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En4", Description = "", Order = 37, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN4")]
        public System.Nullable<Int32> En4
        {
            get
            {
                return _En4;
            }
            set
            {
                // Display Order 37 places En4 after the whole En30 to En39 block.
                if (_En4 != value)
                {
                    this.ValidateProperty("En4", value);
                    this.RaiseDataMemberChanging("En4");
                    _En4 = value;
                    this.RaiseDataMemberChanged("En4");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN40]")]
        [DataMember(Name = "En40", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En40", Description = "", Order = 38, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN40")]
        public System.Nullable<Int32> En40
        {
            get
            {
                return _En40;
            }
            set
            {
                // Assigning through the property is the path that validates and raises notices. A
                // write to _En40 from inside the class would skip all of it.
                if (_En40 != value)
                {
                    this.ValidateProperty("En40", value);
                    this.RaiseDataMemberChanging("En40");
                    _En40 = value;
                    this.RaiseDataMemberChanged("En40");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN41]")]
        [DataMember(Name = "En41", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En41", Description = "", Order = 39, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN41")]
        public System.Nullable<Int32> En41
        {
            get
            {
                return _En41;
            }
            set
            {
                // A successful assignment raises exactly two data member notices, changing then
                // changed, both for the single name En41.
                if (_En41 != value)
                {
                    this.ValidateProperty("En41", value);
                    this.RaiseDataMemberChanging("En41");
                    _En41 = value;
                    this.RaiseDataMemberChanged("En41");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN42]")]
        [DataMember(Name = "En42", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En42", Description = "", Order = 40, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN42")]
        public System.Nullable<Int32> En42
        {
            get
            {
                return _En42;
            }
            set
            {
                // After construction En42 is null, so the first assignment of any number, 0
                // included, reaches ValidateProperty.
                if (_En42 != value)
                {
                    this.ValidateProperty("En42", value);
                    this.RaiseDataMemberChanging("En42");
                    _En42 = value;
                    this.RaiseDataMemberChanged("En42");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN43]")]
        [DataMember(Name = "En43", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En43", Description = "", Order = 41, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN43")]
        public System.Nullable<Int32> En43
        {
            get
            {
                return _En43;
            }
            set
            {
                // Writing the same value repeatedly, for example 10 in a loop, raises notices only
                // on the first pass.
                if (_En43 != value)
                {
                    this.ValidateProperty("En43", value);
                    this.RaiseDataMemberChanging("En43");
                    _En43 = value;
                    this.RaiseDataMemberChanged("En43");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN44]")]
        [DataMember(Name = "En44", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En44", Description = "", Order = 42, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN44")]
        public System.Nullable<Int32> En44
        {
            get
            {
                return _En44;
            }
            set
            {
                // The DataMember name matches the property name En44, so serialized output uses
                // the same text that the notices and validation call use.
                if (_En44 != value)
                {
                    this.ValidateProperty("En44", value);
                    this.RaiseDataMemberChanging("En44");
                    _En44 = value;
                    this.RaiseDataMemberChanged("En44");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN45]")]
        [DataMember(Name = "En45", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En45", Description = "", Order = 43, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN45")]
        public System.Nullable<Int32> En45
        {
            get
            {
                return _En45;
            }
            set
            {
                // The FilterDataKey in the FunctionalPoint text names LOJA_ENTRADAS_PRODUTO.EN45,
                // the same column that CreateMetaDataMaps maps En45 to.
                if (_En45 != value)
                {
                    this.ValidateProperty("En45", value);
                    this.RaiseDataMemberChanging("En45");
                    _En45 = value;
                    this.RaiseDataMemberChanged("En45");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN46]")]
        [DataMember(Name = "En46", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En46", Description = "", Order = 44, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN46")]
        public System.Nullable<Int32> En46
        {
            get
            {
                return _En46;
            }
            set
            {
                // A value read from En46 and written straight back is skipped, because the getter
                // returns the field and the setter compares with that same field.
                if (_En46 != value)
                {
                    this.ValidateProperty("En46", value);
                    this.RaiseDataMemberChanging("En46");
                    _En46 = value;
                    this.RaiseDataMemberChanged("En46");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN47]")]
        [DataMember(Name = "En47", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En47", Description = "", Order = 45, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN47")]
        public System.Nullable<Int32> En47
        {
            get
            {
                return _En47;
            }
            set
            {
                // Setting En47 neither alters a key part nor touches the LojaEntradas reference.
                if (_En47 != value)
                {
                    this.ValidateProperty("En47", value);
                    this.RaiseDataMemberChanging("En47");
                    _En47 = value;
                    this.RaiseDataMemberChanged("En47");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN48]")]
        [DataMember(Name = "En48", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En48", Description = "", Order = 46, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN48")]
        public System.Nullable<Int32> En48
        {
            get
            {
                return _En48;
            }
            set
            {
                // En48 is the last En property in name-sort order, at Display Order 46. En5
                // follows it at 47.
                if (_En48 != value)
                {
                    this.ValidateProperty("En48", value);
                    this.RaiseDataMemberChanging("En48");
                    _En48 = value;
                    this.RaiseDataMemberChanged("En48");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN5]")]
        [DataMember(Name = "En5", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En5", Description = "", Order = 47, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN5")]
        public System.Nullable<Int32> En5
        {
            get
            {
                return _En5;
            }
            set
            {
                // Display Order 47 puts En5 after En48, following the text ordering of the names.
                if (_En5 != value)
                {
                    this.ValidateProperty("En5", value);
                    this.RaiseDataMemberChanging("En5");
                    _En5 = value;
                    this.RaiseDataMemberChanged("En5");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN6]")]
        [DataMember(Name = "En6", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En6", Description = "", Order = 48, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN6")]
        public System.Nullable<Int32> En6
        {
            get
            {
                return _En6;
            }
            set
            {
                // Same path as the other En setters. The changed notice at the end is the first
                // point where reading En6 returns the new value.
                if (_En6 != value)
                {
                    this.ValidateProperty("En6", value);
                    this.RaiseDataMemberChanging("En6");
                    _En6 = value;
                    this.RaiseDataMemberChanged("En6");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN7]")]
        [DataMember(Name = "En7", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En7", Description = "", Order = 49, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN7")]
        public System.Nullable<Int32> En7
        {
            get
            {
                return _En7;
            }
            set
            {
                // Comparing 7 with a stored 7 returns at once, so no notice fires regardless of
                // where the assignment comes from.
                if (_En7 != value)
                {
                    this.ValidateProperty("En7", value);
                    this.RaiseDataMemberChanging("En7");
                    _En7 = value;
                    this.RaiseDataMemberChanged("En7");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN8]")]
        [DataMember(Name = "En8", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En8", Description = "", Order = 50, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN8")]
        public System.Nullable<Int32> En8
        {
            get
            {
                return _En8;
            }
            set
            {
                // With 100 stored and 101 assigned, validation runs with 101, the changing notice
                // fires while 100 is still in place, and then 101 is stored.
                if (_En8 != value)
                {
                    this.ValidateProperty("En8", value);
                    this.RaiseDataMemberChanging("En8");
                    _En8 = value;
                    this.RaiseDataMemberChanged("En8");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN9]")]
        [DataMember(Name = "En9", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "En9", Description = "", Order = 51, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN9")]
        public System.Nullable<Int32> En9
        {
            get
            {
                return _En9;
            }
            set
            {
                // En9 closes the En block at Display Order 51; EntregaPedido follows at 52.
                if (_En9 != value)
                {
                    this.ValidateProperty("En9", value);
                    this.RaiseDataMemberChanging("En9");
                    _En9 = value;
                    this.RaiseDataMemberChanged("En9");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.ENTREGA_PEDIDO]")]
        [DataMember(Name = "EntregaPedido", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Entrega Pedido", Description = "", Order = 52, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.ENTREGA_PEDIDO")]
        public System.Nullable<DateTime> EntregaPedido
        {
            get
            {
                // Returns the date as stored, time of day included, or null.
                return _EntregaPedido;
            }
            set
            {
                // Same tick-based comparison as DataParaTransferencia. Values that differ only in
                // Kind are equal, and null against a date counts as a change.
                if (_EntregaPedido != value)
                {
                    this.ValidateProperty("EntregaPedido", value);
                    this.RaiseDataMemberChanging("EntregaPedido");
                    _EntregaPedido = value;
                    this.RaiseDataMemberChanged("EntregaPedido");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.FILIAL]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), BeltaroStringLength(25)]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Filial", Description = "", Order = 53, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.FILIAL")]
        public string Filial
        {
            get
            {
                // Same normalization as the other key getters: null or empty becomes String.Empty
                // on read, so Filial never comes back null. No notice accompanies that write.
                if (_Filial.IsNullOrEmpty())
                {
                    _Filial = String.Empty;
                }
                return _Filial;
            }
            set
            {
                // Compares with the raw field, so an empty string over a never-read null counts as
                // a change. Filial is both a key part and a match column toward LojaEntradas.
                if (_Filial != value)
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    // The store leaves the LojaEntradas reference as it was. After a change, that
                    // reference can point at a parent whose Filial differs from this value.
                    _Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.LJ_ITEM_PEDIDO]")]
        [DataMember(Name = "LjItemPedido", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Lj Item Pedido", Description = "", Order = 54, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.LJ_ITEM_PEDIDO")]
        public System.Nullable<Int16> LjItemPedido
        {
            get
            {
                // Returns null or the stored Int16; there is no default.
                return _LjItemPedido;
            }
            set
            {
                // The comparison is Int16 against Int16, so callers must convert wider numbers
                // first. For example, an unchecked (short) cast of 40000 yields -25536, which is
                // then compared and stored like any other value. A checked cast throws
                // OverflowException before the setter runs.
                if (_LjItemPedido != value)
                {
                    this.ValidateProperty("LjItemPedido", value);
                    this.RaiseDataMemberChanging("LjItemPedido");
                    _LjItemPedido = value;
                    this.RaiseDataMemberChanged("LjItemPedido");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.LJ_PEDIDO_COMPRA]")]
		[BeltaroStringLength(8)]
        [DataMember(Name = "LjPedidoCompra", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Lj Pedido Compra", Description = "", Order = 55, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.LJ_PEDIDO_COMPRA")]
        public string LjPedidoCompra
        {
            get
            {
                // Can return null, since this string gets no normalization. BeltaroStringLength
                // declares 8 for it.
                return _LjPedidoCompra;
            }
            set
            {
                // String equality is ordinal: "0001" and "1" differ, so a reformatted number
                // string counts as a change and raises both notices.
                if (_LjPedidoCompra != value)
                {
                    this.ValidateProperty("LjPedidoCompra", value);
                    this.RaiseDataMemberChanging("LjPedidoCompra");
                    _LjPedidoCompra = value;
                    this.RaiseDataMemberChanged("LjPedidoCompra");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PEDIDO_COMPRA]")]
		[BeltaroStringLength(8)]
        [DataMember(Name = "PedidoCompra", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Pedido Compra", Description = "", Order = 56, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.PEDIDO_COMPRA")]
        public string PedidoCompra
        {
            get
            {
                // Returns the raw field, null included. Callers that concatenate or measure it
                // must handle null themselves.
                return _PedidoCompra;
            }
            set
            {
                // Comparison is case-sensitive and treats null and empty as different. Both "ab"
                // over "AB" and "" over null are changes.
                if (_PedidoCompra != value)
                {
                    this.ValidateProperty("PedidoCompra", value);
                    this.RaiseDataMemberChanging("PedidoCompra");
                    _PedidoCompra = value;
                    this.RaiseDataMemberChanged("PedidoCompra");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO1]")]
        [DataMember(Name = "Preco1", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Preco1", Description = "", Order = 57, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.PRECO1")]
        public System.Nullable<Decimal> Preco1
        {
            get
            {
                // Returns the stored decimal with whatever scale it was assigned, or null.
                return _Preco1;
            }
            set
            {
                // Decimal equality ignores scale. With 10.5 stored, assigning 10.50 compares equal
                // and does nothing, so the stored value keeps one decimal place. The N2 format
                // string shows two decimals either way.
                if (_Preco1 != value)
                {
                    this.ValidateProperty("Preco1", value);
                    this.RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    this.RaiseDataMemberChanged("Preco1");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO2]")]
        [DataMember(Name = "Preco2", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Preco2", Description = "", Order = 58, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.PRECO2")]
        public System.Nullable<Decimal> Preco2
        {
            get
            {
                // Returns the raw nullable decimal; null is kept distinct from 0.
                return _Preco2;
            }
            set
            {
                // 0.00 over 0 compares equal, so nothing is raised. 0 over null is a change and
                // runs validation and both notices.
                if (_Preco2 != value)
                {
                    this.ValidateProperty("Preco2", value);
                    this.RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    this.RaiseDataMemberChanged("Preco2");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO3]")]
        [DataMember(Name = "Preco3", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Preco3", Description = "", Order = 59, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.PRECO3")]
        public System.Nullable<Decimal> Preco3
        {
            get
            {
                return _Preco3;
            }
            set
            {
                // Negative amounts pass the comparison like any other value: -1.00 over 1.00 is a
                // change.
                if (_Preco3 != value)
                {
                    this.ValidateProperty("Preco3", value);
                    this.RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    this.RaiseDataMemberChanged("Preco3");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO4]")]
        [DataMember(Name = "Preco4", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Preco4", Description = "", Order = 60, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.PRECO4")]
        public System.Nullable<Decimal> Preco4
        {
            get
            {
                return _Preco4;
            }
            set
            {
                // Trace for assigning 20 when 19.99 is stored: 19.99 != 20 is true, validation
                // runs with 20, the changing notice sees 19.99, the field becomes 20, and the
                // changed notice sees 20.
                if (_Preco4 != value)
                {
                    this.ValidateProperty("Preco4", value);
                    this.RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    this.RaiseDataMemberChanged("Preco4");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRODUTO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), BeltaroStringLength(12)]
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Produto", Description = "", Order = 61, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.PRODUTO")]
        public string Produto
        {
            get
            {
                // Key getter normalization again: a null or empty Produto becomes String.Empty,
                // silently and without notices.
                if (_Produto.IsNullOrEmpty())
                {
                    _Produto = String.Empty;
                }
                return _Produto;
            }
            set
            {
                // Compares with the raw field. BeltaroStringLength declares 12 for this key part,
                // and changing it changes the entity's four-part identity.
                if (_Produto != value)
                {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    // Handlers of this notice see the new Produto value. Nothing else in the
                    // entity is updated in response.
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA]")]
        [DataMember(Name = "QtdeEntrada", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Qtde Entrada", Description = "", Order = 62, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA")]
        public System.Nullable<Int32> QtdeEntrada
        {
            get
            {
                // Returns null or the stored count; no default is applied.
                return _QtdeEntrada;
            }
            set
            {
                // Null against 0 is a change and 0 against 0 is not. The setter stores negative
                // counts as readily as positive ones if validation lets them through.
                if (_QtdeEntrada != value)
                {
                    this.ValidateProperty("QtdeEntrada", value);
                    this.RaiseDataMemberChanging("QtdeEntrada");
                    _QtdeEntrada = value;
                    this.RaiseDataMemberChanged("QtdeEntrada");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), BeltaroStringLength(8)]
        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Romaneio Produto", Description = "", Order = 63, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO")]
        public string RomaneioProduto
        {
            get
            {
                // Normalized on read like the other key strings, so RomaneioProduto is never
                // returned as null.
                if (_RomaneioProduto.IsNullOrEmpty())
                {
                    _RomaneioProduto = String.Empty;
                }
                return _RomaneioProduto;
            }
            set
            {
                // Compares with the raw field. RomaneioProduto is a key part and, with Filial, a
                // match column toward LojaEntradas; its declared length is 8.
                if (_RomaneioProduto != value)
                {
                    this.ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    // The LojaEntradas reference is left as it is, so after a change it can refer
                    // to a parent with a different RomaneioProduto.
                    _RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.VALOR]")]
        [DataMember(Name = "Valor", EmitDefaultValue = true),
		Editable(true),
		Display(Name = "Valor", Description = "", Order = 64, AutoGenerateField = true, GroupName = ""), RoundtripOriginal,
		Xml.Serialization.XmlAttribute,
		BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.VALOR")]
        public System.Nullable<Decimal> Valor
        {
            get
            {
                // Returns the stored decimal, scale as assigned, or null.
                return _Valor;
            }
            set
            {
                // The scale-insensitive decimal comparison applies here too: 5.0 over 5 is
                // skipped, and the stored value keeps the scale it already had.
                if (_Valor != value)
                {
                    this.ValidateProperty("Valor", value);
                    this.RaiseDataMemberChanging("Valor");
                    _Valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }
        #endregion Public Properties

        #region Public Composition Properties

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("")]
        [DataMember(Name = "LojaEntradas", EmitDefaultValue = true),
		Display(AutoGenerateField = false), Xml.Serialization.SoapIgnore,
		Xml.Serialization.XmlAttribute,
		Association("FK_LojaEntradas_LojaEntradasProduto", "Filial,RomaneioProduto", "Filial,RomaneioProduto", IsForeignKey = true),
		Xml.Serialization.XmlIgnore, IncludeAttribute]
        public LojaEntradas LojaEntradas
        {
            get
            {
                // Returns whatever reference was last assigned, possibly null. Nothing here loads
                // it.
                return _LojaEntradas;
            }
            set
            {
                // The check is reference identity, not value equality. Assigning a different
                // instance with the same keys still counts as a change, while reassigning the same
                // instance does nothing.
                if (!ReferenceEquals(_LojaEntradas, value))
                {
                    // Stored without ValidateProperty and without a changing notice, unlike the
                    // column setters. Filial and RomaneioProduto on this entity are not adjusted
                    // to match the new parent.
                    _LojaEntradas = value;
                    // Uses RaisePropertyChanged rather than the data member pair, so this
                    // navigation property stays outside the column change path.
                    this.RaisePropertyChanged("LojaEntradas");
                }
            }
        }
        #endregion
        
        #region Class MetaData

        /// <summary>
        /// Responsible to populate the metamap business object dictionary
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Holds the entry for this table, either found in the base list or created just below.
            EdmEntityMetaData metaDataEntity;
            // Starts from the base class's list, so whatever the base added is kept and this
            // method only extends it. The list must be non-null, because Where on a null source
            // throws ArgumentNullException.
            var metaDataList = base.CreateMetaDataMaps();
            // Finds the entry by exact, case-sensitive comparison of QualifiedEntitySetName. If
            // several entries match, FirstOrDefault takes the first; if none match, it yields
            // null.
            metaDataEntity = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9503.LOJA_ENTRADAS_PRODUTO").FirstOrDefault();
            // The entry is created only when it is missing. A base that already registered this
            // set keeps its own CheckExistence and EdmEntityType values.
            if (metaDataEntity == null)
            {
                // The new entry has CheckExistence set to true, EdmEntityType pointing at the
                // LOJA_ENTRADAS_PRODUTO type from the Beltaro.POS9503.EDM namespace, and the same
                // set name the lookup searched for.
                metaDataEntity = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof (LOJA_ENTRADAS_PRODUTO),
                    QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO"
                };
                // Added to the list that the method returns, so the later map additions land in an
                // entry the caller will see.
                metaDataList.Add(metaDataEntity);
            }
            // From here on, each column property gets one map: Source is the property name, Target
            // the column name, and QualifiedEntitySetName and RelationPropertyName repeat the same
            // values on every entry. Nothing before these Add calls checks for an existing map
            // with the same Source.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En1", Target = "EN1", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // Non-key entries set IsKey and IsFK to false and leave TargetKeyName unset.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En2", Target = "EN2", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En3", Target = "EN3", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En4", Target = "EN4", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En5", Target = "EN5", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En6", Target = "EN6", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En7", Target = "EN7", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En8", Target = "EN8", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En9", Target = "EN9", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // From En10 onward the maps continue in numeric order up to En48, unlike the
            // text-sorted Display Order on the properties.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En10", Target = "EN10", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En11", Target = "EN11", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En12", Target = "EN12", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En13", Target = "EN13", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En14", Target = "EN14", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En15", Target = "EN15", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En16", Target = "EN16", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En17", Target = "EN17", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En18", Target = "EN18", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // Each Target is the upper-case column name matching the property's EdmKey attribute,
            // here EN19 for En19.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En19", Target = "EN19", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En20", Target = "EN20", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En21", Target = "EN21", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En22", Target = "EN22", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En23", Target = "EN23", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En24", Target = "EN24", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En25", Target = "EN25", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En26", Target = "EN26", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En27", Target = "EN27", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En28", Target = "EN28", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // Source must match the property name exactly, since it is the only link in the map
            // from column EN29 back to En29.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En29", Target = "EN29", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En30", Target = "EN30", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En31", Target = "EN31", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En32", Target = "EN32", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En33", Target = "EN33", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En34", Target = "EN34", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En35", Target = "EN35", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En36", Target = "EN36", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En37", Target = "EN37", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En38", Target = "EN38", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // Like every En map, this one marks En39 as neither key nor foreign key.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En39", Target = "EN39", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En40", Target = "EN40", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En41", Target = "EN41", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En42", Target = "EN42", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En43", Target = "EN43", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En44", Target = "EN44", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En45", Target = "EN45", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En46", Target = "EN46", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En47", Target = "EN47", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // En48 closes the En block. The remaining entries cover the price, key, order and date
            // columns.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En48", Target = "EN48", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // Valor maps to VALOR as a plain non-key column.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // Filial is the first of four entries with IsKey true. These four also set
            // TargetKeyName to an empty string, where the non-key entries leave it at its default.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // Preco1 to Preco4 map to PRECO1 to PRECO4 in the next four lines, all as non-key
            // columns.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // Produto maps to PRODUTO as the second key entry.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // CorProduto maps to COR_PRODUTO as the third key entry. Its Target carries an
            // underscore, unlike its Source.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // QtdeEntrada maps to QTDE_ENTRADA, where the split into words in the column name
            // appears only in Target.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeEntrada", Target = "QTDE_ENTRADA", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // PedidoCompra maps to PEDIDO_COMPRA. LjPedidoCompra gets a separate entry below.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PedidoCompra", Target = "PEDIDO_COMPRA", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // EntregaPedido maps to ENTREGA_PEDIDO as a non-key date column.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaPedido", Target = "ENTREGA_PEDIDO", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // LjItemPedido maps to LJ_ITEM_PEDIDO, the Int16 column.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LjItemPedido", Target = "LJ_ITEM_PEDIDO", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LjPedidoCompra", Target = "LJ_PEDIDO_COMPRA", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // RomaneioProduto maps to ROMANEIO_PRODUTO as the fourth key entry. Only Filial,
            // Produto, CorProduto and RomaneioProduto carry IsKey true here, matching the four Key
            // attributes on the properties.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // CorSortidaTrocada maps to COR_SORTIDA_TROCADA as a non-key column.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorSortidaTrocada", Target = "COR_SORTIDA_TROCADA", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // After this line every column property of the class has a map. LojaEntradas and the
            // StateRule properties get none.
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false,QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO"});
            // Returns the same list object received from the base, now extended with this table's
            // entry and maps.
            return metaDataList;
        }

        #endregion Class MetaData
        
        #region Extensibility Method Definitions

		/// <summary>
		/// Called after a new instance of LojaEntradasProduto was added.
		/// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Called before an instance of LojaEntradasProduto gets deleted.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Gets or sets the BusinessControl. (not valid for serialization)
        /// </summary>
        /// <value>The IBusinessContextControl instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
			// There is no setter, and the getter returns null on every call, so code reading
			// BusinessControl from this entity gets null.
			get { return null; }
        }
        /// <summary>
        /// Gets or sets the CorProdutoStateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CorProdutoStateRule
        {
			// Returns the rule last assigned, or null after construction.
			get { return _CorProdutoStateRule; }
            set
            {
                // Compares with VisualStateRule's != operator, which is reference inequality
                // unless that type overloads it. Only a different rule is stored and announced.
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    // Raises PropertyChanged only. There is no ValidateProperty call and no
                    // changing notice for state rules.
                    this.RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the CorSortidaTrocadaStateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule CorSortidaTrocadaStateRule
        {
			get { return _CorSortidaTrocadaStateRule; }
            set
            {
                // IgnoreDataMember and XmlIgnore keep this rule out of data contract and XML
                // output, so it exists only on this instance.
                if (_CorSortidaTrocadaStateRule != value)
                {
                    _CorSortidaTrocadaStateRule = value;
                    this.RaisePropertyChanged("CorSortidaTrocadaStateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the DataParaTransferenciaStateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
			get { return _DataParaTransferenciaStateRule; }
            set
            {
                // Assigning null when a rule is set counts as a change and raises the notice; null
                // over null does nothing.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En1StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En1StateRule
        {
			get { return _En1StateRule; }
            set
            {
                // En1StateRule is independent of En1. Setting one never raises a notice for the
                // other.
                if (_En1StateRule != value)
                {
                    _En1StateRule = value;
                    this.RaisePropertyChanged("En1StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En10StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En10StateRule
        {
			get { return _En10StateRule; }
            set
            {
                // The backing field is declared further down in the file and is null after
                // construction.
                if (_En10StateRule != value)
                {
                    _En10StateRule = value;
                    this.RaisePropertyChanged("En10StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En11StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En11StateRule
        {
			get { return _En11StateRule; }
            set
            {
                // Reassigning the same rule object raises nothing, because the comparison finds no
                // difference.
                if (_En11StateRule != value)
                {
                    _En11StateRule = value;
                    this.RaisePropertyChanged("En11StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En12StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En12StateRule
        {
			get { return _En12StateRule; }
            set
            {
                // No validation guards this property, so any VisualStateRule, or null, can be
                // stored.
                if (_En12StateRule != value)
                {
                    _En12StateRule = value;
                    this.RaisePropertyChanged("En12StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En13StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En13StateRule
        {
			get { return _En13StateRule; }
            set
            {
                // The store happens before the notice, so handlers read the new rule when
                // PropertyChanged fires.
                if (_En13StateRule != value)
                {
                    _En13StateRule = value;
                    this.RaisePropertyChanged("En13StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En14StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En14StateRule
        {
			get { return _En14StateRule; }
            set
            {
                // If a PropertyChanged handler throws, the new rule is already stored.
                if (_En14StateRule != value)
                {
                    _En14StateRule = value;
                    this.RaisePropertyChanged("En14StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En15StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En15StateRule
        {
			get { return _En15StateRule; }
            set
            {
                // Not part of the metadata maps, so this rule has no column counterpart.
                if (_En15StateRule != value)
                {
                    _En15StateRule = value;
                    this.RaisePropertyChanged("En15StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En16StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En16StateRule
        {
			get { return _En16StateRule; }
            set
            {
                // Same store-then-notify path as every StateRule property in this class.
                if (_En16StateRule != value)
                {
                    _En16StateRule = value;
                    this.RaisePropertyChanged("En16StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En17StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En17StateRule
        {
			get { return _En17StateRule; }
            set
            {
                // A fresh entity has no rule here until one is assigned.
                if (_En17StateRule != value)
                {
                    _En17StateRule = value;
                    this.RaisePropertyChanged("En17StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En18StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En18StateRule
        {
			get { return _En18StateRule; }
            set
            {
                // Only PropertyChanged fires; data member change listeners are not told about
                // state rules.
                if (_En18StateRule != value)
                {
                    _En18StateRule = value;
                    this.RaisePropertyChanged("En18StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En19StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En19StateRule
        {
			get { return _En19StateRule; }
            set
            {
                // Two different rule instances that look alike still count as a change unless
                // VisualStateRule overloads !=.
                if (_En19StateRule != value)
                {
                    _En19StateRule = value;
                    this.RaisePropertyChanged("En19StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En2StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En2StateRule
        {
			get { return _En2StateRule; }
            set
            {
                // En2StateRule belongs to En2; other En rules stay untouched when it changes.
                if (_En2StateRule != value)
                {
                    _En2StateRule = value;
                    this.RaisePropertyChanged("En2StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En20StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En20StateRule
        {
			get { return _En20StateRule; }
            set
            {
                // Not serialized, so a copy of the entity made through serialization arrives
                // without this rule.
                if (_En20StateRule != value)
                {
                    _En20StateRule = value;
                    this.RaisePropertyChanged("En20StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En21StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En21StateRule
        {
			get { return _En21StateRule; }
            set
            {
                // The notice name string must be changed together with the property name on a
                // rename.
                if (_En21StateRule != value)
                {
                    _En21StateRule = value;
                    this.RaisePropertyChanged("En21StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En22StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En22StateRule
        {
			get { return _En22StateRule; }
            set
            {
                // No changing notice precedes the store, so handlers cannot observe the previous
                // rule through the property.
                if (_En22StateRule != value)
                {
                    _En22StateRule = value;
                    this.RaisePropertyChanged("En22StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En23StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En23StateRule
        {
			get { return _En23StateRule; }
            set
            {
                // Null is a valid value and clears any rule previously held.
                if (_En23StateRule != value)
                {
                    _En23StateRule = value;
                    this.RaisePropertyChanged("En23StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En24StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En24StateRule
        {
			get { return _En24StateRule; }
            set
            {
                // Assigning the current rule again is skipped without a notice.
                if (_En24StateRule != value)
                {
                    _En24StateRule = value;
                    this.RaisePropertyChanged("En24StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En25StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En25StateRule
        {
			get { return _En25StateRule; }
            set
            {
                // Same reference-style comparison as the other rule setters.
                if (_En25StateRule != value)
                {
                    _En25StateRule = value;
                    this.RaisePropertyChanged("En25StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En26StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En26StateRule
        {
			get { return _En26StateRule; }
            set
            {
                // Independent of En26 itself; changing En26 does not update this rule.
                if (_En26StateRule != value)
                {
                    _En26StateRule = value;
                    this.RaisePropertyChanged("En26StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En27StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En27StateRule
        {
			get { return _En27StateRule; }
            set
            {
                // Kept out of XML output by XmlIgnore and out of data contracts by
                // IgnoreDataMember.
                if (_En27StateRule != value)
                {
                    _En27StateRule = value;
                    this.RaisePropertyChanged("En27StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En28StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En28StateRule
        {
			get { return _En28StateRule; }
            set
            {
                // The store and the notice happen only when the rule differs from the one held.
                if (_En28StateRule != value)
                {
                    _En28StateRule = value;
                    this.RaisePropertyChanged("En28StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En29StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En29StateRule
        {
			get { return _En29StateRule; }
            set
            {
                // No ValidateProperty step, unlike the En29 column setter.
                if (_En29StateRule != value)
                {
                    _En29StateRule = value;
                    this.RaisePropertyChanged("En29StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En3StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En3StateRule
        {
			get { return _En3StateRule; }
            set
            {
                // En3StateRule follows the same pattern as the other rule properties.
                if (_En3StateRule != value)
                {
                    _En3StateRule = value;
                    this.RaisePropertyChanged("En3StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En30StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En30StateRule
        {
			get { return _En30StateRule; }
            set
            {
                // Null after construction; the getter returns null until a rule is assigned.
                if (_En30StateRule != value)
                {
                    _En30StateRule = value;
                    this.RaisePropertyChanged("En30StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En31StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En31StateRule
        {
			get { return _En31StateRule; }
            set
            {
                // A changed rule raises exactly one PropertyChanged notice with the name
                // En31StateRule.
                if (_En31StateRule != value)
                {
                    _En31StateRule = value;
                    this.RaisePropertyChanged("En31StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En32StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En32StateRule
        {
			get { return _En32StateRule; }
            set
            {
                // Setting this rule never affects the entity's key or column values.
                if (_En32StateRule != value)
                {
                    _En32StateRule = value;
                    this.RaisePropertyChanged("En32StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En33StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En33StateRule
        {
			get { return _En33StateRule; }
            set
            {
                // Not covered by CreateMetaDataMaps, so the rule has no column mapping.
                if (_En33StateRule != value)
                {
                    _En33StateRule = value;
                    this.RaisePropertyChanged("En33StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En34StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En34StateRule
        {
			get { return _En34StateRule; }
            set
            {
                // Equal references short-circuit, so repeated assignments cost no notices.
                if (_En34StateRule != value)
                {
                    _En34StateRule = value;
                    this.RaisePropertyChanged("En34StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En35StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En35StateRule
        {
			get { return _En35StateRule; }
            set
            {
                // Stored before the notice, so handlers can read it back immediately.
                if (_En35StateRule != value)
                {
                    _En35StateRule = value;
                    this.RaisePropertyChanged("En35StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En36StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En36StateRule
        {
			get { return _En36StateRule; }
            set
            {
                // Not serialized, so state rules do not survive a serialization round trip of the
                // entity.
                if (_En36StateRule != value)
                {
                    _En36StateRule = value;
                    this.RaisePropertyChanged("En36StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En37StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En37StateRule
        {
			get { return _En37StateRule; }
            set
            {
                // Clearing an unset rule with null does nothing, because null equals null.
                if (_En37StateRule != value)
                {
                    _En37StateRule = value;
                    this.RaisePropertyChanged("En37StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En38StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En38StateRule
        {
			get { return _En38StateRule; }
            set
            {
                // No validation is involved, so any rule value is accepted.
                if (_En38StateRule != value)
                {
                    _En38StateRule = value;
                    this.RaisePropertyChanged("En38StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En39StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En39StateRule
        {
			get { return _En39StateRule; }
            set
            {
                // Independent of the En39 value property and its notices.
                if (_En39StateRule != value)
                {
                    _En39StateRule = value;
                    this.RaisePropertyChanged("En39StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En4StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En4StateRule
        {
			get { return _En4StateRule; }
            set
            {
                // En4StateRule uses the same compare, store and notify order as the rest.
                if (_En4StateRule != value)
                {
                    _En4StateRule = value;
                    this.RaisePropertyChanged("En4StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En40StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En40StateRule
        {
			get { return _En40StateRule; }
            set
            {
                // Reference-style comparison unless VisualStateRule overloads !=.
                if (_En40StateRule != value)
                {
                    _En40StateRule = value;
                    this.RaisePropertyChanged("En40StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En41StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En41StateRule
        {
			get { return _En41StateRule; }
            set
            {
                // One PropertyChanged per actual change, none for equal assignments.
                if (_En41StateRule != value)
                {
                    _En41StateRule = value;
                    this.RaisePropertyChanged("En41StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En42StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En42StateRule
        {
			get { return _En42StateRule; }
            set
            {
                // Excluded from serialization by both ignore attributes.
                if (_En42StateRule != value)
                {
                    _En42StateRule = value;
                    this.RaisePropertyChanged("En42StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En43StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En43StateRule
        {
			get { return _En43StateRule; }
            set
            {
                // The rule is held only in the private field declared later in this file.
                if (_En43StateRule != value)
                {
                    _En43StateRule = value;
                    this.RaisePropertyChanged("En43StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En44StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En44StateRule
        {
			get { return _En44StateRule; }
            set
            {
                // Setting null after a rule drops it and notifies listeners.
                if (_En44StateRule != value)
                {
                    _En44StateRule = value;
                    this.RaisePropertyChanged("En44StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En45StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En45StateRule
        {
			get { return _En45StateRule; }
            set
            {
                // No changing notice, only the changed-style PropertyChanged.
                if (_En45StateRule != value)
                {
                    _En45StateRule = value;
                    this.RaisePropertyChanged("En45StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En46StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En46StateRule
        {
			get { return _En46StateRule; }
            set
            {
                // Independent of En46; one changing never triggers the other.
                if (_En46StateRule != value)
                {
                    _En46StateRule = value;
                    this.RaisePropertyChanged("En46StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En47StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En47StateRule
        {
			get { return _En47StateRule; }
            set
            {
                // Same pattern as the other rule setters; equal values are skipped.
                if (_En47StateRule != value)
                {
                    _En47StateRule = value;
                    this.RaisePropertyChanged("En47StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En48StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En48StateRule
        {
			get { return _En48StateRule; }
            set
            {
                // En48StateRule is the last En rule in name-sort order.
                if (_En48StateRule != value)
                {
                    _En48StateRule = value;
                    this.RaisePropertyChanged("En48StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En5StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En5StateRule
        {
			get { return _En5StateRule; }
            set
            {
                // The store precedes the notice, matching the other rule properties.
                if (_En5StateRule != value)
                {
                    _En5StateRule = value;
                    this.RaisePropertyChanged("En5StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En6StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En6StateRule
        {
			get { return _En6StateRule; }
            set
            {
                // Not part of the metadata maps and not serialized.
                if (_En6StateRule != value)
                {
                    _En6StateRule = value;
                    this.RaisePropertyChanged("En6StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En7StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En7StateRule
        {
			get { return _En7StateRule; }
            set
            {
                // Assigning the held instance again raises nothing.
                if (_En7StateRule != value)
                {
                    _En7StateRule = value;
                    this.RaisePropertyChanged("En7StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En8StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En8StateRule
        {
			get { return _En8StateRule; }
            set
            {
                // Null after construction until assigned.
                if (_En8StateRule != value)
                {
                    _En8StateRule = value;
                    this.RaisePropertyChanged("En8StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the En9StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule En9StateRule
        {
			get { return _En9StateRule; }
            set
            {
                // Only a differing rule is stored and announced.
                if (_En9StateRule != value)
                {
                    _En9StateRule = value;
                    this.RaisePropertyChanged("En9StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the EntregaPedidoStateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule EntregaPedidoStateRule
        {
			get { return _EntregaPedidoStateRule; }
            set
            {
                // EntregaPedidoStateRule is separate from the EntregaPedido date and its notices.
                if (_EntregaPedidoStateRule != value)
                {
                    _EntregaPedidoStateRule = value;
                    this.RaisePropertyChanged("EntregaPedidoStateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the FilialStateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule FilialStateRule
        {
			get { return _FilialStateRule; }
            set
            {
                // The rule for the Filial key part has no influence on key normalization or
                // identity.
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the LjItemPedidoStateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule LjItemPedidoStateRule
        {
			get { return _LjItemPedidoStateRule; }
            set
            {
                // Same reference-style check as the other rule setters.
                if (_LjItemPedidoStateRule != value)
                {
                    _LjItemPedidoStateRule = value;
                    this.RaisePropertyChanged("LjItemPedidoStateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the LjPedidoCompraStateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule LjPedidoCompraStateRule
        {
			get { return _LjPedidoCompraStateRule; }
            set
            {
                // Independent of the LjPedidoCompra string value.
                if (_LjPedidoCompraStateRule != value)
                {
                    _LjPedidoCompraStateRule = value;
                    this.RaisePropertyChanged("LjPedidoCompraStateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the PedidoCompraStateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule PedidoCompraStateRule
        {
			get { return _PedidoCompraStateRule; }
            set
            {
                // Excluded from both serialization paths by its attributes.
                if (_PedidoCompraStateRule != value)
                {
                    _PedidoCompraStateRule = value;
                    this.RaisePropertyChanged("PedidoCompraStateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the Preco1StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule Preco1StateRule
        {
			get { return _Preco1StateRule; }
            set
            {
                // Preco1StateRule changes raise PropertyChanged only, with no validation.
                if (_Preco1StateRule != value)
                {
                    _Preco1StateRule = value;
                    this.RaisePropertyChanged("Preco1StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the Preco2StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule Preco2StateRule
        {
			get { return _Preco2StateRule; }
            set
            {
                // Assigning null clears the rule when one is held.
                if (_Preco2StateRule != value)
                {
                    _Preco2StateRule = value;
                    this.RaisePropertyChanged("Preco2StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the Preco3StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule Preco3StateRule
        {
			get { return _Preco3StateRule; }
            set
            {
                // Equal assignments are skipped without a notice.
                if (_Preco3StateRule != value)
                {
                    _Preco3StateRule = value;
                    this.RaisePropertyChanged("Preco3StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the Preco4StateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule Preco4StateRule
        {
			get { return _Preco4StateRule; }
            set
            {
                // Stored before PropertyChanged fires, so handlers see the new rule.
                if (_Preco4StateRule != value)
                {
                    _Preco4StateRule = value;
                    this.RaisePropertyChanged("Preco4StateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the ProdutoStateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule ProdutoStateRule
        {
			get { return _ProdutoStateRule; }
            set
            {
                // The rule for the Produto key part has no effect on the key value.
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the QtdeEntradaStateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule QtdeEntradaStateRule
        {
			get { return _QtdeEntradaStateRule; }
            set
            {
                // Independent of QtdeEntrada and its data member notices.
                if (_QtdeEntradaStateRule != value)
                {
                    _QtdeEntradaStateRule = value;
                    this.RaisePropertyChanged("QtdeEntradaStateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the RomaneioProdutoStateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule RomaneioProdutoStateRule
        {
			get { return _RomaneioProdutoStateRule; }
            set
            {
                // Changing this rule does not touch RomaneioProduto or the LojaEntradas reference.
                if (_RomaneioProdutoStateRule != value)
                {
                    _RomaneioProdutoStateRule = value;
                    this.RaisePropertyChanged("RomaneioProdutoStateRule");
				}
			}
		}
        /// <summary>
        /// Gets or sets the ValorStateRule.
        /// </summary>
        /// <value>The VisualStateRule instance.</value>
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule ValorStateRule
        {
			get { return _ValorStateRule; }
            set
            {
                // ValorStateRule closes the rule properties with the same compare, store and
                // notify path.
                if (_ValorStateRule != value)
                {
                    _ValorStateRule = value;
                    this.RaisePropertyChanged("ValorStateRule");
				}
			}
		}
        #endregion
        #region Metadata
        #region LojaEntradasProduto Entity
        /// The actual Cor Produto
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.COR_PRODUTO
        /// </summary>
        #region CorProduto Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
        #endregion
        /// The actual Cor Sortida Trocada
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.COR_SORTIDA_TROCADA
        /// </summary>
        #region CorSortidaTrocada Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CorSortidaTrocadaStateRule;
        #endregion
        /// The actual Data Para Transferencia
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.DATA_PARA_TRANSFERENCIA
        /// </summary>
        #region DataParaTransferencia Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        #endregion
        /// The actual En1
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN1
        /// </summary>
        #region En1 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En1StateRule;
        #endregion
        /// The actual En10
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN10
        /// </summary>
        #region En10 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En10StateRule;
        #endregion
        /// The actual En11
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN11
        /// </summary>
        #region En11 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En11StateRule;
        #endregion
        /// The actual En12
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN12
        /// </summary>
        #region En12 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En12StateRule;
        #endregion
        /// The actual En13
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN13
        /// </summary>
        #region En13 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En13StateRule;
        #endregion
        /// The actual En14
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN14
        /// </summary>
        #region En14 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En14StateRule;
        #endregion
        /// The actual En15
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN15
        /// </summary>
        #region En15 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En15StateRule;
        #endregion
        /// The actual En16
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN16
        /// </summary>
        #region En16 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En16StateRule;
        #endregion
        /// The actual En17
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN17
        /// </summary>
        #region En17 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En17StateRule;
        #endregion
        /// The actual En18
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN18
        /// </summary>
        #region En18 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En18StateRule;
        #endregion
        /// The actual En19
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN19
        /// </summary>
        #region En19 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En19StateRule;
        #endregion
        /// The actual En2
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN2
        /// </summary>
        #region En2 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En2StateRule;
        #endregion
        /// The actual En20
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN20
        /// </summary>
        #region En20 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En20StateRule;
        #endregion
        /// The actual En21
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN21
        /// </summary>
        #region En21 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En21StateRule;
        #endregion
        /// The actual En22
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN22
        /// </summary>
        #region En22 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En22StateRule;
        #endregion
        /// The actual En23
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN23
        /// </summary>
        #region En23 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En23StateRule;
        #endregion
        /// The actual En24
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN24
        /// </summary>
        #region En24 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En24StateRule;
        #endregion
        /// The actual En25
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN25
        /// </summary>
        #region En25 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En25StateRule;
        #endregion
        /// The actual En26
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN26
        /// </summary>
        #region En26 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En26StateRule;
        #endregion
        /// The actual En27
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN27
        /// </summary>
        #region En27 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En27StateRule;
        #endregion
        /// The actual En28
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN28
        /// </summary>
        #region En28 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En28StateRule;
        #endregion
        /// The actual En29
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN29
        /// </summary>
        #region En29 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En29StateRule;
        #endregion
        /// The actual En3
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN3
        /// </summary>
        #region En3 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En3StateRule;
        #endregion
        /// The actual En30
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN30
        /// </summary>
        #region En30 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En30StateRule;
        #endregion
        /// The actual En31
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN31
        /// </summary>
        #region En31 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En31StateRule;
        #endregion
        /// The actual En32
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN32
        /// </summary>
        #region En32 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En32StateRule;
        #endregion
        /// The actual En33
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN33
        /// </summary>
        #region En33 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En33StateRule;
        #endregion
        /// The actual En34
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN34
        /// </summary>
        #region En34 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En34StateRule;
        #endregion
        /// The actual En35
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN35
        /// </summary>
        #region En35 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En35StateRule;
        #endregion
        /// The actual En36
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN36
        /// </summary>
        #region En36 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En36StateRule;
        #endregion
        /// The actual En37
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN37
        /// </summary>
        #region En37 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En37StateRule;
        #endregion
        /// The actual En38
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN38
        /// </summary>
        #region En38 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En38StateRule;
        #endregion
        /// The actual En39
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN39
        /// </summary>
        #region En39 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En39StateRule;
        #endregion
        /// The actual En4
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN4
        /// </summary>
        #region En4 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En4StateRule;
        #endregion
        /// The actual En40
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN40
        /// </summary>
        #region En40 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En40StateRule;
        #endregion
        /// The actual En41
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN41
        /// </summary>
        #region En41 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En41StateRule;
        #endregion
        /// The actual En42
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN42
        /// </summary>
        #region En42 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En42StateRule;
        #endregion
        /// The actual En43
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN43
        /// </summary>
        #region En43 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En43StateRule;
        #endregion
        /// The actual En44
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN44
        /// </summary>
        #region En44 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En44StateRule;
        #endregion
        /// The actual En45
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN45
        /// </summary>
        #region En45 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En45StateRule;
        #endregion
        /// The actual En46
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN46
        /// </summary>
        #region En46 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En46StateRule;
        #endregion
        /// The actual En47
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN47
        /// </summary>
        #region En47 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En47StateRule;
        #endregion
        /// The actual En48
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN48
        /// </summary>
        #region En48 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En48StateRule;
        #endregion
        /// The actual En5
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN5
        /// </summary>
        #region En5 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En5StateRule;
        #endregion
        /// The actual En6
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN6
        /// </summary>
        #region En6 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En6StateRule;
        #endregion
        /// The actual En7
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN7
        /// </summary>
        #region En7 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En7StateRule;
        #endregion
        /// The actual En8
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN8
        /// </summary>
        #region En8 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En8StateRule;
        #endregion
        /// The actual En9
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.EN9
        /// </summary>
        #region En9 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En9StateRule;
        #endregion
        /// The actual Entrega Pedido
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.ENTREGA_PEDIDO
        /// </summary>
        #region EntregaPedido Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _EntregaPedidoStateRule;
        #endregion
        /// The actual Filial
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.FILIAL
        /// </summary>
        #region Filial Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FilialStateRule;
        #endregion
        /// The actual Lj Item Pedido
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.LJ_ITEM_PEDIDO
        /// </summary>
        #region LjItemPedido Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LjItemPedidoStateRule;
        #endregion
        /// The actual Lj Pedido Compra
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.LJ_PEDIDO_COMPRA
        /// </summary>
        #region LjPedidoCompra Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LjPedidoCompraStateRule;
        #endregion
        /// The actual Pedido Compra
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.PEDIDO_COMPRA
        /// </summary>
        #region PedidoCompra Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PedidoCompraStateRule;
        #endregion
        /// The actual Preco1
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.PRECO1
        /// </summary>
        #region Preco1 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _Preco1StateRule;
        #endregion
        /// The actual Preco2
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.PRECO2
        /// </summary>
        #region Preco2 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _Preco2StateRule;
        #endregion
        /// The actual Preco3
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.PRECO3
        /// </summary>
        #region Preco3 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _Preco3StateRule;
        #endregion
        /// The actual Preco4
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.PRECO4
        /// </summary>
        #region Preco4 Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _Preco4StateRule;
        #endregion
        /// The actual Produto
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.PRODUTO
        /// </summary>
        #region Produto Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
        #endregion
        /// The actual Qtde Entrada
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA
        /// </summary>
        #region QtdeEntrada Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _QtdeEntradaStateRule;
        #endregion
        /// The actual Romaneio Produto
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO
        /// </summary>
        #region RomaneioProduto Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _RomaneioProdutoStateRule;
        #endregion
        /// The actual Valor
        /// Related EDM Property: LOJA_ENTRADAS_PRODUTO.VALOR
        /// </summary>
        #region Valor Property
        /// <summary>
        /// Gets or sets the style state rule
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ValorStateRule;
        #endregion
        #endregion
        #endregion
        #region Constructor
        /// <summary>
        /// Calls the base constructor and adds nothing, so every backing field starts at its
        /// default: strings, nullables, rules and the LojaEntradas reference are all null until
        /// assigned or read through a key getter.
        /// </summary>
        public LojaEntradasProduto() : base()
		{
        
		}
		#endregion Constructor
	}
	#endregion
}
