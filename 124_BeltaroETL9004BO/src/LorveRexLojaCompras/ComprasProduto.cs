/*
 * Holds one row of the COMPRAS_PRODUTO table as ComprasProduto, a Beltaro.Data.Entity with one
 * private field per column and public properties for Ce1 and Ce10 through Ce17. Each of those
 * setters follows the same path: compare the incoming value with the stored one and stop if equal;
 * otherwise validate, raise the changing notice, store, then raise the changed notice. Attributes
 * on the class and properties carry text metadata (EDM names, precision, format, display order),
 * and a class-level snippet named GetIdentity swaps null for String.Empty in _corProduto, _pedido
 * and _produto. A second block pairs every value field with a VisualStateRule field of the same
 * name plus StateRule.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras {

/// <summary>
/// Classe que representa uma instância da tabela 'COMPRAS_PRODUTO'.
/// </summary>
[global::Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_pedido == null) _pedido =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
[global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ComprasProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[COMPRAS_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
public partial class ComprasProduto : global::Beltaro.Data.Entity {
	
	#region Atributos e Propriedades
	
	/// <summary>
	/// _Ce1 is the only decimal-typed Ce field; every other Ce field is int?. Its metadata gives
	/// Precision[10:3] and DataFormatString[N3], while Ce10 onward carry Precision[12:0] and no
	/// format. The field starts null, and null stands for no value.
	/// </summary>
	private global::System.Nullable<decimal> _Ce1;
	
	/// <summary>
	/// EmitDefaultValue=true makes DataContract serialization write Ce1 even when it is null.
	/// Display Order=1 puts it first, and the Order values of the following properties rise by one
	/// each.
	/// </summary>
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce1", EmitDefaultValue=true)]
	[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[global::System.Xml.Serialization.XmlAttribute()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PRODUTO.CE1", IsSuggestion=false, LookUpInfo="")]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::Beltaro.Tools.FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE1]")]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Ce1", Order=1, ResourceType=null)]
	public global::System.Nullable<decimal> Ce1 {
		// The getter returns the field directly, so reading never validates or raises a
		// notification.
		get {
			return _Ce1;
		}
		// The setter is where validation and change notification happen; writing _Ce1 directly
		// from inside the class bypasses all of them.
		set {
			// The != here is the lifted Nullable operator: null != null is false, null != 2.5m is
			// true, and 2.5m != null is true. Decimal equality compares numeric value, not scale,
			// so when the field holds 1.0m, assigning 1.000m counts as equal and the stored scale
			// stays 1.0. Any equal assignment skips validation and both notifications.
			if ((_Ce1 != value)) {
				// Validation runs on the incoming value before anything changes. If it throws, the
				// exception leaves before the field is written or any notice is raised, so the old
				// value stays and no listener sees a change.
				this.ValidateProperty("Ce1", value);
				// The changing notice fires while _Ce1 still holds the old value, so handlers can
				// read what is about to be replaced.
				this.RaiseDataMemberChanging("Ce1");
				// This is the only write to the field in this setter, placed between the two
				// notices.
				_Ce1 = (value);
				// The changed notice comes after the store, so handlers that read Ce1 get the new
				// value.
				this.RaiseDataMemberChanged("Ce1");
			}
		}
	}
	
	/// <summary>
	/// Ce10 gets Display Order 2, right after Ce1, because the members are laid out in text order
	/// of their names. In that order Ce10 comes before Ce2.
	/// </summary>
	private global::System.Nullable<int> _Ce10;
	
	/// <summary>
	/// These attributes match Ce1's except for the names, the Display Order, the Precision[12:0]
	/// metadata and the empty DataFormatString.
	/// </summary>
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce10", EmitDefaultValue=true)]
	[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[global::System.Xml.Serialization.XmlAttribute()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PRODUTO.CE10", IsSuggestion=false, LookUpInfo="")]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE10]")]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Ce10", Order=2, ResourceType=null)]
	public global::System.Nullable<int> Ce10 {
		get {
			return _Ce10;
		}
		set {
			// With int?, 0 and null are different: a field holding null that is set to 0 passes
			// this test and raises both notices. Setting 0 again does nothing.
			if ((_Ce10 != value)) {
				// The property name goes in as a literal string in three places. Renaming the
				// property without editing these strings would send the old name to validation and
				// to both notices.
				this.ValidateProperty("Ce10", value);
				this.RaiseDataMemberChanging("Ce10");
				_Ce10 = (value);
				this.RaiseDataMemberChanged("Ce10");
			}
		}
	}
	
	/// <summary>
	/// Ce11 repeats Ce10's shape. It differs only in the name, the EdmKey and FilterDataKey text,
	/// and Display Order 3.
	/// </summary>
	private global::System.Nullable<int> _Ce11;
	
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce11", EmitDefaultValue=true)]
	[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[global::System.Xml.Serialization.XmlAttribute()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PRODUTO.CE11", IsSuggestion=false, LookUpInfo="")]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE11]")]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Ce11", Order=3, ResourceType=null)]
	public global::System.Nullable<int> Ce11 {
		get {
			return _Ce11;
		}
		set {
			// Because of the equality guard, a changed-notice handler that assigns Ce11 its
			// current value does not raise a second round of notices.
			if ((_Ce11 != value)) {
				this.ValidateProperty("Ce11", value);
				this.RaiseDataMemberChanging("Ce11");
				_Ce11 = (value);
				this.RaiseDataMemberChanged("Ce11");
			}
		}
	}
	
	/// <summary>
	/// Ce12 takes Display Order 4 and the EdmKey COMPRAS_PRODUTO.CE12; its backing field starts
	/// null.
	/// </summary>
	private global::System.Nullable<int> _Ce12;
	
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce12", EmitDefaultValue=true)]
	[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[global::System.Xml.Serialization.XmlAttribute()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PRODUTO.CE12", IsSuggestion=false, LookUpInfo="")]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE12]")]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Ce12", Order=4, ResourceType=null)]
	public global::System.Nullable<int> Ce12 {
		get {
			return _Ce12;
		}
		set {
			// Same guard as Ce10: assigning null over null, or 7 over 7, leaves Ce12 untouched and
			// silent.
			if ((_Ce12 != value)) {
				this.ValidateProperty("Ce12", value);
				this.RaiseDataMemberChanging("Ce12");
				_Ce12 = (value);
				this.RaiseDataMemberChanged("Ce12");
			}
		}
	}
	
	/// <summary>
	/// Ce13 takes Display Order 5 in the same text-ordered sequence.
	/// </summary>
	private global::System.Nullable<int> _Ce13;
	
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce13", EmitDefaultValue=true)]
	[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[global::System.Xml.Serialization.XmlAttribute()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PRODUTO.CE13", IsSuggestion=false, LookUpInfo="")]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE13]")]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Ce13", Order=5, ResourceType=null)]
	public global::System.Nullable<int> Ce13 {
		get {
			return _Ce13;
		}
		set {
			if ((_Ce13 != value)) {
				// The sequence validate, changing, store, changed is the same in every shown
				// setter. Keeping it identical lets listeners rely on one order for every
				// property.
				this.ValidateProperty("Ce13", value);
				this.RaiseDataMemberChanging("Ce13");
				_Ce13 = (value);
				this.RaiseDataMemberChanged("Ce13");
			}
		}
	}
	
	/// <summary>
	/// Ce14 takes Display Order 6; like the other int? columns, its metadata marks it IsNull[true].
	/// </summary>
	private global::System.Nullable<int> _Ce14;
	
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce14", EmitDefaultValue=true)]
	[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[global::System.Xml.Serialization.XmlAttribute()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PRODUTO.CE14", IsSuggestion=false, LookUpInfo="")]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE14]")]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Ce14", Order=6, ResourceType=null)]
	public global::System.Nullable<int> Ce14 {
		get {
			return _Ce14;
		}
		set {
			// A change from 3 to null passes this test (3 != null is true) and is validated like
			// any other value.
			if ((_Ce14 != value)) {
				this.ValidateProperty("Ce14", value);
				this.RaiseDataMemberChanging("Ce14");
				_Ce14 = (value);
				this.RaiseDataMemberChanged("Ce14");
			}
		}
	}
	
	/// <summary>
	/// Ce15 takes Display Order 7.
	/// </summary>
	private global::System.Nullable<int> _Ce15;
	
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce15", EmitDefaultValue=true)]
	[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[global::System.Xml.Serialization.XmlAttribute()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PRODUTO.CE15", IsSuggestion=false, LookUpInfo="")]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE15]")]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Ce15", Order=7, ResourceType=null)]
	public global::System.Nullable<int> Ce15 {
		get {
			return _Ce15;
		}
		set {
			if ((_Ce15 != value)) {
				// Validation receives the raw incoming value, including null, before the field
				// changes.
				this.ValidateProperty("Ce15", value);
				this.RaiseDataMemberChanging("Ce15");
				_Ce15 = (value);
				this.RaiseDataMemberChanged("Ce15");
			}
		}
	}
	
	/// <summary>
	/// Ce16 takes Display Order 8.
	/// </summary>
	private global::System.Nullable<int> _Ce16;
	
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce16", EmitDefaultValue=true)]
	[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[global::System.Xml.Serialization.XmlAttribute()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PRODUTO.CE16", IsSuggestion=false, LookUpInfo="")]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE16]")]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Ce16", Order=8, ResourceType=null)]
	public global::System.Nullable<int> Ce16 {
		get {
			return _Ce16;
		}
		set {
			if ((_Ce16 != value)) {
				// The changing notice is raised only after validation has returned.
				this.ValidateProperty("Ce16", value);
				this.RaiseDataMemberChanging("Ce16");
				_Ce16 = (value);
				this.RaiseDataMemberChanged("Ce16");
			}
		}
	}
	
	/// <summary>
	/// Ce17 takes Display Order 9, the last Order value among the shown properties.
	/// </summary>
	private global::System.Nullable<int> _Ce17;
	
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce17", EmitDefaultValue=true)]
	[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[global::System.Xml.Serialization.XmlAttribute()]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="COMPRAS_PRODUTO.CE17", IsSuggestion=false, LookUpInfo="")]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE17]")]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Ce17", Order=9, ResourceType=null)]
	public global::System.Nullable<int> Ce17 {
		get {
			return _Ce17;
		}
		set {
			if ((_Ce17 != value)) {
				this.ValidateProperty("Ce17", value);
				this.RaiseDataMemberChanging("Ce17");
				_Ce17 = (value);
				// The changed notice is the last step; the field already holds the new value when
				// it fires.
				this.RaiseDataMemberChanged("Ce17");
			}
		}
	}
	
	/// <summary>
	/// The remaining backing fields follow the same text order of names, so Ce18 comes before Ce2
	/// and Ce48 before Ce5. Every Ce field from here on is int?.
	/// </summary>
	private global::System.Nullable<int> _Ce18;
	private global::System.Nullable<int> _Ce19;
	private global::System.Nullable<int> _Ce2;
	private global::System.Nullable<int> _Ce20;
	private global::System.Nullable<int> _Ce21;
	private global::System.Nullable<int> _Ce22;
	private global::System.Nullable<int> _Ce23;
	private global::System.Nullable<int> _Ce24;
	private global::System.Nullable<int> _Ce25;
	private global::System.Nullable<int> _Ce26;
	private global::System.Nullable<int> _Ce27;
	private global::System.Nullable<int> _Ce28;
	private global::System.Nullable<int> _Ce29;
	private global::System.Nullable<int> _Ce3;
	private global::System.Nullable<int> _Ce30;
	private global::System.Nullable<int> _Ce31;
	private global::System.Nullable<int> _Ce32;
	private global::System.Nullable<int> _Ce33;
	private global::System.Nullable<int> _Ce34;
	private global::System.Nullable<int> _Ce35;
	private global::System.Nullable<int> _Ce36;
	private global::System.Nullable<int> _Ce37;
	private global::System.Nullable<int> _Ce38;
	private global::System.Nullable<int> _Ce39;
	private global::System.Nullable<int> _Ce4;
	private global::System.Nullable<int> _Ce40;
	private global::System.Nullable<int> _Ce41;
	private global::System.Nullable<int> _Ce42;
	private global::System.Nullable<int> _Ce43;
	private global::System.Nullable<int> _Ce44;
	private global::System.Nullable<int> _Ce45;
	private global::System.Nullable<int> _Ce46;
	private global::System.Nullable<int> _Ce47;
	private global::System.Nullable<int> _Ce48;
	private global::System.Nullable<int> _Ce5;
	private global::System.Nullable<int> _Ce6;
	private global::System.Nullable<int> _Ce7;
	private global::System.Nullable<int> _Ce8;
	private global::System.Nullable<int> _Ce9;
	/// <summary>
	/// Nullable DateTime, so null is distinct from any real date and from DateTime.MinValue.
	/// </summary>
	private global::System.Nullable<global::System.DateTime> _ChegadaPrevista;
	/// <summary>
	/// Co1 is the only decimal-typed Co field, matching Ce1; Co2 through Co48 are int?.
	/// </summary>
	private global::System.Nullable<decimal> _Co1;
	private global::System.Nullable<int> _Co10;
	private global::System.Nullable<int> _Co11;
	private global::System.Nullable<int> _Co12;
	private global::System.Nullable<int> _Co13;
	private global::System.Nullable<int> _Co14;
	private global::System.Nullable<int> _Co15;
	private global::System.Nullable<int> _Co16;
	private global::System.Nullable<int> _Co17;
	private global::System.Nullable<int> _Co18;
	private global::System.Nullable<int> _Co19;
	private global::System.Nullable<int> _Co2;
	private global::System.Nullable<int> _Co20;
	private global::System.Nullable<int> _Co21;
	private global::System.Nullable<int> _Co22;
	private global::System.Nullable<int> _Co23;
	private global::System.Nullable<int> _Co24;
	private global::System.Nullable<int> _Co25;
	private global::System.Nullable<int> _Co26;
	private global::System.Nullable<int> _Co27;
	private global::System.Nullable<int> _Co28;
	private global::System.Nullable<int> _Co29;
	private global::System.Nullable<int> _Co3;
	private global::System.Nullable<int> _Co30;
	private global::System.Nullable<int> _Co31;
	private global::System.Nullable<int> _Co32;
	private global::System.Nullable<int> _Co33;
	private global::System.Nullable<int> _Co34;
	private global::System.Nullable<int> _Co35;
	private global::System.Nullable<int> _Co36;
	private global::System.Nullable<int> _Co37;
	private global::System.Nullable<int> _Co38;
	private global::System.Nullable<int> _Co39;
	private global::System.Nullable<int> _Co4;
	private global::System.Nullable<int> _Co40;
	private global::System.Nullable<int> _Co41;
	private global::System.Nullable<int> _Co42;
	private global::System.Nullable<int> _Co43;
	private global::System.Nullable<int> _Co44;
	private global::System.Nullable<int> _Co45;
	private global::System.Nullable<int> _Co46;
	private global::System.Nullable<int> _Co47;
	private global::System.Nullable<int> _Co48;
	private global::System.Nullable<int> _Co5;
	private global::System.Nullable<int> _Co6;
	private global::System.Nullable<int> _Co7;
	private global::System.Nullable<int> _Co8;
	private global::System.Nullable<int> _Co9;
	/// <summary>
	/// Nullable int, so a missing value is null rather than 0.
	/// </summary>
	private global::System.Nullable<int> _CodAlocacao;
	/// <summary>
	/// Text fields such as _CorProduto, _ObsItem, _Packs, _Pedido, _Produto and _Requisicao start
	/// as null, not as an empty string.
	/// </summary>
	private string _CorProduto;
	/// <summary>
	/// The Custo and CustoMoeda fields are plain decimal, not nullable, so they start at 0m and
	/// cannot hold null. A stored 0 cannot be told apart from an unset value.
	/// </summary>
	private decimal _Custo1;
	private decimal _Custo2;
	private decimal _Custo3;
	private decimal _Custo4;
	private decimal _CustoMoeda1;
	private decimal _CustoMoeda2;
	private decimal _CustoMoeda3;
	private decimal _CustoMoeda4;
	/// <summary>
	/// _DataConfirmacao and _DataParaTransferencia are nullable and start null.
	/// </summary>
	private global::System.Nullable<global::System.DateTime> _DataConfirmacao;
	private global::System.Nullable<global::System.DateTime> _DataParaTransferencia;
	/// <summary>
	/// Nullable decimal; null and 0m are different values here.
	/// </summary>
	private global::System.Nullable<decimal> _DescontoItem;
	/// <summary>
	/// Non-nullable DateTime, so until assigned it holds DateTime.MinValue instead of null.
	/// </summary>
	private global::System.DateTime _Entrega;
	private global::System.Nullable<decimal> _EntregueMoedaPadrao;
	private global::System.Nullable<decimal> _Ipi;
	/// <summary>
	/// Like _Entrega, _LimiteEntrega is a non-nullable DateTime and defaults to DateTime.MinValue.
	/// </summary>
	private global::System.DateTime _LimiteEntrega;
	private global::System.Nullable<decimal> _MultiplicadorAlocacao;
	private string _ObsItem;
	private string _Packs;
	private string _Pedido;
	private string _Produto;
	/// <summary>
	/// The Qtde fields are decimal? except _QtdeCompraRateio, which is int?, so that one holds
	/// whole numbers only.
	/// </summary>
	private global::System.Nullable<decimal> _QtdeCancelada;
	private global::System.Nullable<int> _QtdeCompraRateio;
	private global::System.Nullable<decimal> _QtdeEntregar;
	private global::System.Nullable<decimal> _QtdeEntregue;
	private global::System.Nullable<decimal> _QtdeLiquida;
	private global::System.Nullable<decimal> _QtdeOriginal;
	private string _Requisicao;
	/// <summary>
	/// Holds raw bytes as an array reference and starts null.
	/// </summary>
	private byte[] _Timestamp;
	/// <summary>
	/// The Valor fields are all decimal? and start null.
	/// </summary>
	private global::System.Nullable<decimal> _ValorCompraRateio;
	private global::System.Nullable<decimal> _ValorEntregar;
	private global::System.Nullable<decimal> _ValorEntregue;
	private global::System.Nullable<decimal> _ValorOriginal;
	
	/// <summary>
	/// One VisualStateRule field exists for each of the 131 value fields above. Each is named after
	/// its value field with the suffix StateRule and listed in the same order, and each starts
	/// null.
	/// </summary>
	private global::Beltaro.Tools.VisualStateRule _Ce1StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce10StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce11StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce12StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce13StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce14StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce15StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce16StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce17StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce18StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce19StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce2StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce20StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce21StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce22StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce23StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce24StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce25StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce26StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce27StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce28StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce29StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce3StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce30StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce31StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce32StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce33StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce34StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce35StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce36StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce37StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce38StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce39StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce4StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce40StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce41StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce42StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce43StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce44StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce45StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce46StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce47StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce48StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce5StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce6StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce7StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce8StateRule;
	private global::Beltaro.Tools.VisualStateRule _Ce9StateRule;
	/// <summary>
	/// Rule for ChegadaPrevista; the Ce and Co rules sit around it in the same text order as their
	/// value fields.
	/// </summary>
	private global::Beltaro.Tools.VisualStateRule _ChegadaPrevistaStateRule;
	private global::Beltaro.Tools.VisualStateRule _Co1StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co10StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co11StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co12StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co13StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co14StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co15StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co16StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co17StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co18StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co19StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co2StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co20StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co21StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co22StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co23StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co24StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co25StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co26StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co27StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co28StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co29StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co3StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co30StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co31StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co32StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co33StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co34StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co35StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co36StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co37StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co38StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co39StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co4StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co40StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co41StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co42StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co43StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co44StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co45StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co46StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co47StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co48StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co5StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co6StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co7StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co8StateRule;
	private global::Beltaro.Tools.VisualStateRule _Co9StateRule;
	/// <summary>
	/// From CodAlocacao on, rules follow the non-numbered columns in the same order as their value
	/// fields.
	/// </summary>
	private global::Beltaro.Tools.VisualStateRule _CodAlocacaoStateRule;
	private global::Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
	private global::Beltaro.Tools.VisualStateRule _Custo1StateRule;
	private global::Beltaro.Tools.VisualStateRule _Custo2StateRule;
	private global::Beltaro.Tools.VisualStateRule _Custo3StateRule;
	private global::Beltaro.Tools.VisualStateRule _Custo4StateRule;
	private global::Beltaro.Tools.VisualStateRule _CustoMoeda1StateRule;
	private global::Beltaro.Tools.VisualStateRule _CustoMoeda2StateRule;
	private global::Beltaro.Tools.VisualStateRule _CustoMoeda3StateRule;
	private global::Beltaro.Tools.VisualStateRule _CustoMoeda4StateRule;
	private global::Beltaro.Tools.VisualStateRule _DataConfirmacaoStateRule;
	private global::Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
	private global::Beltaro.Tools.VisualStateRule _DescontoItemStateRule;
	/// <summary>
	/// _EntregaStateRule and _LimiteEntregaStateRule pair with the two non-nullable DateTime
	/// fields.
	/// </summary>
	private global::Beltaro.Tools.VisualStateRule _EntregaStateRule;
	private global::Beltaro.Tools.VisualStateRule _EntregueMoedaPadraoStateRule;
	private global::Beltaro.Tools.VisualStateRule _IpiStateRule;
	private global::Beltaro.Tools.VisualStateRule _LimiteEntregaStateRule;
	private global::Beltaro.Tools.VisualStateRule _MultiplicadorAlocacaoStateRule;
	private global::Beltaro.Tools.VisualStateRule _ObsItemStateRule;
	private global::Beltaro.Tools.VisualStateRule _PacksStateRule;
	private global::Beltaro.Tools.VisualStateRule _PedidoStateRule;
	private global::Beltaro.Tools.VisualStateRule _ProdutoStateRule;
	private global::Beltaro.Tools.VisualStateRule _QtdeCanceladaStateRule;
	private global::Beltaro.Tools.VisualStateRule _QtdeCompraRateioStateRule;
	private global::Beltaro.Tools.VisualStateRule _QtdeEntregarStateRule;
	private global::Beltaro.Tools.VisualStateRule _QtdeEntregueStateRule;
	private global::Beltaro.Tools.VisualStateRule _QtdeLiquidaStateRule;
	private global::Beltaro.Tools.VisualStateRule _QtdeOriginalStateRule;
	private global::Beltaro.Tools.VisualStateRule _RequisicaoStateRule;
	/// <summary>
	/// Rule paired with the byte-array _Timestamp field.
	/// </summary>
	private global::Beltaro.Tools.VisualStateRule _TimestampStateRule;
	private global::Beltaro.Tools.VisualStateRule _ValorCompraRateioStateRule;
	private global::Beltaro.Tools.VisualStateRule _ValorEntregarStateRule;
	private global::Beltaro.Tools.VisualStateRule _ValorEntregueStateRule;
	/// <summary>
	/// Last rule field, paired with _ValorOriginal, the last value field in the list.
	/// </summary>
	private global::Beltaro.Tools.VisualStateRule _ValorOriginalStateRule;
	#endregion
}
}
