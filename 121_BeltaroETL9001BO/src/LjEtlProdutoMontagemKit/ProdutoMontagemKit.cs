/*
 * Publishes rows of the PRODUTO_MONTAGEM_KIT table as a view entity that cannot be updated. Each
 * row is keyed by four string columns and also carries a transfer date, two values read through
 * the PRODUTOS path, and forty-eight nullable integer columns named Sa1 to Sa48. Every data
 * property's setter ignores an equal value; otherwise it validates, raises the changing notice,
 * stores the value and raises the changed notice. The four key getters turn a flagged null or
 * empty value into string.Empty. CreateMetaDataMaps tells the mapping layer which property feeds
 * which table column, and OnSearching narrows an export query to rows whose FiltroRep and
 * TabelaRep pair matches entries logged in LJ_ETL_REPOSITORIO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutoMontagemKit 
{
    /// <summary>
    /// The PrimaryKeys list names the same four columns as the four [Key] properties and the four
    /// IsKey entries built in CreateMetaDataMaps. IsUpdatable is false for the view. The injected
    /// GetIdentity text sets each of the four key fields to String.Empty when it is null, which
    /// mirrors what the key getters in this class do on read.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "PRODUTO_MONTAGEM_KIT.COR_PRODUTO,PRODUTO_MONTAGEM_KIT.KIT_COR_PRODUTO,PRODUTO_MONTAGEM_KIT.KIT_PRODUTO,PRODUTO_MONTAGEM_KIT.PRODUTO",
    IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
[DataContract(IsReference = false, Name = "ProdutoMontagemKit")]
[Serializable]
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlProdutoMontagemKitDomainService:LxStatusRegistro];CompositionHierarchy[ProdutoMontagemKit];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTO_MONTAGEM_KIT];EdmParentEntityName[];IsIQueryable[true]")]
[InjectClientsideCode("GetIdentity", "\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_kitCorProduto == null) _kitCorProduto =  String.Empty;\r\n            if (_kitProduto == null) _kitProduto =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;")]
public class ProdutoMontagemKit : Entity
{
	/// <summary>
	/// Backing field for the first key column. It starts as null and only the CorProduto getter
	/// replaces that null with string.Empty, so code in this class that reads the field directly,
	/// such as the setter's comparison, can still meet null.
	/// </summary>
	private string _CorProduto;
	/// <summary>
	/// Non-nullable, so an instance whose DataParaTransferencia was never assigned holds
	/// DateTime.MinValue rather than an empty value.
	/// </summary>
	private System.DateTime _DataParaTransferencia;
	/// <summary>
	/// Empresa, like RedeLojas below, is read through the PRODUTOS path in its EdmKey, and neither
	/// has an entry in CreateMetaDataMaps.
	/// </summary>
	private Nullable<int> _Empresa;
	/// <summary>
	/// Backing fields for the other three key columns. They follow the same rule as _CorProduto:
	/// null until written, and normalised only when read through their getters.
	/// </summary>
	private string _KitCorProduto;
	private string _KitProduto;
	private string _Produto;
	private string _RedeLojas;
	/// <summary>
	/// Forty-eight nullable integer fields, each backing one Sa property, declared in the text
	/// order of their names (Sa1, Sa10 to Sa19, Sa2, and so on). Null is a legal stored value
	/// because none of the Sa properties carries BeltaroRequired.
	/// </summary>
	private Nullable<int> _Sa1;
	private Nullable<int> _Sa10;
	private Nullable<int> _Sa11;
	private Nullable<int> _Sa12;
	private Nullable<int> _Sa13;
	private Nullable<int> _Sa14;
	private Nullable<int> _Sa15;
	private Nullable<int> _Sa16;
	private Nullable<int> _Sa17;
	private Nullable<int> _Sa18;
	private Nullable<int> _Sa19;
	private Nullable<int> _Sa2;
	private Nullable<int> _Sa20;
	private Nullable<int> _Sa21;
	private Nullable<int> _Sa22;
	private Nullable<int> _Sa23;
	private Nullable<int> _Sa24;
	private Nullable<int> _Sa25;
	private Nullable<int> _Sa26;
	private Nullable<int> _Sa27;
	private Nullable<int> _Sa28;
	private Nullable<int> _Sa29;
	private Nullable<int> _Sa3;
	private Nullable<int> _Sa30;
	private Nullable<int> _Sa31;
	private Nullable<int> _Sa32;
	private Nullable<int> _Sa33;
	private Nullable<int> _Sa34;
	private Nullable<int> _Sa35;
	private Nullable<int> _Sa36;
	private Nullable<int> _Sa37;
	private Nullable<int> _Sa38;
	private Nullable<int> _Sa39;
	private Nullable<int> _Sa4;
	private Nullable<int> _Sa40;
	private Nullable<int> _Sa41;
	private Nullable<int> _Sa42;
	private Nullable<int> _Sa43;
	private Nullable<int> _Sa44;
	private Nullable<int> _Sa45;
	private Nullable<int> _Sa46;
	private Nullable<int> _Sa47;
	private Nullable<int> _Sa48;
	private Nullable<int> _Sa5;
	private Nullable<int> _Sa6;
	private Nullable<int> _Sa7;
	private Nullable<int> _Sa8;
	private Nullable<int> _Sa9;
	/// <summary>
	/// Back the two properties that OnSearching joins on. Inside this class only their property
	/// setters write them.
	/// </summary>
	private string _FiltroRep;
	private string _TabelaRep;
	/// <summary>
	/// One VisualStateRule field per data property. They are written only by the matching StateRule
	/// setters, and those properties are marked XmlIgnore and IgnoreDataMember.
	/// </summary>
	private VisualStateRule _CorProdutoStateRule;
	private VisualStateRule _DataParaTransferenciaStateRule;
	private VisualStateRule _EmpresaStateRule;
	private VisualStateRule _KitCorProdutoStateRule;
	private VisualStateRule _KitProdutoStateRule;
	private VisualStateRule _ProdutoStateRule;
	private VisualStateRule _RedeLojasStateRule;
	private VisualStateRule _Sa1StateRule;
	private VisualStateRule _Sa10StateRule;
	private VisualStateRule _Sa11StateRule;
	private VisualStateRule _Sa12StateRule;
	private VisualStateRule _Sa13StateRule;
	private VisualStateRule _Sa14StateRule;
	private VisualStateRule _Sa15StateRule;
	private VisualStateRule _Sa16StateRule;
	private VisualStateRule _Sa17StateRule;
	private VisualStateRule _Sa18StateRule;
	private VisualStateRule _Sa19StateRule;
	private VisualStateRule _Sa2StateRule;
	private VisualStateRule _Sa20StateRule;
	private VisualStateRule _Sa21StateRule;
	private VisualStateRule _Sa22StateRule;
	private VisualStateRule _Sa23StateRule;
	private VisualStateRule _Sa24StateRule;
	private VisualStateRule _Sa25StateRule;
	private VisualStateRule _Sa26StateRule;
	private VisualStateRule _Sa27StateRule;
	private VisualStateRule _Sa28StateRule;
	private VisualStateRule _Sa29StateRule;
	private VisualStateRule _Sa3StateRule;
	private VisualStateRule _Sa30StateRule;
	private VisualStateRule _Sa31StateRule;
	private VisualStateRule _Sa32StateRule;
	private VisualStateRule _Sa33StateRule;
	private VisualStateRule _Sa34StateRule;
	private VisualStateRule _Sa35StateRule;
	private VisualStateRule _Sa36StateRule;
	private VisualStateRule _Sa37StateRule;
	private VisualStateRule _Sa38StateRule;
	private VisualStateRule _Sa39StateRule;
	private VisualStateRule _Sa4StateRule;
	private VisualStateRule _Sa40StateRule;
	private VisualStateRule _Sa41StateRule;
	private VisualStateRule _Sa42StateRule;
	private VisualStateRule _Sa43StateRule;
	private VisualStateRule _Sa44StateRule;
	private VisualStateRule _Sa45StateRule;
	private VisualStateRule _Sa46StateRule;
	private VisualStateRule _Sa47StateRule;
	private VisualStateRule _Sa48StateRule;
	private VisualStateRule _Sa5StateRule;
	private VisualStateRule _Sa6StateRule;
	private VisualStateRule _Sa7StateRule;
	private VisualStateRule _Sa8StateRule;
	private VisualStateRule _Sa9StateRule;
	private VisualStateRule _FiltroRepStateRule;
	private VisualStateRule _TabelaRepStateRule;
	
		/// <summary>
		/// First of the four key columns. It is required, limited to 10 characters, shown at
		/// display Order 1, and mapped to COR_PRODUTO with IsKey true in CreateMetaDataMaps.
		/// COR_PRODUTO is also the first labelled segment in the FiltroRep EdmKey expression.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(10)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.COR_PRODUTO")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CorProduto")]
		[Key()]
		[DisplayAttribute(Name = "Cor Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.COR_PRODUTO]")]
		[RoundtripOriginal()]
		public string CorProduto
		{    
			// Normalises on read. When the IsNullOrEmpty check flags the field, it is overwritten
			// with string.Empty and that is returned; otherwise the stored text comes back. The
			// overwrite raises neither RaiseDataMemberChanging nor RaiseDataMemberChanged, so the
			// change from null to empty goes unannounced.
			get 
		{
			if (_CorProduto.IsNullOrEmpty()) { _CorProduto = string.Empty; }
			else { return _CorProduto; } return _CorProduto;
		}
			set
			{
				// String != compares by value, so assigning "01" over "01" does nothing: no
				// validation and no notices. Null and "" count as different, so assigning "" over
				// a field that is still null runs the full sequence, while the same assignment
				// after a getter read has already stored "" is skipped.
				if ((_CorProduto != value)) {
                     // Validation runs before anything is stored. If it throws, the field keeps
                     // its old value and neither notice is raised.
                     base.ValidateProperty("CorProduto", value);
						// The changing notice fires while the old value is still in the field, and
						// the changed notice fires after the store, so listeners see the before
						// state and then the after state.
						RaiseDataMemberChanging("CorProduto");
						_CorProduto = value;
						RaiseDataMemberChanged("CorProduto");
			}
		}
	}
		/// <summary>
		/// A required date shown with format string d. It is the only property in this class with
		/// an OrderBySequence other than -1 (it is 1), so it is the one declared sort column. Its
		/// display Order of 2 is shared with KitCorProduto, and it is mapped to
		/// DATA_PARA_TRANSFERENCIA as a non-key column.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.DATA_PARA_TRANSFERENCIA")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DataParaTransferencia")]
		[DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.DATA_PARA_TRANSFERENCIA]")]
		[RoundtripOriginal()]
		public System.DateTime DataParaTransferencia
		{    
			// A DateTime has no null case, so the stored value is returned as it is.
			get 
		{
			return _DataParaTransferencia;
		}
			set
			{
				// DateTime inequality compares ticks only. Two values with the same ticks but a
				// different DateTimeKind count as equal here, so the stored Kind stays as it was.
				if ((_DataParaTransferencia != value)) {
                     base.ValidateProperty("DataParaTransferencia", value);
						RaiseDataMemberChanging("DataParaTransferencia");
						_DataParaTransferencia = value;
						RaiseDataMemberChanged("DataParaTransferencia");
			}
		}
	}
		/// <summary>
		/// A nullable integer read through PRODUTO_MONTAGEM_KIT.PRODUTOS.EMPRESA. Its
		/// FunctionalPoint records IsEditable false and IsNull true. Its display Order of 22 equals
		/// that of Sa24. CreateMetaDataMaps gives it no target column.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.PRODUTOS.EMPRESA")]
		[DataMember(EmitDefaultValue = true, Name = "Empresa")]
		[DisplayAttribute(Name = "Empresa", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.PRODUTOS.EMPRESA]")]
		[RoundtripOriginal()]
		public Nullable<int> Empresa
		{    
			get 
		{
			// Returns null when no company value was loaded; no default is substituted.
			return _Empresa;
		}
			set
			{
				// Uses lifted Nullable<int> inequality. Null over null is equal and skipped, 0
				// over null is a change, and 5 over 5 is skipped.
				if ((_Empresa != value)) {
                     base.ValidateProperty("Empresa", value);
						RaiseDataMemberChanging("Empresa");
						_Empresa = value;
						RaiseDataMemberChanged("Empresa");
			}
		}
	}
		/// <summary>
		/// Second key column. It is required, limited to 10 characters, shown at display Order 2,
		/// and mapped to KIT_COR_PRODUTO with IsKey true. It supplies the KIT_COR_PRODUTO segment
		/// of the FiltroRep expression.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(10)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.KIT_COR_PRODUTO")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "KitCorProduto")]
		[Key()]
		[DisplayAttribute(Name = "Kit Cor Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.KIT_COR_PRODUTO]")]
		[RoundtripOriginal()]
		public string KitCorProduto
		{    
			// Same read rule as CorProduto: a KitCorProduto that was never written reads back as
			// an empty string, and the field keeps that empty string from then on.
			get 
		{
			if (_KitCorProduto.IsNullOrEmpty()) { _KitCorProduto = string.Empty; }
			else { return _KitCorProduto; } return _KitCorProduto;
		}
			set
			{
				// Example: when the field holds "AZ", assigning "AZ" has no effect, while
				// assigning "BZ" validates, raises the changing notice, stores "BZ" and raises the
				// changed notice.
				if ((_KitCorProduto != value)) {
                     base.ValidateProperty("KitCorProduto", value);
						RaiseDataMemberChanging("KitCorProduto");
						_KitCorProduto = value;
						RaiseDataMemberChanged("KitCorProduto");
			}
		}
	}
		/// <summary>
		/// Third key column. It is required, limited to 12 characters, shown at display Order 3,
		/// and mapped to KIT_PRODUTO with IsKey true. It provides the KIT_PRODUTO segment of
		/// FiltroRep.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(12)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.KIT_PRODUTO")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "KitProduto")]
		[Key()]
		[DisplayAttribute(Name = "Kit Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.KIT_PRODUTO]")]
		[RoundtripOriginal()]
		public string KitProduto
		{    
			// Turns a flagged null or empty value into string.Empty the first time it is read,
			// with no change notice.
			get 
		{
			if (_KitProduto.IsNullOrEmpty()) { _KitProduto = string.Empty; }
			else { return _KitProduto; } return _KitProduto;
		}
			set
			{
				// The comparison runs against the raw field, not the getter, so a never-read null
				// field counts as different from "".
				if ((_KitProduto != value)) {
                     base.ValidateProperty("KitProduto", value);
						RaiseDataMemberChanging("KitProduto");
						_KitProduto = value;
						RaiseDataMemberChanged("KitProduto");
			}
		}
	}
		/// <summary>
		/// Fourth key column. It is required, limited to 12 characters, and shown at display Order
		/// 5; no property in this class uses Order 4. It is the first key map added in
		/// CreateMetaDataMaps and the last segment of the FiltroRep expression.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(12)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.PRODUTO")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Produto")]
		[Key()]
		[DisplayAttribute(Name = "Produto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.PRODUTO]")]
		[RoundtripOriginal()]
		public string Produto
		{    
			get 
		{
			// Reading Produto on a fresh instance stores and returns string.Empty, so the field is
			// never null again unless a setter writes null.
			if (_Produto.IsNullOrEmpty()) { _Produto = string.Empty; }
			else { return _Produto; } return _Produto;
		}
			set
			{
				// Assigning null after a read has stored "" counts as a change, so validation runs
				// with a null value.
				if ((_Produto != value)) {
                     base.ValidateProperty("Produto", value);
						RaiseDataMemberChanging("Produto");
						_Produto = value;
						RaiseDataMemberChanged("Produto");
			}
		}
	}
		/// <summary>
		/// Limited to 6 characters and not required. It is read through the PRODUTOS path and
		/// marked IsEditable false in its FunctionalPoint. Its display Order of 62 is the highest
		/// in the class. It has no entry in CreateMetaDataMaps.
		/// </summary>
		[BeltaroStringLength(6)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.PRODUTOS.REDE_LOJAS")]
		[DataMember(EmitDefaultValue = true, Name = "RedeLojas")]
		[DisplayAttribute(Name = "Rede Lojas", Description = "", Order = 62, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.PRODUTOS.REDE_LOJAS]")]
		[RoundtripOriginal()]
		public string RedeLojas
		{    
			get 
		{
			// Unlike the key getters, this returns null as null.
			return _RedeLojas;
		}
			set
			{
				if ((_RedeLojas != value)) {
                     base.ValidateProperty("RedeLojas", value);
						RaiseDataMemberChanging("RedeLojas");
						_RedeLojas = value;
						RaiseDataMemberChanged("RedeLojas");
			}
		}
	}
		/// <summary>
		/// Optional column SA_1: a Nullable&lt;int&gt; with Precision 12, no BeltaroRequired, and
		/// display Order 6. The Sa orders follow the text order of the names, so Sa1 at 6 is
		/// followed by Sa10 at 7, and Sa2 only appears at 17. CreateMetaDataMaps lists the Sa maps
		/// in numeric order.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_1")]
		[DataMember(EmitDefaultValue = true, Name = "Sa1")]
		[DisplayAttribute(Name = "Sa 1", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_1]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa1
		{    
			get 
		{
			// Returns null for a row with no SA_1 value; nothing here substitutes zero.
			return _Sa1;
		}
			set
			{
				// Assigning null over null, or 7 over 7, is skipped entirely. Assigning 7 over
				// null, or null over 7, runs validation and both notices.
				if ((_Sa1 != value)) {
                     base.ValidateProperty("Sa1", value);
						RaiseDataMemberChanging("Sa1");
						_Sa1 = value;
						RaiseDataMemberChanged("Sa1");
			}
		}
	}
		/// <summary>
		/// SA_10 at display Order 7. The text ordering of names puts it straight after Sa1 rather
		/// than after Sa9, whose Order is 53.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_10")]
		[DataMember(EmitDefaultValue = true, Name = "Sa10")]
		[DisplayAttribute(Name = "Sa 10", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_10]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa10
		{    
			get 
		{
			return _Sa10;
		}
			set
			{
				// Example: changing Sa10 from 3 to 4 runs ValidateProperty("Sa10", 4) while the
				// field still holds 3.
				if ((_Sa10 != value)) {
                     base.ValidateProperty("Sa10", value);
						RaiseDataMemberChanging("Sa10");
						_Sa10 = value;
						RaiseDataMemberChanged("Sa10");
			}
		}
	}
		/// <summary>
		/// SA_11 at Order 8. Its EdmKey, its FilterDataKey and its target in CreateMetaDataMaps all
		/// name the same column, SA_11.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_11")]
		[DataMember(EmitDefaultValue = true, Name = "Sa11")]
		[DisplayAttribute(Name = "Sa 11", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_11]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa11
		{    
			get 
		{
			return _Sa11;
		}
			set
			{
				if ((_Sa11 != value)) {
                     base.ValidateProperty("Sa11", value);
						RaiseDataMemberChanging("Sa11");
						_Sa11 = value;
						RaiseDataMemberChanged("Sa11");
			}
		}
	}
		/// <summary>
		/// SA_12 at Order 9. Because it is optional, a row whose SA_12 is empty simply holds null
		/// here.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_12")]
		[DataMember(EmitDefaultValue = true, Name = "Sa12")]
		[DisplayAttribute(Name = "Sa 12", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_12]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa12
		{    
			get 
		{
			return _Sa12;
		}
			set
			{
				if ((_Sa12 != value)) {
                     base.ValidateProperty("Sa12", value);
						RaiseDataMemberChanging("Sa12");
						_Sa12 = value;
						RaiseDataMemberChanged("Sa12");
			}
		}
	}
		/// <summary>
		/// SA_13 at Order 10, shown as a NumericTextBox with Precision 12 and no decimals, like
		/// every Sa field.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_13")]
		[DataMember(EmitDefaultValue = true, Name = "Sa13")]
		[DisplayAttribute(Name = "Sa 13", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_13]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa13
		{    
			get 
		{
			return _Sa13;
		}
			set
			{
				if ((_Sa13 != value)) {
                     base.ValidateProperty("Sa13", value);
						RaiseDataMemberChanging("Sa13");
						_Sa13 = value;
						RaiseDataMemberChanged("Sa13");
			}
		}
	}
		/// <summary>
		/// SA_14 at Order 11. Both Editable and its FunctionalPoint mark it editable, unlike
		/// Empresa and RedeLojas.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_14")]
		[DataMember(EmitDefaultValue = true, Name = "Sa14")]
		[DisplayAttribute(Name = "Sa 14", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_14]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa14
		{    
			get 
		{
			return _Sa14;
		}
			set
			{
				if ((_Sa14 != value)) {
                     base.ValidateProperty("Sa14", value);
						RaiseDataMemberChanging("Sa14");
						_Sa14 = value;
						RaiseDataMemberChanged("Sa14");
			}
		}
	}
		/// <summary>
		/// SA_15 at Order 12. It belongs to no key and is not part of the FiltroRep text, so
		/// changing it does not affect which repository entries match the row.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_15")]
		[DataMember(EmitDefaultValue = true, Name = "Sa15")]
		[DisplayAttribute(Name = "Sa 15", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_15]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa15
		{    
			get 
		{
			return _Sa15;
		}
			set
			{
				if ((_Sa15 != value)) {
                     base.ValidateProperty("Sa15", value);
						RaiseDataMemberChanging("Sa15");
						_Sa15 = value;
						RaiseDataMemberChanged("Sa15");
			}
		}
	}
		/// <summary>
		/// SA_16 at Order 13. Its entry in CreateMetaDataMaps is the sixteenth Sa map, because that
		/// list counts up numerically.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_16")]
		[DataMember(EmitDefaultValue = true, Name = "Sa16")]
		[DisplayAttribute(Name = "Sa 16", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_16]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa16
		{    
			get 
		{
			return _Sa16;
		}
			set
			{
				if ((_Sa16 != value)) {
                     base.ValidateProperty("Sa16", value);
						RaiseDataMemberChanging("Sa16");
						_Sa16 = value;
						RaiseDataMemberChanged("Sa16");
			}
		}
	}
		/// <summary>
		/// SA_17 at Order 14. Its FunctionalPoint leaves ExcludedAsFilter false, so it stays
		/// available as a filter field.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_17")]
		[DataMember(EmitDefaultValue = true, Name = "Sa17")]
		[DisplayAttribute(Name = "Sa 17", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_17]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa17
		{    
			get 
		{
			return _Sa17;
		}
			set
			{
				if ((_Sa17 != value)) {
                     base.ValidateProperty("Sa17", value);
						RaiseDataMemberChanging("Sa17");
						_Sa17 = value;
						RaiseDataMemberChanged("Sa17");
			}
		}
	}
		/// <summary>
		/// SA_18 at Order 15. It is a nullable column with no required rule, so saving null is
		/// accepted by the attributes shown.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_18")]
		[DataMember(EmitDefaultValue = true, Name = "Sa18")]
		[DisplayAttribute(Name = "Sa 18", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_18]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa18
		{    
			get 
		{
			return _Sa18;
		}
			set
			{
				if ((_Sa18 != value)) {
                     base.ValidateProperty("Sa18", value);
						RaiseDataMemberChanging("Sa18");
						_Sa18 = value;
						RaiseDataMemberChanged("Sa18");
			}
		}
	}
		/// <summary>
		/// SA_19 at Order 16, the last of the Sa1x group before Sa2 at 17.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_19")]
		[DataMember(EmitDefaultValue = true, Name = "Sa19")]
		[DisplayAttribute(Name = "Sa 19", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_19]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa19
		{    
			get 
		{
			return _Sa19;
		}
			set
			{
				if ((_Sa19 != value)) {
                     base.ValidateProperty("Sa19", value);
						RaiseDataMemberChanging("Sa19");
						_Sa19 = value;
						RaiseDataMemberChanged("Sa19");
			}
		}
	}
		/// <summary>
		/// SA_2 at Order 17. In the text order of names Sa2 follows Sa19, so it sits eleven Order
		/// places after Sa1 on screen while being the second Sa map in CreateMetaDataMaps.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_2")]
		[DataMember(EmitDefaultValue = true, Name = "Sa2")]
		[DisplayAttribute(Name = "Sa 2", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_2]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa2
		{    
			get 
		{
			return _Sa2;
		}
			set
			{
				if ((_Sa2 != value)) {
                     base.ValidateProperty("Sa2", value);
						RaiseDataMemberChanging("Sa2");
						_Sa2 = value;
						RaiseDataMemberChanged("Sa2");
			}
		}
	}
		/// <summary>
		/// SA_20 at Order 18. It opens the Sa2x run, whose Orders climb by one up to Sa29 at 27.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_20")]
		[DataMember(EmitDefaultValue = true, Name = "Sa20")]
		[DisplayAttribute(Name = "Sa 20", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_20]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa20
		{    
			get 
		{
			return _Sa20;
		}
			set
			{
				if ((_Sa20 != value)) {
                     base.ValidateProperty("Sa20", value);
						RaiseDataMemberChanging("Sa20");
						_Sa20 = value;
						RaiseDataMemberChanged("Sa20");
			}
		}
	}
		/// <summary>
		/// SA_21 at Order 19, mapped to SA_21 as a plain non-key, non-FK column.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_21")]
		[DataMember(EmitDefaultValue = true, Name = "Sa21")]
		[DisplayAttribute(Name = "Sa 21", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_21]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa21
		{    
			get 
		{
			return _Sa21;
		}
			set
			{
				if ((_Sa21 != value)) {
                     base.ValidateProperty("Sa21", value);
						RaiseDataMemberChanging("Sa21");
						_Sa21 = value;
						RaiseDataMemberChanged("Sa21");
			}
		}
	}
		/// <summary>
		/// SA_22 at Order 20. Like every Sa field, it has no StringLength or required rule, only
		/// the Precision 12 numeric setting.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_22")]
		[DataMember(EmitDefaultValue = true, Name = "Sa22")]
		[DisplayAttribute(Name = "Sa 22", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_22]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa22
		{    
			get 
		{
			return _Sa22;
		}
			set
			{
				if ((_Sa22 != value)) {
                     base.ValidateProperty("Sa22", value);
						RaiseDataMemberChanging("Sa22");
						_Sa22 = value;
						RaiseDataMemberChanged("Sa22");
			}
		}
	}
		/// <summary>
		/// SA_23 at Order 21.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_23")]
		[DataMember(EmitDefaultValue = true, Name = "Sa23")]
		[DisplayAttribute(Name = "Sa 23", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_23]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa23
		{    
			get 
		{
			return _Sa23;
		}
			set
			{
				if ((_Sa23 != value)) {
                     base.ValidateProperty("Sa23", value);
						RaiseDataMemberChanging("Sa23");
						_Sa23 = value;
						RaiseDataMemberChanged("Sa23");
			}
		}
	}
		/// <summary>
		/// SA_24 at Order 22, the same Order value that Empresa carries.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_24")]
		[DataMember(EmitDefaultValue = true, Name = "Sa24")]
		[DisplayAttribute(Name = "Sa 24", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_24]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa24
		{    
			get 
		{
			return _Sa24;
		}
			set
			{
				if ((_Sa24 != value)) {
                     base.ValidateProperty("Sa24", value);
						RaiseDataMemberChanging("Sa24");
						_Sa24 = value;
						RaiseDataMemberChanged("Sa24");
			}
		}
	}
		/// <summary>
		/// SA_25 at Order 23.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_25")]
		[DataMember(EmitDefaultValue = true, Name = "Sa25")]
		[DisplayAttribute(Name = "Sa 25", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_25]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa25
		{    
			get 
		{
			return _Sa25;
		}
			set
			{
				if ((_Sa25 != value)) {
                     base.ValidateProperty("Sa25", value);
						RaiseDataMemberChanging("Sa25");
						_Sa25 = value;
						RaiseDataMemberChanged("Sa25");
			}
		}
	}
		/// <summary>
		/// SA_26 at Order 24. In CreateMetaDataMaps its source name Sa26 maps to SA_26, following
		/// the rule that Sa{n} maps to SA_{n}.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_26")]
		[DataMember(EmitDefaultValue = true, Name = "Sa26")]
		[DisplayAttribute(Name = "Sa 26", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_26]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa26
		{    
			get 
		{
			return _Sa26;
		}
			set
			{
				if ((_Sa26 != value)) {
                     base.ValidateProperty("Sa26", value);
						RaiseDataMemberChanging("Sa26");
						_Sa26 = value;
						RaiseDataMemberChanged("Sa26");
			}
		}
	}
		/// <summary>
		/// SA_27 at Order 25.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_27")]
		[DataMember(EmitDefaultValue = true, Name = "Sa27")]
		[DisplayAttribute(Name = "Sa 27", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_27]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa27
		{    
			get 
		{
			return _Sa27;
		}
			set
			{
				if ((_Sa27 != value)) {
                     base.ValidateProperty("Sa27", value);
						RaiseDataMemberChanging("Sa27");
						_Sa27 = value;
						RaiseDataMemberChanged("Sa27");
			}
		}
	}
		/// <summary>
		/// SA_28 at Order 26.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_28")]
		[DataMember(EmitDefaultValue = true, Name = "Sa28")]
		[DisplayAttribute(Name = "Sa 28", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_28]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa28
		{    
			get 
		{
			return _Sa28;
		}
			set
			{
				if ((_Sa28 != value)) {
                     base.ValidateProperty("Sa28", value);
						RaiseDataMemberChanging("Sa28");
						_Sa28 = value;
						RaiseDataMemberChanged("Sa28");
			}
		}
	}
		/// <summary>
		/// SA_29 at Order 27, the last of the Sa2x group.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_29")]
		[DataMember(EmitDefaultValue = true, Name = "Sa29")]
		[DisplayAttribute(Name = "Sa 29", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_29]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa29
		{    
			get 
		{
			return _Sa29;
		}
			set
			{
				if ((_Sa29 != value)) {
                     base.ValidateProperty("Sa29", value);
						RaiseDataMemberChanging("Sa29");
						_Sa29 = value;
						RaiseDataMemberChanged("Sa29");
			}
		}
	}
		/// <summary>
		/// SA_3 at Order 28. In text order Sa3 follows Sa29, so it is shown after all the Sa2x
		/// fields.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_3")]
		[DataMember(EmitDefaultValue = true, Name = "Sa3")]
		[DisplayAttribute(Name = "Sa 3", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_3]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa3
		{    
			get 
		{
			return _Sa3;
		}
			set
			{
				if ((_Sa3 != value)) {
                     base.ValidateProperty("Sa3", value);
						RaiseDataMemberChanging("Sa3");
						_Sa3 = value;
						RaiseDataMemberChanged("Sa3");
			}
		}
	}
		/// <summary>
		/// SA_30 at Order 29. It starts the Sa3x run, which ends with Sa39 at 38.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_30")]
		[DataMember(EmitDefaultValue = true, Name = "Sa30")]
		[DisplayAttribute(Name = "Sa 30", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_30]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa30
		{    
			get 
		{
			return _Sa30;
		}
			set
			{
				if ((_Sa30 != value)) {
                     base.ValidateProperty("Sa30", value);
						RaiseDataMemberChanging("Sa30");
						_Sa30 = value;
						RaiseDataMemberChanged("Sa30");
			}
		}
	}
		/// <summary>
		/// SA_31 at Order 30.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_31")]
		[DataMember(EmitDefaultValue = true, Name = "Sa31")]
		[DisplayAttribute(Name = "Sa 31", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_31]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa31
		{    
			get 
		{
			return _Sa31;
		}
			set
			{
				if ((_Sa31 != value)) {
                     base.ValidateProperty("Sa31", value);
						RaiseDataMemberChanging("Sa31");
						_Sa31 = value;
						RaiseDataMemberChanged("Sa31");
			}
		}
	}
		/// <summary>
		/// SA_32 at Order 31.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_32")]
		[DataMember(EmitDefaultValue = true, Name = "Sa32")]
		[DisplayAttribute(Name = "Sa 32", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_32]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa32
		{    
			get 
		{
			return _Sa32;
		}
			set
			{
				if ((_Sa32 != value)) {
                     base.ValidateProperty("Sa32", value);
						RaiseDataMemberChanging("Sa32");
						_Sa32 = value;
						RaiseDataMemberChanged("Sa32");
			}
		}
	}
		/// <summary>
		/// SA_33 at Order 32.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_33")]
		[DataMember(EmitDefaultValue = true, Name = "Sa33")]
		[DisplayAttribute(Name = "Sa 33", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_33]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa33
		{    
			get 
		{
			return _Sa33;
		}
			set
			{
				if ((_Sa33 != value)) {
                     base.ValidateProperty("Sa33", value);
						RaiseDataMemberChanging("Sa33");
						_Sa33 = value;
						RaiseDataMemberChanged("Sa33");
			}
		}
	}
		/// <summary>
		/// SA_34 at Order 33.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_34")]
		[DataMember(EmitDefaultValue = true, Name = "Sa34")]
		[DisplayAttribute(Name = "Sa 34", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_34]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa34
		{    
			get 
		{
			return _Sa34;
		}
			set
			{
				if ((_Sa34 != value)) {
                     base.ValidateProperty("Sa34", value);
						RaiseDataMemberChanging("Sa34");
						_Sa34 = value;
						RaiseDataMemberChanged("Sa34");
			}
		}
	}
		/// <summary>
		/// SA_35 at Order 34.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_35")]
		[DataMember(EmitDefaultValue = true, Name = "Sa35")]
		[DisplayAttribute(Name = "Sa 35", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_35]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa35
		{    
			get 
		{
			return _Sa35;
		}
			set
			{
				if ((_Sa35 != value)) {
                     base.ValidateProperty("Sa35", value);
						RaiseDataMemberChanging("Sa35");
						_Sa35 = value;
						RaiseDataMemberChanged("Sa35");
			}
		}
	}
		/// <summary>
		/// SA_36 at Order 35.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_36")]
		[DataMember(EmitDefaultValue = true, Name = "Sa36")]
		[DisplayAttribute(Name = "Sa 36", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_36]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa36
		{    
			get 
		{
			return _Sa36;
		}
			set
			{
				if ((_Sa36 != value)) {
                     base.ValidateProperty("Sa36", value);
						RaiseDataMemberChanging("Sa36");
						_Sa36 = value;
						RaiseDataMemberChanged("Sa36");
			}
		}
	}
		/// <summary>
		/// SA_37 at Order 36.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_37")]
		[DataMember(EmitDefaultValue = true, Name = "Sa37")]
		[DisplayAttribute(Name = "Sa 37", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_37]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa37
		{    
			get 
		{
			return _Sa37;
		}
			set
			{
				if ((_Sa37 != value)) {
                     base.ValidateProperty("Sa37", value);
						RaiseDataMemberChanging("Sa37");
						_Sa37 = value;
						RaiseDataMemberChanged("Sa37");
			}
		}
	}
		/// <summary>
		/// SA_38 at Order 37.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_38")]
		[DataMember(EmitDefaultValue = true, Name = "Sa38")]
		[DisplayAttribute(Name = "Sa 38", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_38]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa38
		{    
			get 
		{
			return _Sa38;
		}
			set
			{
				if ((_Sa38 != value)) {
                     base.ValidateProperty("Sa38", value);
						RaiseDataMemberChanging("Sa38");
						_Sa38 = value;
						RaiseDataMemberChanged("Sa38");
			}
		}
	}
		/// <summary>
		/// SA_39 at Order 38, the last of the Sa3x group.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_39")]
		[DataMember(EmitDefaultValue = true, Name = "Sa39")]
		[DisplayAttribute(Name = "Sa 39", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_39]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa39
		{    
			get 
		{
			return _Sa39;
		}
			set
			{
				if ((_Sa39 != value)) {
                     base.ValidateProperty("Sa39", value);
						RaiseDataMemberChanging("Sa39");
						_Sa39 = value;
						RaiseDataMemberChanged("Sa39");
			}
		}
	}
		/// <summary>
		/// SA_4 at Order 39. It follows Sa39 in text order and comes just before Sa40.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_4")]
		[DataMember(EmitDefaultValue = true, Name = "Sa4")]
		[DisplayAttribute(Name = "Sa 4", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_4]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa4
		{    
			get 
		{
			return _Sa4;
		}
			set
			{
				if ((_Sa4 != value)) {
                     base.ValidateProperty("Sa4", value);
						RaiseDataMemberChanging("Sa4");
						_Sa4 = value;
						RaiseDataMemberChanged("Sa4");
			}
		}
	}
		/// <summary>
		/// SA_40 at Order 40. From here to Sa48 the Order equals the number in the name.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_40")]
		[DataMember(EmitDefaultValue = true, Name = "Sa40")]
		[DisplayAttribute(Name = "Sa 40", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_40]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa40
		{    
			get 
		{
			return _Sa40;
		}
			set
			{
				if ((_Sa40 != value)) {
                     base.ValidateProperty("Sa40", value);
						RaiseDataMemberChanging("Sa40");
						_Sa40 = value;
						RaiseDataMemberChanged("Sa40");
			}
		}
	}
		/// <summary>
		/// SA_41 at Order 41.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_41")]
		[DataMember(EmitDefaultValue = true, Name = "Sa41")]
		[DisplayAttribute(Name = "Sa 41", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_41]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa41
		{    
			get 
		{
			return _Sa41;
		}
			set
			{
				if ((_Sa41 != value)) {
                     base.ValidateProperty("Sa41", value);
						RaiseDataMemberChanging("Sa41");
						_Sa41 = value;
						RaiseDataMemberChanged("Sa41");
			}
		}
	}
		/// <summary>
		/// SA_42 at Order 42.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_42")]
		[DataMember(EmitDefaultValue = true, Name = "Sa42")]
		[DisplayAttribute(Name = "Sa 42", Description = "", Order = 42, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_42]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa42
		{    
			get 
		{
			return _Sa42;
		}
			set
			{
				if ((_Sa42 != value)) {
                     base.ValidateProperty("Sa42", value);
						RaiseDataMemberChanging("Sa42");
						_Sa42 = value;
						RaiseDataMemberChanged("Sa42");
			}
		}
	}
		/// <summary>
		/// SA_43 at Order 43.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_43")]
		[DataMember(EmitDefaultValue = true, Name = "Sa43")]
		[DisplayAttribute(Name = "Sa 43", Description = "", Order = 43, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_43]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa43
		{    
			get 
		{
			return _Sa43;
		}
			set
			{
				if ((_Sa43 != value)) {
                     base.ValidateProperty("Sa43", value);
						RaiseDataMemberChanging("Sa43");
						_Sa43 = value;
						RaiseDataMemberChanged("Sa43");
			}
		}
	}
		/// <summary>
		/// SA_44 at Order 44.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_44")]
		[DataMember(EmitDefaultValue = true, Name = "Sa44")]
		[DisplayAttribute(Name = "Sa 44", Description = "", Order = 44, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_44]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa44
		{    
			get 
		{
			return _Sa44;
		}
			set
			{
				if ((_Sa44 != value)) {
                     base.ValidateProperty("Sa44", value);
						RaiseDataMemberChanging("Sa44");
						_Sa44 = value;
						RaiseDataMemberChanged("Sa44");
			}
		}
	}
		/// <summary>
		/// SA_45 at Order 45.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_45")]
		[DataMember(EmitDefaultValue = true, Name = "Sa45")]
		[DisplayAttribute(Name = "Sa 45", Description = "", Order = 45, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_45]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa45
		{    
			get 
		{
			return _Sa45;
		}
			set
			{
				if ((_Sa45 != value)) {
                     base.ValidateProperty("Sa45", value);
						RaiseDataMemberChanging("Sa45");
						_Sa45 = value;
						RaiseDataMemberChanged("Sa45");
			}
		}
	}
		/// <summary>
		/// SA_46 at Order 46.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_46")]
		[DataMember(EmitDefaultValue = true, Name = "Sa46")]
		[DisplayAttribute(Name = "Sa 46", Description = "", Order = 46, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_46]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa46
		{    
			get 
		{
			return _Sa46;
		}
			set
			{
				if ((_Sa46 != value)) {
                     base.ValidateProperty("Sa46", value);
						RaiseDataMemberChanging("Sa46");
						_Sa46 = value;
						RaiseDataMemberChanged("Sa46");
			}
		}
	}
		/// <summary>
		/// SA_47 at Order 47.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_47")]
		[DataMember(EmitDefaultValue = true, Name = "Sa47")]
		[DisplayAttribute(Name = "Sa 47", Description = "", Order = 47, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_47]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa47
		{    
			get 
		{
			return _Sa47;
		}
			set
			{
				if ((_Sa47 != value)) {
                     base.ValidateProperty("Sa47", value);
						RaiseDataMemberChanging("Sa47");
						_Sa47 = value;
						RaiseDataMemberChanged("Sa47");
			}
		}
	}
		/// <summary>
		/// SA_48 at Order 48. It is the highest-numbered Sa column and the last Sa map added in
		/// CreateMetaDataMaps.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_48")]
		[DataMember(EmitDefaultValue = true, Name = "Sa48")]
		[DisplayAttribute(Name = "Sa 48", Description = "", Order = 48, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_48]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa48
		{    
			get 
		{
			return _Sa48;
		}
			set
			{
				if ((_Sa48 != value)) {
                     base.ValidateProperty("Sa48", value);
						RaiseDataMemberChanging("Sa48");
						_Sa48 = value;
						RaiseDataMemberChanged("Sa48");
			}
		}
	}
		/// <summary>
		/// SA_5 at Order 49. The single-digit names Sa5 to Sa9 sort after Sa48 as text, so they are
		/// shown last among the Sa fields.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_5")]
		[DataMember(EmitDefaultValue = true, Name = "Sa5")]
		[DisplayAttribute(Name = "Sa 5", Description = "", Order = 49, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_5]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa5
		{    
			get 
		{
			return _Sa5;
		}
			set
			{
				if ((_Sa5 != value)) {
                     base.ValidateProperty("Sa5", value);
						RaiseDataMemberChanging("Sa5");
						_Sa5 = value;
						RaiseDataMemberChanged("Sa5");
			}
		}
	}
		/// <summary>
		/// SA_6 at Order 50.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_6")]
		[DataMember(EmitDefaultValue = true, Name = "Sa6")]
		[DisplayAttribute(Name = "Sa 6", Description = "", Order = 50, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_6]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa6
		{    
			get 
		{
			return _Sa6;
		}
			set
			{
				if ((_Sa6 != value)) {
                     base.ValidateProperty("Sa6", value);
						RaiseDataMemberChanging("Sa6");
						_Sa6 = value;
						RaiseDataMemberChanged("Sa6");
			}
		}
	}
		/// <summary>
		/// SA_7 at Order 51.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_7")]
		[DataMember(EmitDefaultValue = true, Name = "Sa7")]
		[DisplayAttribute(Name = "Sa 7", Description = "", Order = 51, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_7]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa7
		{    
			get 
		{
			return _Sa7;
		}
			set
			{
				if ((_Sa7 != value)) {
                     base.ValidateProperty("Sa7", value);
						RaiseDataMemberChanging("Sa7");
						_Sa7 = value;
						RaiseDataMemberChanged("Sa7");
			}
		}
	}
		/// <summary>
		/// SA_8 at Order 52.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_8")]
		[DataMember(EmitDefaultValue = true, Name = "Sa8")]
		[DisplayAttribute(Name = "Sa 8", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_8]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa8
		{    
			get 
		{
			return _Sa8;
		}
			set
			{
				if ((_Sa8 != value)) {
                     base.ValidateProperty("Sa8", value);
						RaiseDataMemberChanging("Sa8");
						_Sa8 = value;
						RaiseDataMemberChanged("Sa8");
			}
		}
	}
		/// <summary>
		/// SA_9 at Order 53, the highest Order among the Sa fields; only RedeLojas at 62 is higher.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_MONTAGEM_KIT.SA_9")]
		[DataMember(EmitDefaultValue = true, Name = "Sa9")]
		[DisplayAttribute(Name = "Sa 9", Description = "", Order = 53, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_MONTAGEM_KIT.SA_9]")]
		[RoundtripOriginal()]
		public Nullable<int> Sa9
		{    
			get 
		{
			return _Sa9;
		}
			set
			{
				if ((_Sa9 != value)) {
                     base.ValidateProperty("Sa9", value);
						RaiseDataMemberChanging("Sa9");
						_Sa9 = value;
						RaiseDataMemberChanged("Sa9");
			}
		}
	}
		/// <summary>
		/// The repository match key. Its EdmKey joins the four key columns with labels and {#}
		/// separators: for keys "01", "02", "K1" and "P1" it yields
		/// COR_PRODUTO=01{#}KIT_COR_PRODUTO=02{#}KIT_PRODUTO=K1{#}PRODUTO=P1. OnSearching compares
		/// this text exactly with LJ_ETL_REPOSITORIO.FILTRO, so both sides have to use the same
		/// labels, order and separators. It is excluded as a filter and has no entry in
		/// CreateMetaDataMaps.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"COR_PRODUTO=\" + PRODUTO_MONTAGEM_KIT.COR_PRODUTO + \"{#}KIT_COR_PRODUTO=\" + PRODUTO_MONTAGEM_KIT.KIT_COR_PRODUTO + \"{#}KIT_PRODUTO=\" + PRODUTO_MONTAGEM_KIT.KIT_PRODUTO + \"{#}PRODUTO=\" + PRODUTO_MONTAGEM_KIT.PRODUTO")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "FiltroRep")]
		[DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COR_PRODUTO=' + PRODUTO_MONTAGEM_KIT.COR_PRODUTO + '{#}KIT_COR_PRODUTO=' + PRODUTO_MONTAGEM_KIT.KIT_COR_PRODUTO + '{#}KIT_PRODUTO=' + PRODUTO_MONTAGEM_KIT.KIT_PRODUTO + '{#}PRODUTO=' + PRODUTO_MONTAGEM_KIT.PRODUTO]")]
		[RoundtripOriginal()]
		public string FiltroRep
		{    
			get 
		{
			// No normalisation: a FiltroRep that was never set comes back as null, unlike the key
			// getters.
			return _FiltroRep;
		}
			set
			{
				// An exact text comparison, so two filters that differ only in letter case or
				// spacing count as different values here.
				if ((_FiltroRep != value)) {
                     base.ValidateProperty("FiltroRep", value);
						RaiseDataMemberChanging("FiltroRep");
						_FiltroRep = value;
						RaiseDataMemberChanged("FiltroRep");
			}
		}
	}
		/// <summary>
		/// Its EdmKey is the quoted literal PRODUTO_MONTAGEM_KIT, so every row carries the same
		/// table name. OnSearching joins this against TABELA after keeping only repository rows
		/// with that same name, so this half of the join key is constant.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PRODUTO_MONTAGEM_KIT\"")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "TabelaRep")]
		[DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTO_MONTAGEM_KIT']")]
		[RoundtripOriginal()]
		public string TabelaRep
		{    
			get 
		{
			// Returns the stored table name, or null if none was set.
			return _TabelaRep;
		}
			set
			{
				if ((_TabelaRep != value)) {
                     base.ValidateProperty("TabelaRep", value);
						RaiseDataMemberChanging("TabelaRep");
						_TabelaRep = value;
						RaiseDataMemberChanged("TabelaRep");
			}
		}
	}
				
		/// <summary>
		/// Builds the list that maps each property to its column in the entity set
		/// POS9531.PRODUTO_MONTAGEM_KIT. It adds 53 maps: the 48 Sa columns, the four keys and
		/// DataParaTransferencia.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			// Starts from the base class's list, so any entries the base supplies are kept and the
			// maps below are appended to them.
			List<EdmEntityMetaData> metadataInfos = base.CreateMetaDataMaps();
        // Finds the entry for this entity set by its qualified name; FirstOrDefault gives null
        // when the base list has no such entry.
        EdmEntityMetaData parentPropMetaData = metadataInfos.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTO_MONTAGEM_KIT").FirstOrDefault();
        if (parentPropMetaData == null){
            // When the entry is missing, it is created with CheckExistence false and the EDM type
            // PRODUTO_MONTAGEM_KIT, and added to the list before any map is appended, so the
            // returned list always contains it.
            parentPropMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.PRODUTO_MONTAGEM_KIT), QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT"}; 
            metadataInfos.Add(parentPropMetaData); 
        }
			// Sa maps: Source is the property name and Target is the column, with Sa{n} mapping to
			// SA_{n}. All are non-key and non-FK, and they are added in numeric order from Sa1 to
			// Sa48.
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa1", Target = "SA_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa2", Target = "SA_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa3", Target = "SA_3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa4", Target = "SA_4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa5", Target = "SA_5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa6", Target = "SA_6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa7", Target = "SA_7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa8", Target = "SA_8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa9", Target = "SA_9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa10", Target = "SA_10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa11", Target = "SA_11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa12", Target = "SA_12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa13", Target = "SA_13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa14", Target = "SA_14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa15", Target = "SA_15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa16", Target = "SA_16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa17", Target = "SA_17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa18", Target = "SA_18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa19", Target = "SA_19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa20", Target = "SA_20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa21", Target = "SA_21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa22", Target = "SA_22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa23", Target = "SA_23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa24", Target = "SA_24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			// Sa25 is the twenty-fifth map appended; the numeric order here does not follow the
			// text-ordered display Order values on the properties.
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa25", Target = "SA_25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa26", Target = "SA_26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa27", Target = "SA_27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa28", Target = "SA_28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa29", Target = "SA_29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa30", Target = "SA_30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa31", Target = "SA_31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa32", Target = "SA_32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa33", Target = "SA_33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa34", Target = "SA_34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa35", Target = "SA_35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa36", Target = "SA_36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa37", Target = "SA_37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa38", Target = "SA_38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa39", Target = "SA_39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa40", Target = "SA_40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa41", Target = "SA_41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa42", Target = "SA_42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa43", Target = "SA_43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa44", Target = "SA_44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa45", Target = "SA_45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa46", Target = "SA_46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa47", Target = "SA_47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sa48", Target = "SA_48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			// The four key maps have IsKey true and an empty TargetKeyName. They are added in the
			// order PRODUTO, COR_PRODUTO, KIT_PRODUTO, KIT_COR_PRODUTO, which differs from the
			// alphabetical order in the PrimaryKeys attribute.
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "KitProduto", Target = "KIT_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "KitCorProduto", Target = "KIT_COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
			// DataParaTransferencia is the last map. Empresa, RedeLojas, FiltroRep and TabelaRep
			// receive no map here.
			parentPropMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_MONTAGEM_KIT", RelationPropertyName = "PRODUTO_MONTAGEM_KIT"});
    return metadataInfos;
}
		/// <summary>
		/// Passes every notification to the base implementation with nothing added, so change
		/// handling is exactly that of the base class.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

		/// <summary>
		/// Adjusts an export query in place through the ref parameter. The query is left alone
		/// unless an Exporting search entry is present and is not a full load; in that case it is
		/// inner-joined with the repository keys logged for this table.
		/// </summary>
		public static void OnSearching(ref IQueryable<ProdutoMontagemKit> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// Context is read from the query by property name and cast with as, so it is null when
			// no Context of type ExtendedPOS9531 is exposed. It is used only in the incremental
			// branch below.
			var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
		// The export control is the first EntitySearch named Exporting. When there is none, Carga
		// stays false, take stays 0 and the query is returned unchanged.
		var exportCtrl = searchList.FirstOrDefault(e => e.EntityName == "Exporting");
		bool Carga = false;
		int take = 0;
		if (!exportCtrl.IsNullOrEmpty()){
			// When CARGA is true, the export is treated as a full load: the incremental join below
			// is skipped and every row of the query stays.
			Carga = (bool) exportCtrl.GetExpressionValue("CARGA");
			// The page size is applied to distinct repository groups, not to kit rows. For
			// example, with take = 500, at most 500 distinct filter/table groups are joined.
			// A group can match more than one kit row only if the key strings repeat. A take of 0
			// yields an empty page, so no rows are returned.
			take = (int) exportCtrl.GetExpressionValue("PAGINACAO_TAKE");
		}
			// Three cases: with no Exporting entry the query is unchanged; with CARGA true it is
			// unchanged; with CARGA false it is restricted to logged keys.
			if (!exportCtrl.IsNullOrEmpty() && !Carga){
		// Upper bound on when a repository entry was created; the <= keeps entries created at
		// exactly this instant.
		var dtHrLeituraRepositorio = (System.DateTime) exportCtrl.GetExpressionValue("DATA_HORA_CRIACAO");
 	   	// Only entries with exactly this VERSAO count, so an entry logged under another version
 	   	// never selects a row.
 	   	var versao = (string) exportCtrl.GetExpressionValue("VERSAO");
				// A kit row stays only when its (FiltroRep, TabelaRep) pair equals a group's
				// (FILTRO, TABELA), and the result selector keeps just the kit row. Because the
				// groups are distinct pairs, three repository entries with the same FILTRO form
				// one group, and the matching kit row appears once rather than three times.
				searchDefinition = searchDefinition.Join(
				context.LJ_ETL_REPOSITORIO.Where(entityA0 => ((entityA0.TABELA == "PRODUTO_MONTAGEM_KIT") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) && (entityA0.VERSAO == versao))).OrderBy(entityA0 => entityA0.ID)
					.GroupBy(entityA0 => new {
						FiltroRep = entityA0.FILTRO,
						TabelaRep = entityA0.TABELA
					})
					.Select(rg0 => new {
						FILTRO = rg0.Key.FiltroRep,
						TABELA = rg0.Key.TabelaRep
					})
					.Take(take)
					,  
					entity0 => new {
						FiltroRep = entity0.FiltroRep,
						TabelaRep = entity0.TabelaRep
						} 
					,  
					entity1 => new {
						FiltroRep = entity1.FILTRO,
						TabelaRep = entity1.TABELA
						} 
					, (entity0, entity1) => entity0);
		}

			}

		
		/// <summary>
		/// Has no body, so any call to it does nothing.
		/// </summary>
		public void OnAfterAdd() {
			}

		/// <summary>
		/// Has no body, so a call made before a delete changes nothing and cannot stop the delete.
		/// </summary>
		public void OnBeforeDelete() {
			}

		
		/// <summary>
		/// Always returns null. It is excluded from both XML and data-contract serialization.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl { get {
            return null;
        	}
		}

		/// <summary>
		/// Display state for CorProduto. The setter stores a value only when it compares unequal to
		/// the current one, then raises RaisePropertyChanged, not the data-member pair, and runs no
		/// validation.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CorProdutoStateRule
		{
			get { return _CorProdutoStateRule; }
			set
			{
				if (_CorProdutoStateRule != value)
				{
					_CorProdutoStateRule = value;
					// Uses the ordinary property-changed notice, so replacing a rule does not go
					// through ValidateProperty like a data value does.
					RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for DataParaTransferencia; it is never serialized, because of XmlIgnore
		/// and IgnoreDataMember.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Empresa. Assigning the same rule again raises no notice.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule EmpresaStateRule
		{
			get { return _EmpresaStateRule; }
			set
			{
				if (_EmpresaStateRule != value)
				{
					_EmpresaStateRule = value;
					RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for the KitCorProduto key; it is kept apart from the key's own value and
		/// its validation.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule KitCorProdutoStateRule
		{
			get { return _KitCorProdutoStateRule; }
			set
			{
				if (_KitCorProdutoStateRule != value)
				{
					_KitCorProdutoStateRule = value;
					RaisePropertyChanged("KitCorProdutoStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for KitProduto. Setting it to null when it already holds a rule is a
		/// change and raises the notice.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule KitProdutoStateRule
		{
			get { return _KitProdutoStateRule; }
			set
			{
				if (_KitProdutoStateRule != value)
				{
					_KitProdutoStateRule = value;
					RaisePropertyChanged("KitProdutoStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Produto.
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
		/// Display state for RedeLojas, the one property shown at Order 62.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule RedeLojasStateRule
		{
			get { return _RedeLojasStateRule; }
			set
			{
				if (_RedeLojasStateRule != value)
				{
					_RedeLojasStateRule = value;
					RaisePropertyChanged("RedeLojasStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa1. Like every StateRule property, it is skipped by both serializers.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa1StateRule
		{
			get { return _Sa1StateRule; }
			set
			{
				if (_Sa1StateRule != value)
				{
					_Sa1StateRule = value;
					RaisePropertyChanged("Sa1StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa10.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa10StateRule
		{
			get { return _Sa10StateRule; }
			set
			{
				if (_Sa10StateRule != value)
				{
					_Sa10StateRule = value;
					RaisePropertyChanged("Sa10StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa11.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa11StateRule
		{
			get { return _Sa11StateRule; }
			set
			{
				if (_Sa11StateRule != value)
				{
					_Sa11StateRule = value;
					RaisePropertyChanged("Sa11StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa12.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa12StateRule
		{
			get { return _Sa12StateRule; }
			set
			{
				if (_Sa12StateRule != value)
				{
					_Sa12StateRule = value;
					RaisePropertyChanged("Sa12StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa13.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa13StateRule
		{
			get { return _Sa13StateRule; }
			set
			{
				if (_Sa13StateRule != value)
				{
					_Sa13StateRule = value;
					RaisePropertyChanged("Sa13StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa14.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa14StateRule
		{
			get { return _Sa14StateRule; }
			set
			{
				if (_Sa14StateRule != value)
				{
					_Sa14StateRule = value;
					RaisePropertyChanged("Sa14StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa15.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa15StateRule
		{
			get { return _Sa15StateRule; }
			set
			{
				if (_Sa15StateRule != value)
				{
					_Sa15StateRule = value;
					RaisePropertyChanged("Sa15StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa16.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa16StateRule
		{
			get { return _Sa16StateRule; }
			set
			{
				if (_Sa16StateRule != value)
				{
					_Sa16StateRule = value;
					RaisePropertyChanged("Sa16StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa17.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa17StateRule
		{
			get { return _Sa17StateRule; }
			set
			{
				if (_Sa17StateRule != value)
				{
					_Sa17StateRule = value;
					RaisePropertyChanged("Sa17StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa18.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa18StateRule
		{
			get { return _Sa18StateRule; }
			set
			{
				if (_Sa18StateRule != value)
				{
					_Sa18StateRule = value;
					RaisePropertyChanged("Sa18StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa19.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa19StateRule
		{
			get { return _Sa19StateRule; }
			set
			{
				if (_Sa19StateRule != value)
				{
					_Sa19StateRule = value;
					RaisePropertyChanged("Sa19StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa2.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa2StateRule
		{
			get { return _Sa2StateRule; }
			set
			{
				if (_Sa2StateRule != value)
				{
					_Sa2StateRule = value;
					RaisePropertyChanged("Sa2StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa20.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa20StateRule
		{
			get { return _Sa20StateRule; }
			set
			{
				if (_Sa20StateRule != value)
				{
					_Sa20StateRule = value;
					RaisePropertyChanged("Sa20StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa21.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa21StateRule
		{
			get { return _Sa21StateRule; }
			set
			{
				if (_Sa21StateRule != value)
				{
					_Sa21StateRule = value;
					RaisePropertyChanged("Sa21StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa22.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa22StateRule
		{
			get { return _Sa22StateRule; }
			set
			{
				if (_Sa22StateRule != value)
				{
					_Sa22StateRule = value;
					RaisePropertyChanged("Sa22StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa23.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa23StateRule
		{
			get { return _Sa23StateRule; }
			set
			{
				if (_Sa23StateRule != value)
				{
					_Sa23StateRule = value;
					RaisePropertyChanged("Sa23StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa24.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa24StateRule
		{
			get { return _Sa24StateRule; }
			set
			{
				if (_Sa24StateRule != value)
				{
					_Sa24StateRule = value;
					RaisePropertyChanged("Sa24StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa25.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa25StateRule
		{
			get { return _Sa25StateRule; }
			set
			{
				if (_Sa25StateRule != value)
				{
					_Sa25StateRule = value;
					RaisePropertyChanged("Sa25StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa26.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa26StateRule
		{
			get { return _Sa26StateRule; }
			set
			{
				if (_Sa26StateRule != value)
				{
					_Sa26StateRule = value;
					RaisePropertyChanged("Sa26StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa27.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa27StateRule
		{
			get { return _Sa27StateRule; }
			set
			{
				if (_Sa27StateRule != value)
				{
					_Sa27StateRule = value;
					RaisePropertyChanged("Sa27StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa28.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa28StateRule
		{
			get { return _Sa28StateRule; }
			set
			{
				if (_Sa28StateRule != value)
				{
					_Sa28StateRule = value;
					RaisePropertyChanged("Sa28StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa29.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa29StateRule
		{
			get { return _Sa29StateRule; }
			set
			{
				if (_Sa29StateRule != value)
				{
					_Sa29StateRule = value;
					RaisePropertyChanged("Sa29StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa3.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa3StateRule
		{
			get { return _Sa3StateRule; }
			set
			{
				if (_Sa3StateRule != value)
				{
					_Sa3StateRule = value;
					RaisePropertyChanged("Sa3StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa30.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa30StateRule
		{
			get { return _Sa30StateRule; }
			set
			{
				if (_Sa30StateRule != value)
				{
					_Sa30StateRule = value;
					RaisePropertyChanged("Sa30StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa31.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa31StateRule
		{
			get { return _Sa31StateRule; }
			set
			{
				if (_Sa31StateRule != value)
				{
					_Sa31StateRule = value;
					RaisePropertyChanged("Sa31StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa32.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa32StateRule
		{
			get { return _Sa32StateRule; }
			set
			{
				if (_Sa32StateRule != value)
				{
					_Sa32StateRule = value;
					RaisePropertyChanged("Sa32StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa33.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa33StateRule
		{
			get { return _Sa33StateRule; }
			set
			{
				if (_Sa33StateRule != value)
				{
					_Sa33StateRule = value;
					RaisePropertyChanged("Sa33StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa34.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa34StateRule
		{
			get { return _Sa34StateRule; }
			set
			{
				if (_Sa34StateRule != value)
				{
					_Sa34StateRule = value;
					RaisePropertyChanged("Sa34StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa35.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa35StateRule
		{
			get { return _Sa35StateRule; }
			set
			{
				if (_Sa35StateRule != value)
				{
					_Sa35StateRule = value;
					RaisePropertyChanged("Sa35StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa36.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa36StateRule
		{
			get { return _Sa36StateRule; }
			set
			{
				if (_Sa36StateRule != value)
				{
					_Sa36StateRule = value;
					RaisePropertyChanged("Sa36StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa37.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa37StateRule
		{
			get { return _Sa37StateRule; }
			set
			{
				if (_Sa37StateRule != value)
				{
					_Sa37StateRule = value;
					RaisePropertyChanged("Sa37StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa38.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa38StateRule
		{
			get { return _Sa38StateRule; }
			set
			{
				if (_Sa38StateRule != value)
				{
					_Sa38StateRule = value;
					RaisePropertyChanged("Sa38StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa39.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa39StateRule
		{
			get { return _Sa39StateRule; }
			set
			{
				if (_Sa39StateRule != value)
				{
					_Sa39StateRule = value;
					RaisePropertyChanged("Sa39StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa4.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa4StateRule
		{
			get { return _Sa4StateRule; }
			set
			{
				if (_Sa4StateRule != value)
				{
					_Sa4StateRule = value;
					RaisePropertyChanged("Sa4StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa40.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa40StateRule
		{
			get { return _Sa40StateRule; }
			set
			{
				if (_Sa40StateRule != value)
				{
					_Sa40StateRule = value;
					RaisePropertyChanged("Sa40StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa41.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa41StateRule
		{
			get { return _Sa41StateRule; }
			set
			{
				if (_Sa41StateRule != value)
				{
					_Sa41StateRule = value;
					RaisePropertyChanged("Sa41StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa42.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa42StateRule
		{
			get { return _Sa42StateRule; }
			set
			{
				if (_Sa42StateRule != value)
				{
					_Sa42StateRule = value;
					RaisePropertyChanged("Sa42StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa43.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa43StateRule
		{
			get { return _Sa43StateRule; }
			set
			{
				if (_Sa43StateRule != value)
				{
					_Sa43StateRule = value;
					RaisePropertyChanged("Sa43StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa44.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa44StateRule
		{
			get { return _Sa44StateRule; }
			set
			{
				if (_Sa44StateRule != value)
				{
					_Sa44StateRule = value;
					RaisePropertyChanged("Sa44StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa45.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa45StateRule
		{
			get { return _Sa45StateRule; }
			set
			{
				if (_Sa45StateRule != value)
				{
					_Sa45StateRule = value;
					RaisePropertyChanged("Sa45StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa46.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa46StateRule
		{
			get { return _Sa46StateRule; }
			set
			{
				if (_Sa46StateRule != value)
				{
					_Sa46StateRule = value;
					RaisePropertyChanged("Sa46StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa47.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa47StateRule
		{
			get { return _Sa47StateRule; }
			set
			{
				if (_Sa47StateRule != value)
				{
					_Sa47StateRule = value;
					RaisePropertyChanged("Sa47StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa48.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa48StateRule
		{
			get { return _Sa48StateRule; }
			set
			{
				if (_Sa48StateRule != value)
				{
					_Sa48StateRule = value;
					RaisePropertyChanged("Sa48StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa5.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa5StateRule
		{
			get { return _Sa5StateRule; }
			set
			{
				if (_Sa5StateRule != value)
				{
					_Sa5StateRule = value;
					RaisePropertyChanged("Sa5StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa6.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa6StateRule
		{
			get { return _Sa6StateRule; }
			set
			{
				if (_Sa6StateRule != value)
				{
					_Sa6StateRule = value;
					RaisePropertyChanged("Sa6StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa7.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa7StateRule
		{
			get { return _Sa7StateRule; }
			set
			{
				if (_Sa7StateRule != value)
				{
					_Sa7StateRule = value;
					RaisePropertyChanged("Sa7StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa8.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa8StateRule
		{
			get { return _Sa8StateRule; }
			set
			{
				if (_Sa8StateRule != value)
				{
					_Sa8StateRule = value;
					RaisePropertyChanged("Sa8StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Sa9.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule Sa9StateRule
		{
			get { return _Sa9StateRule; }
			set
			{
				if (_Sa9StateRule != value)
				{
					_Sa9StateRule = value;
					RaisePropertyChanged("Sa9StateRule");
				}
			}
		}

		/// <summary>
		/// Display state for FiltroRep, the join key used by OnSearching; the rule affects only
		/// display, not the join.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FiltroRepStateRule
		{
			get { return _FiltroRepStateRule; }
			set
			{
				if (_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for TabelaRep. Like the others, it raises its notice only when the
		/// assigned rule compares unequal to the stored one.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TabelaRepStateRule
		{
			get { return _TabelaRepStateRule; }
			set
			{
				if (_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
	}
}
