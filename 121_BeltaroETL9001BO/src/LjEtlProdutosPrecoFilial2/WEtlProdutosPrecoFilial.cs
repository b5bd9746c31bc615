/*
 * Defines the W_ETL_PRODUTOS_PRECO_FILIAL entity of the POS9531 model, carrying Produto,
 * CorProduto, Filial, price, promotion and status columns, plus the search and import hooks used
 * when these rows are exported and replicated. Each data property keeps its value in a private
 * field. On a real change it validates the value and raises changing and changed notifications
 * through the Entity base, while a parallel set of VisualStateRule properties raises only a plain
 * property-changed notice. CreateMetaDataMaps ties each data property to its column. OnSearching
 * narrows a query to rows named in the LJ_ETL_REPOSITORIO change log, using the FiltroRep text
 * layout to recover each key, and ReplicationImporting rejects rows whose product is absent from
 * PRODUTOS.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Server.ApplicationServices;
	using System.ComponentModel.DataAnnotations;

	using Beltaro.Tools;
	using Beltaro.Data;
	using SolsaDex.EDM;
	using Beltaro.POS9531.EDM;
	using Beltaro.POS9522.EDM;
	using Beltaro.POS9502.EDM;
	using Beltaro.POS9503.EDM;

	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity","\r\n" +
		"            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;\r\n" +
		"            if (_corProduto == null) _corProduto =  String.Empty;\r\n" +
		"            if (_produto == null) _produto =  String.Empty;")]
	[Serializable()]
	[DataContract(IsReference=false,Name="WEtlProdutosPrecoFilial")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WEtlProdutosPrecoFilial];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_PRODUTOS_PRECO_FILIAL];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationViewAttribute(PrimaryKeys="W_ETL_PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO,W_ETL_PRODUTOS_PRECO_FILIAL.COR_PRODUTO,W_ETL_PRODUTOS_PRECO_FILIAL.ENVIA_LOJA_VAREJO,W_ETL_PRODUTOS_PRECO_FILIAL.INATIVO,W_ETL_PRODUTOS_PRECO_FILIAL.LX_STATUS_REGISTRO,W_ETL_PRODUTOS_PRECO_FILIAL.PRODUTO", IsUpdatable=false,EdmName="Beltaro.POS9531.EDM.POS9531")]
	public class WEtlProdutosPrecoFilial : global::Beltaro.Data.Entity
	{
		#region Primitive Properties
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="CodigoTabPreco", EmitDefaultValue=true)]
		[global::Beltaro.Tools.BeltaroStringLength(2)]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO]")]
		[DisplayAttribute(Name = "Codigo Tab Preco", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		public string CodigoTabPreco
		{
		    // The getter normalizes a missing code to string.Empty and stores that back in the
		    // field. Callers therefore read string.Empty instead of null even on a freshly
		    // constructed object, and a null assigned later is replaced again on the next read.
		    get
		    {
		        // When IsNullOrEmpty reports true, the field is overwritten with string.Empty and
		        // keeps it. This read has a side effect on state, yet it raises neither
		        // RaiseDataMemberChanging nor RaiseDataMemberChanged, so no listener learns of the
		        // replacement.
		        if (_CodigoTabPreco.IsNullOrEmpty())
		{
		_CodigoTabPreco = string.Empty;
		}
		        return _CodigoTabPreco;
		    }
		    // String inequality compares contents. Assigning an equal string, such as "01" over
		    // "01", skips validation and both notifications. Null and string.Empty count as
		    // different, so assigning null over a normalized empty value does run the full
		    // sequence.
		    set
		    {
		        if (_CodigoTabPreco != value)
		        {
					// Validation receives the incoming value while the field still holds the old
					// one, and it runs before any notification or assignment.
					ValidateProperty("CodigoTabPreco", value);
		            // Changing is raised before the assignment and Changed after it. Handlers of
		            // the first still see the old value and handlers of the second see the new
		            // one; reordering these steps would break that pairing for every listener.
		            RaiseDataMemberChanging("CodigoTabPreco");
		            _CodigoTabPreco = value;
		            RaiseDataMemberChanged("CodigoTabPreco");
					
		        }
		    }
		}
		/// <summary>
		/// Starts null and becomes string.Empty on its first read through the getter. Its declared
		/// width is 2 characters (BeltaroStringLength(2), Precision 2:0), and it is one of the four
		/// parts of the FiltroRep text.
		/// </summary>
		private string _CodigoTabPreco;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.COR_PRODUTO")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="CorProduto", EmitDefaultValue=true)]
		[global::Beltaro.Tools.BeltaroStringLength(10)]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.COR_PRODUTO]")]
		[DisplayAttribute(Name = "Cor Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		public string CorProduto
		{
		    get
		    {
		        // Applies the same read-time default as the price table code, so CorProduto, a
		        // declared key column, reads as string.Empty rather than null. The stored
		        // replacement again bypasses the change notifications the setter raises.
		        if (_CorProduto.IsNullOrEmpty())
		{
		_CorProduto = string.Empty;
		}
		        return _CorProduto;
		    }
		    set
		    {
		        // Same content comparison as the other strings: re-setting an identical colour
		        // code is a no-op with no validation and no events.
		        if (_CorProduto != value)
		        {
					ValidateProperty("CorProduto", value);
		            RaiseDataMemberChanging("CorProduto");
		            _CorProduto = value;
		            RaiseDataMemberChanged("CorProduto");
					
		        }
		    }
		}
		/// <summary>
		/// Declared width is 10 characters. In the FiltroRep layout this value fills characters 34
		/// to 43, which is where OnSearching slices it back out of the change-log filter text.
		/// </summary>
		private string _CorProduto;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.DATA_PARA_TRANSFERENCIA")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.DATA_PARA_TRANSFERENCIA]")]
		[DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public Nullable<global::System.DateTime> DataParaTransferencia
		{
		    get
		    {
		        return _DataParaTransferencia;
		    }
		    // Nullable DateTime inequality compares ticks only. Two values at the same instant but
		    // with different DateTimeKind count as equal and raise nothing, while moving from null
		    // to a value, or from a value to null, always counts as a change.
		    set
		    {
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
		/// Null until set, and the column is flagged nullable. It is shown with the short date
		/// format d, so a time-of-day change still raises notifications even though that display
		/// would not show it.
		/// </summary>
		private Nullable<global::System.DateTime> _DataParaTransferencia;
		
				/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.ENVIA_LOJA_VAREJO")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="EnviaLojaVarejo", EmitDefaultValue=true)]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.ENVIA_LOJA_VAREJO]")]
		[DisplayAttribute(Name = "Envia Loja Varejo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		public bool EnviaLojaVarejo
		{
		    get
		    {
		        return _EnviaLojaVarejo;
		    }
		    // A bool field starts false, so assigning false on a new object is not a change and
		    // raises no notifications.
		    set
		    {
		        if (_EnviaLojaVarejo != value)
		        {
					ValidateProperty("EnviaLojaVarejo", value);
		            RaiseDataMemberChanging("EnviaLojaVarejo");
		            _EnviaLojaVarejo = value;
		            RaiseDataMemberChanged("EnviaLojaVarejo");
					
		        }
		    }
		}
		/// <summary>
		/// Defaults to false. It carries [Key], appears in the class's list of primary key columns,
		/// and is shown as a CheckBox.
		/// </summary>
		private bool _EnviaLojaVarejo;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.FATOR_PRECO_BASE")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="FatorPrecoBase", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.FATOR_PRECO_BASE]")]
		[DisplayAttribute(Name = "Fator Preco Base", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public Nullable<decimal> FatorPrecoBase
		{
		    get
		    {
		        return _FatorPrecoBase;
		    }
		    // Nullable decimal inequality compares numeric value, not scale. Changing 1.5m to
		    // 1.50000m raises nothing even though the stored digits differ, and null versus 0m
		    // counts as a change.
		    set
		    {
		        if (_FatorPrecoBase != value)
		        {
					ValidateProperty("FatorPrecoBase", value);
		            RaiseDataMemberChanging("FatorPrecoBase");
		            _FatorPrecoBase = value;
		            RaiseDataMemberChanged("FatorPrecoBase");
					
		        }
		    }
		}
		/// <summary>
		/// Precision 8:5 with format N5 allows up to 3 integer digits and 5 decimals, for example
		/// 123.45678; null is allowed.
		/// </summary>
		private Nullable<decimal> _FatorPrecoBase;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.FILIAL")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="Filial", EmitDefaultValue=true)]
		[global::Beltaro.Tools.BeltaroStringLength(25)]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.FILIAL]")]
		[DisplayAttribute(Name = "Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public string Filial
		{
		    // Unlike the key string properties, this getter returns the field as is, so an unset
		    // Filial reads as null.
		    get
		    {
		        return _Filial;
		    }
		    set
		    {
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
		/// Declared width is 25. Filial is not among the declared keys, yet it is one of the four
		/// fields in FiltroRep and in the OnSearching join, where it fills characters 54 to 78 of
		/// the filter text.
		/// </summary>
		private string _Filial;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.FIM_PROMOCAO")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="FimPromocao", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.FIM_PROMOCAO]")]
		[DisplayAttribute(Name = "Fim Promocao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public Nullable<global::System.DateTime> FimPromocao
		{
		    get
		    {
		        return _FimPromocao;
		    }
		    // A change only of DateTimeKind at the same instant is not treated as a change, as
		    // with the other date properties.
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
		/// Null means no end value. Format d shows only the date part, but the stored value and the
		/// change test keep the full time.
		/// </summary>
		private Nullable<global::System.DateTime> _FimPromocao;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.INATIVO")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="Inativo", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.INATIVO]")]
		[DisplayAttribute(Name = "Inativo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		public bool Inativo
		{
		    get
		    {
		        return _Inativo;
		    }
		    // Re-assigning the current value raises nothing. A real flip validates and notifies
		    // like any other data member, even though this column is part of the declared key.
		    set
		    {
		        if (_Inativo != value)
		        {
					ValidateProperty("Inativo", value);
		            RaiseDataMemberChanging("Inativo");
		            _Inativo = value;
		            RaiseDataMemberChanged("Inativo");
					
		        }
		    }
		}
		/// <summary>
		/// Defaults to false. It is part of the declared key and is one of the five columns
		/// CreateMetaDataMaps flags with IsKey.
		/// </summary>
		private bool _Inativo;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.INICIO_PROMOCAO")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="InicioPromocao", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.INICIO_PROMOCAO]")]
		[DisplayAttribute(Name = "Inicio Promocao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public Nullable<global::System.DateTime> InicioPromocao
		{
		    get
		    {
		        return _InicioPromocao;
		    }
		    // Same tick-based comparison as FimPromocao, so the two promotion dates react
		    // identically to assignments.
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
		/// Null until set. Format d shows only the date, but the full DateTime is kept and
		/// compared.
		/// </summary>
		private Nullable<global::System.DateTime> _InicioPromocao;
		
				/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.LX_HASH")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="LxHash", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.LX_HASH]")]
		[DisplayAttribute(Name = "Lx Hash", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public byte[] LxHash
		{
		    get
		    {
		        return _LxHash;
		    }
		    set
		    {
		        // byte[] inequality compares references. Assigning a new array holding the same
		        // bytes still validates and raises both notifications, while editing bytes inside
		        // the current array raises nothing because the reference does not change.
		        if (_LxHash != value)
		        {
					ValidateProperty("LxHash", value);
		            RaiseDataMemberChanging("LxHash");
		            _LxHash = value;
		            RaiseDataMemberChanged("LxHash");
					
		        }
		    }
		}
		/// <summary>
		/// Holds the caller's array reference directly, since the setter assigns it without
		/// copying. Later edits to that array show through this property without any notification.
		/// </summary>
		private byte[] _LxHash;
		
				/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.LX_STATUS_REGISTRO")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="LxStatusRegistro", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.LX_STATUS_REGISTRO]")]
		[DisplayAttribute(Name = "Lx Status Registro", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		public int LxStatusRegistro
		{
		    get
		    {
		        return _LxStatusRegistro;
		    }
		    set
		    {
		        // Plain int comparison, so setting the same number again is a no-op.
		        if (_LxStatusRegistro != value)
		        {
					ValidateProperty("LxStatusRegistro", value);
		            RaiseDataMemberChanging("LxStatusRegistro");
		            _LxStatusRegistro = value;
		            RaiseDataMemberChanged("LxStatusRegistro");
					
		        }
		    }
		}
		/// <summary>
		/// Stays 0 until OnAfterAdd assigns a value in the range 0 to 2147483647. It is required,
		/// part of the declared key, and flagged IsKey in CreateMetaDataMaps.
		/// </summary>
		private int _LxStatusRegistro;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.MARK_UP_PREVISTO")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="MarkUpPrevisto", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.MARK_UP_PREVISTO]")]
		[DisplayAttribute(Name = "Mark Up Previsto", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public Nullable<decimal> MarkUpPrevisto
		{
		    get
		    {
		        return _MarkUpPrevisto;
		    }
		    set
		    {
		        // A change of scale alone, such as 10m to 10.00m, is not seen as a change.
		        if (_MarkUpPrevisto != value)
		        {
					ValidateProperty("MarkUpPrevisto", value);
		            RaiseDataMemberChanging("MarkUpPrevisto");
		            _MarkUpPrevisto = value;
		            RaiseDataMemberChanged("MarkUpPrevisto");
					
		        }
		    }
		}
		/// <summary>
		/// Precision 6:2 with format N2 allows up to 4 integer digits and 2 decimals, for example
		/// 1234.56; null is allowed.
		/// </summary>
		private Nullable<decimal> _MarkUpPrevisto;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO1")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PrecoLiquido1", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO1]")]
		[DisplayAttribute(Name = "Preco Liquido1", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public Nullable<decimal> PrecoLiquido1
		{
		    get
		    {
		        return _PrecoLiquido1;
		    }
		    set
		    {
		        // Each of the four net price setters raises notifications only under its own name,
		        // so a listener for PrecoLiquido1 is not told about PrecoLiquido2 to
		        // PrecoLiquido4.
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
		/// Precision 14:2 with format N2, shared by all four PrecoLiquido fields and all four Preco
		/// fields, allows up to 12 integer digits and 2 decimals, for example 999999999999.99.
		/// </summary>
		private Nullable<decimal> _PrecoLiquido1;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO2")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PrecoLiquido2", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO2]")]
		[DisplayAttribute(Name = "Preco Liquido2", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public Nullable<decimal> PrecoLiquido2
		{
		    get
		    {
		        return _PrecoLiquido2;
		    }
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
		/// Same 14:2 shape as PrecoLiquido1, mapped to PRECO_LIQUIDO2.
		/// </summary>
		private Nullable<decimal> _PrecoLiquido2;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO3")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PrecoLiquido3", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO3]")]
		[DisplayAttribute(Name = "Preco Liquido3", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public Nullable<decimal> PrecoLiquido3
		{
		    get
		    {
		        return _PrecoLiquido3;
		    }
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
		/// Same 14:2 shape as PrecoLiquido1, mapped to PRECO_LIQUIDO3.
		/// </summary>
		private Nullable<decimal> _PrecoLiquido3;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO4")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PrecoLiquido4", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO4]")]
		[DisplayAttribute(Name = "Preco Liquido4", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public Nullable<decimal> PrecoLiquido4
		{
		    get
		    {
		        return _PrecoLiquido4;
		    }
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
		/// Same 14:2 shape as PrecoLiquido1, mapped to PRECO_LIQUIDO4.
		/// </summary>
		private Nullable<decimal> _PrecoLiquido4;
		
			/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.PRECO1")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="Preco1", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.PRECO1]")]
		[DisplayAttribute(Name = "Preco1", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public Nullable<decimal> Preco1
		{
		    get
		    {
		        return _Preco1;
		    }
		    set
		    {
		        // Decimal comparison by value means 25m and 25.00m are equal here, so re-saving a
		        // price with extra trailing zeros raises no events.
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
		/// Same 14:2, N2 shape as the PrecoLiquido fields, mapped to PRECO1.
		/// </summary>
		private Nullable<decimal> _Preco1;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.PRECO2")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="Preco2", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.PRECO2]")]
		[DisplayAttribute(Name = "Preco2", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public Nullable<decimal> Preco2
		{
		    get
		    {
		        return _Preco2;
		    }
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
		/// Same shape, mapped to PRECO2.
		/// </summary>
		private Nullable<decimal> _Preco2;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.PRECO3")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="Preco3", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.PRECO3]")]
		[DisplayAttribute(Name = "Preco3", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public Nullable<decimal> Preco3
		{
		    get
		    {
		        return _Preco3;
		    }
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
		/// Same shape, mapped to PRECO3.
		/// </summary>
		private Nullable<decimal> _Preco3;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.PRECO4")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="Preco4", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.PRECO4]")]
		[DisplayAttribute(Name = "Preco4", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public Nullable<decimal> Preco4
		{
		    get
		    {
		        return _Preco4;
		    }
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
		/// Same shape, mapped to PRECO4.
		/// </summary>
		private Nullable<decimal> _Preco4;
		
					/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.PRODUTO")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="Produto", EmitDefaultValue=true)]
		[global::Beltaro.Tools.BeltaroStringLength(12)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.PRODUTO]")]
		[DisplayAttribute(Name = "Produto", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		public string Produto
		{
		    get
		    {
		        // Applies the same read-time default as the other key strings, so the value
		        // ReplicationImporting reads by name from a record of this type is string.Empty
		        // rather than null when unset.
		        if (_Produto.IsNullOrEmpty())
		{
		_Produto = string.Empty;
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
		/// Declared width is 12. In the FiltroRep layout it fills characters 90 to 101, and
		/// ReplicationImporting uses it to look up the matching PRODUTOS row.
		/// </summary>
		private string _Produto;
		
			/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.PROMOCAO_DESCONTO")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="PromocaoDesconto", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.PROMOCAO_DESCONTO]")]
		[DisplayAttribute(Name = "Promocao Desconto", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public Nullable<decimal> PromocaoDesconto
		{
		    get
		    {
		        return _PromocaoDesconto;
		    }
		    set
		    {
		        // Value comparison on the nullable decimal means only a numeric change, or a move
		        // to or from null, triggers validation and events.
		        if (_PromocaoDesconto != value)
		        {
					ValidateProperty("PromocaoDesconto", value);
		            RaiseDataMemberChanging("PromocaoDesconto");
		            _PromocaoDesconto = value;
		            RaiseDataMemberChanged("PromocaoDesconto");
					
		        }
		    }
		}
		/// <summary>
		/// Precision 13:10 with format N10 allows 3 integer digits and 10 decimals, for example
		/// 0.1234567890.
		/// </summary>
		private Nullable<decimal> _PromocaoDesconto;
		
				/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.REDE_LOJAS")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="RedeLojas", EmitDefaultValue=true)]
		[global::Beltaro.Tools.BeltaroStringLength(6)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.REDE_LOJAS]")]
		[DisplayAttribute(Name = "Rede Lojas", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public string RedeLojas
		{
		    get
		    {
		        // No empty-string default here, so an unset RedeLojas reads as null.
		        return _RedeLojas;
		    }
		    set
		    {
		        if (_RedeLojas != value)
		        {
					ValidateProperty("RedeLojas", value);
		            RaiseDataMemberChanging("RedeLojas");
		            _RedeLojas = value;
		            RaiseDataMemberChanged("RedeLojas");
					
		        }
		    }
		}
		/// <summary>
		/// Declared width is 6 and the column is nullable.
		/// </summary>
		private string _RedeLojas;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="W_ETL_PRODUTOS_PRECO_FILIAL.TIPO_STATUS_PRODUTO")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="TipoStatusProduto", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PRODUTOS_PRECO_FILIAL.TIPO_STATUS_PRODUTO]")]
		[DisplayAttribute(Name = "Tipo Status Produto", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public Nullable<int> TipoStatusProduto
		{
		    get
		    {
		        return _TipoStatusProduto;
		    }
		    set
		    {
		        // Nullable int comparison treats null and 0 as different, so setting 0 over null
		        // does validate and notify.
		        if (_TipoStatusProduto != value)
		        {
					ValidateProperty("TipoStatusProduto", value);
		            RaiseDataMemberChanging("TipoStatusProduto");
		            _TipoStatusProduto = value;
		            RaiseDataMemberChanged("TipoStatusProduto");
					
		        }
		    }
		}
		/// <summary>
		/// Null until set. The column allows nulls and is mapped to TIPO_STATUS_PRODUTO.
		/// </summary>
		private Nullable<int> _TipoStatusProduto;
		#endregion
		
		#region StateRules
		/// <summary>
		/// Each StateRule property holds a VisualStateRule that is excluded from XmlSerializer and
		/// DataContract serialization. Changing one raises RaisePropertyChanged under the
		/// property's own name and skips ValidateProperty and the data-member change events.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule CodigoTabPrecoStateRule
		{
		    get
		    {
		        return _CodigoTabPrecoStateRule;
		    }
		    set
		    {
		        if (_CodigoTabPrecoStateRule != value)
		        {
		            _CodigoTabPrecoStateRule = value;
		            RaisePropertyChanged("CodigoTabPrecoStateRule");
		        }
		    }
		}
		/// <summary>
		/// Starts null, and only assigning a different rule raises the notification.
		/// </summary>
		private global::Beltaro.Tools.VisualStateRule _CodigoTabPrecoStateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule CorProdutoStateRule
		{
		    get
		    {
		        return _CorProdutoStateRule;
		    }
		    set
		    {
		        if (_CorProdutoStateRule != value)
		        {
		            _CorProdutoStateRule = value;
		            RaisePropertyChanged("CorProdutoStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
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
		            RaisePropertyChanged("DataParaTransferenciaStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule EnviaLojaVarejoStateRule
		{
		    get
		    {
		        return _EnviaLojaVarejoStateRule;
		    }
		    set
		    {
		        if (_EnviaLojaVarejoStateRule != value)
		        {
		            _EnviaLojaVarejoStateRule = value;
		            RaisePropertyChanged("EnviaLojaVarejoStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _EnviaLojaVarejoStateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule FatorPrecoBaseStateRule
		{
		    get
		    {
		        return _FatorPrecoBaseStateRule;
		    }
		    set
		    {
		        if (_FatorPrecoBaseStateRule != value)
		        {
		            _FatorPrecoBaseStateRule = value;
		            RaisePropertyChanged("FatorPrecoBaseStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _FatorPrecoBaseStateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule FilialStateRule
		{
		    get
		    {
		        return _FilialStateRule;
		    }
		    set
		    {
		        if (_FilialStateRule != value)
		        {
		            _FilialStateRule = value;
		            RaisePropertyChanged("FilialStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _FilialStateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule FimPromocaoStateRule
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
		            RaisePropertyChanged("FimPromocaoStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _FimPromocaoStateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule InativoStateRule
		{
		    get
		    {
		        return _InativoStateRule;
		    }
		    set
		    {
		        if (_InativoStateRule != value)
		        {
		            _InativoStateRule = value;
		            RaisePropertyChanged("InativoStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _InativoStateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule InicioPromocaoStateRule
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
		            RaisePropertyChanged("InicioPromocaoStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _InicioPromocaoStateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule LxHashStateRule
		{
		    get
		    {
		        return _LxHashStateRule;
		    }
		    set
		    {
		        if (_LxHashStateRule != value)
		        {
		            _LxHashStateRule = value;
		            RaisePropertyChanged("LxHashStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _LxHashStateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule LxStatusRegistroStateRule
		{
		    get
		    {
		        return _LxStatusRegistroStateRule;
		    }
		    set
		    {
		        if (_LxStatusRegistroStateRule != value)
		        {
		            _LxStatusRegistroStateRule = value;
		            RaisePropertyChanged("LxStatusRegistroStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _LxStatusRegistroStateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule MarkUpPrevistoStateRule
		{
		    get
		    {
		        return _MarkUpPrevistoStateRule;
		    }
		    set
		    {
		        if (_MarkUpPrevistoStateRule != value)
		        {
		            _MarkUpPrevistoStateRule = value;
		            RaisePropertyChanged("MarkUpPrevistoStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _MarkUpPrevistoStateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule PrecoLiquido1StateRule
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
		            RaisePropertyChanged("PrecoLiquido1StateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _PrecoLiquido1StateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule PrecoLiquido2StateRule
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
		            RaisePropertyChanged("PrecoLiquido2StateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _PrecoLiquido2StateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule PrecoLiquido3StateRule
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
		            RaisePropertyChanged("PrecoLiquido3StateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _PrecoLiquido3StateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule PrecoLiquido4StateRule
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
		            RaisePropertyChanged("PrecoLiquido4StateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _PrecoLiquido4StateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule Preco1StateRule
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
		            RaisePropertyChanged("Preco1StateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _Preco1StateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule Preco2StateRule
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
		            RaisePropertyChanged("Preco2StateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _Preco2StateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule Preco3StateRule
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
		            RaisePropertyChanged("Preco3StateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _Preco3StateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule Preco4StateRule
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
		            RaisePropertyChanged("Preco4StateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _Preco4StateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule ProdutoStateRule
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
		            RaisePropertyChanged("ProdutoStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _ProdutoStateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule PromocaoDescontoStateRule
		{
		    get
		    {
		        return _PromocaoDescontoStateRule;
		    }
		    set
		    {
		        if (_PromocaoDescontoStateRule != value)
		        {
		            _PromocaoDescontoStateRule = value;
		            RaisePropertyChanged("PromocaoDescontoStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _PromocaoDescontoStateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule RedeLojasStateRule
		{
		    get
		    {
		        return _RedeLojasStateRule;
		    }
		    set
		    {
		        if (_RedeLojasStateRule != value)
		        {
		            _RedeLojasStateRule = value;
		            RaisePropertyChanged("RedeLojasStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _RedeLojasStateRule;
		
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule TipoStatusProdutoStateRule
		{
		    get
		    {
		        return _TipoStatusProdutoStateRule;
		    }
		    set
		    {
		        if (_TipoStatusProdutoStateRule != value)
		        {
		            _TipoStatusProdutoStateRule = value;
		            RaisePropertyChanged("TipoStatusProdutoStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _TipoStatusProdutoStateRule;
		
		/// <summary>
		/// Besides the 24 data-property rules, rules also exist for FiltroRep and TabelaRep, making
		/// 26 StateRule properties in all.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule FiltroRepStateRule
		{
		    get
		    {
		        return _FiltroRepStateRule;
		    }
		    set
		    {
		        if (_FiltroRepStateRule != value)
		        {
		            _FiltroRepStateRule = value;
		            RaisePropertyChanged("FiltroRepStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
		
		/// <summary>
		/// Rule for TabelaRep, handled the same way as the other state rules.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		public global::Beltaro.Tools.VisualStateRule TabelaRepStateRule
		{
		    get
		    {
		        return _TabelaRepStateRule;
		    }
		    set
		    {
		        if (_TabelaRepStateRule != value)
		        {
		            _TabelaRepStateRule = value;
		            RaisePropertyChanged("TabelaRepStateRule");
		        }
		    }
		}
		private global::Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
		#endregion
		
		/// <summary>
		/// The EdmKey describes the text
		/// CODIGO_TAB_PRECO=&lt;code&gt;{#}COR_PRODUTO=&lt;colour&gt;{#}FILIAL=&lt;filial&gt;{#}PRODUTO=&lt;product&gt;.
		/// With full-width parts, 'CODIGO_TAB_PRECO=' is 17 characters; adding 2 for the code and
		/// 15 for '{#}COR_PRODUTO=' gives 34; adding 10 and 10 for '{#}FILIAL=' gives 54; adding 25
		/// and 11 for '{#}PRODUTO=' gives 90. Those are the offsets OnSearching slices.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="\"CODIGO_TAB_PRECO=\" + W_ETL_PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO + \"{#}COR_PRODUTO=\" + W_ETL_PRODUTOS_PRECO_FILIAL.COR_PRODUTO + \"{#}FILIAL=\" + W_ETL_PRODUTOS_PRECO_FILIAL.FILIAL + \"{#}PRODUTO=\" + W_ETL_PRODUTOS_PRECO_FILIAL.PRODUTO")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="FiltroRep",EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_TAB_PRECO=' + W_ETL_PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO + '{#}COR_PRODUTO=' + W_ETL_PRODUTOS_PRECO_FILIAL.COR_PRODUTO + '{#}FILIAL=' + W_ETL_PRODUTOS_PRECO_FILIAL.FILIAL + '{#}PRODUTO=' + W_ETL_PRODUTOS_PRECO_FILIAL.PRODUTO]")]
		public string FiltroRep
		{
			// No empty-string default is applied, so an unset FiltroRep reads as null even though
			// it carries BeltaroRequired.
			get
			{
				return this._FiltroRep;
			}
			set
			{
				if(this._FiltroRep != value)
				{
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		/// <summary>
		/// Has no entry in CreateMetaDataMaps; its only column description is the expression in its
		/// EdmKey.
		/// </summary>
		private string _FiltroRep;
		
		/// <summary>
		/// The EdmKey is the constant 'PRODUTOS_PRECO_FILIAL', the same table name OnSearching
		/// filters on in LJ_ETL_REPOSITORIO.TABELA and ReplicationImporting names in its error
		/// message.
		/// </summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="\"PRODUTOS_PRECO_FILIAL\"")]
		[global::System.Xml.Serialization.XmlAttributeAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="TabelaRep",EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_PRECO_FILIAL']")]
		public string TabelaRep
		{
			get
			{
				return this._TabelaRep;
			}
			set
			{
				// Follows the full data-member sequence (validate, changing, assign, changed),
				// like the mapped columns.
				if(this._TabelaRep != value)
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		/// <summary>
		/// Not mapped in CreateMetaDataMaps, and null until set.
		/// </summary>
		private string _TabelaRep;
		
		#region WEtlProdutosPrecoFilial
		/// <summary>
		/// Extends the base list rather than replacing it. It looks for an entry named
		/// POS9531.W_ETL_PRODUTOS_PRECO_FILIAL, creates one only when the base supplied none, then
		/// appends this class's property maps to whichever entry it ended up with. The base entries
		/// are returned alongside it.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
			
			// If several entries share the qualified name, only the first receives the maps added
			// below.
			EdmEntityMetaData metadata = list.Where(e => e.QualifiedEntitySetName == "POS9531.W_ETL_PRODUTOS_PRECO_FILIAL").FirstOrDefault();
			
			if(metadata == null){
				// A new entry is bound to the model's W_ETL_PRODUTOS_PRECO_FILIAL type, with
				// CheckExistence set to false.
				metadata = new EdmEntityMetaData {
					EdmEntityType = typeof (global::Beltaro.POS9531.EDM.W_ETL_PRODUTOS_PRECO_FILIAL),
					QualifiedEntitySetName = "POS9531.W_ETL_PRODUTOS_PRECO_FILIAL",
					CheckExistence = false,
				};
				
				// The entry is added to the list before its maps are filled. This works because
				// the list holds the same object that the later Add calls modify.
				list.Add(metadata);
			}
			
			// W_ETL_PRODUTOS_PRECO_FILIAL
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Filial",Target="FILIAL",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			// Each map pairs a property name (Source) with a column (Target). The 24 maps cover
			// every data property, while FiltroRep, TabelaRep and the StateRule properties get
			// none.
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Preco1",Target="PRECO1",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Preco2",Target="PRECO2",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Preco3",Target="PRECO3",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Preco4",Target="PRECO4",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			// IsKey true with an empty TargetKeyName marks a key column. Five maps carry it:
			// Inativo, Produto, CorProduto, CodigoTabPreco and LxStatusRegistro.
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Inativo",Target="INATIVO",TargetKeyName="",IsKey=true,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="LxHash",Target="LX_HASH",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="Produto",Target="PRODUTO",TargetKeyName="",IsKey=true,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="RedeLojas",Target="REDE_LOJAS",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="CorProduto",Target="COR_PRODUTO",TargetKeyName="",IsKey=true,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="FimPromocao",Target="FIM_PROMOCAO",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="PrecoLiquido1",Target="PRECO_LIQUIDO1",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="PrecoLiquido2",Target="PRECO_LIQUIDO2",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="PrecoLiquido3",Target="PRECO_LIQUIDO3",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="PrecoLiquido4",Target="PRECO_LIQUIDO4",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="InicioPromocao",Target="INICIO_PROMOCAO",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			// Key column for the price table code, matching the [Key] on CodigoTabPreco.
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="CodigoTabPreco",Target="CODIGO_TAB_PRECO",TargetKeyName="",IsKey=true,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="FatorPrecoBase",Target="FATOR_PRECO_BASE",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="MarkUpPrevisto",Target="MARK_UP_PREVISTO",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="EnviaLojaVarejo",Target="ENVIA_LOJA_VAREJO",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="PromocaoDesconto",Target="PROMOCAO_DESCONTO",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			// Key column whose value comes from OnAfterAdd on new records.
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="LxStatusRegistro",Target="LX_STATUS_REGISTRO",TargetKeyName="",IsKey=true,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="TipoStatusProduto",Target="TIPO_STATUS_PRODUTO",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			metadata.PropertiesMap.Add(new EdmEntityPropertydMap{Source="DataParaTransferencia",Target="DATA_PARA_TRANSFERENCIA",IsKey=false,IsFK=false,QualifiedEntitySetName="POS9531.W_ETL_PRODUTOS_PRECO_FILIAL", RelationPropertyName = "W_ETL_PRODUTOS_PRECO_FILIAL"});
			// The same list object received from the base is returned, now holding this class's
			// entry as well.
			return list;
		}
		#endregion
		
			
		/// <summary>
		/// Passes the event straight to the base implementation and adds no handling of its own, so
		/// property-change behaviour is entirely the Entity base's.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
		    base.OnPropertyChanged(e);
		}
		
		/// <summary>
		/// For example, if the first four Guid bytes read as -5 (0xFFFFFFFB), ANDing with
		/// int.MaxValue (0x7FFFFFFF) gives 2147483643, while a reading such as 42 passes through
		/// unchanged. The result lies in 0 to 2147483647, and 0 itself can occur.
		/// </summary>
		public void OnAfterAdd()
		{
			// Gives a new record a status value taken from the first four bytes of a new Guid,
			// made non-negative by masking off the sign bit. The value varies per record, and
			// it is part of the declared key.
			LxStatusRegistro = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		
		public void OnBeforeDelete()
		{
		}
		
		/// <summary>
		/// The getter returns null on every call, so any caller gets no business context from this
		/// entity.
		/// </summary>
		[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public global::Beltaro.Tools.IBusinessContextControl BusinessControl
		{
		    get
		    {
		        return null;
		    }
		}
		
		#region Extensibility Method Definitions
			
		/// <summary>
		/// Receives the query by reference and replaces it only during an incremental export. With
		/// no 'Exporting' entry, or a null searchList, the query is left as passed. An entry with
		/// CARGA true also leaves it untouched, so a full load reads every row. An entry with CARGA
		/// false swaps in the change-log join. The noAssociations argument is not read.
		/// </summary>
		public static void OnSearching(ref global::System.Linq.IQueryable<WEtlProdutosPrecoFilial> searchDefinition, 
			bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
		{
			// The query's Context value is cast with 'as', which yields null when it is not an
			// ExtendedPOS9531. The context is used only in the incremental branch.
			var ctx = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
			// The null-conditional operator turns a null searchList into a null exportSearch
			// instead of throwing. When several 'Exporting' entries exist, only the first is used.
			var exportSearch = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			
			// These defaults stand when no export entry exists, and neither is read on that path.
			bool carga = false;
			int paginacaoTake = 0;
			
			if(!exportSearch.IsNullOrEmpty())
			{
				// A true CARGA marks a full load and makes the incremental filter below be
				// skipped.
				carga = exportSearch.GetExpressionValue<bool>("CARGA");
				// Used as the Take count on grouped log keys. A value of 0 gives Take(0), so no
				// keys are produced and the join returns an empty page.
				paginacaoTake = exportSearch.GetExpressionValue<int>("PAGINACAO_TAKE");
			}
			
			// The filter applies only when an export entry exists and CARGA is false.
			if(!exportSearch.IsNullOrEmpty() && !carga)
			{
				// DATA_HORA_CRIACAO is an inclusive upper bound on log entries (compared with <=),
				// and VERSAO must match exactly.
				var dtHrLeituraRepositorio = exportSearch.GetExpressionValue<DateTime>("DATA_HORA_CRIACAO");
				var versao = exportSearch.GetExpressionValue<string>("VERSAO");
				
				// For an incremental export, only rows named in the change log are kept. The log
				// is filtered to this table, to entries created up to the read timestamp, and to
				// the requested version. Grouping by key folds repeated log entries
				// for the same record into one. The page is applied to those grouped keys, not to
				// the final rows.
				searchDefinition = (from entity0 in searchDefinition
				join entity1 in (from entityA0 in ctx.LJ_ETL_REPOSITORIO
				where entityA0.TABELA == "PRODUTOS_PRECO_FILIAL" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao
				orderby entityA0.ID
				group entityA0 by new 
					{
					// Each key part is cut from FILTRO at the offsets of the FiltroRep layout: 17
					// for the 2-character code, 34 for the 10-character colour, 54 for the
					// 25-character Filial and 90 for the 12-character product. The slices line up
					// only when FILTRO holds every part at its full width.
					CODIGO_TAB_PRECO = entityA0.FILTRO.Substring(17, 2),
					COR_PRODUTO = entityA0.FILTRO.Substring(34, 10),
					FILIAL = entityA0.FILTRO.Substring(54, 25),
					PRODUTO = entityA0.FILTRO.Substring(90, 12),
					TabelaRep = entityA0.TABELA,
					}
				into rg0
				select new 
					{
					// TABELA is carried through the projection but is not part of the join
					// condition. The join then needs each sliced value to equal the row's stored
					// CodigoTabPreco, CorProduto, Filial and Produto exactly, including any
					// trailing spaces.
					CODIGO_TAB_PRECO = rg0.Key.CODIGO_TAB_PRECO,
					COR_PRODUTO = rg0.Key.COR_PRODUTO,
					FILIAL = rg0.Key.FILIAL,
					PRODUTO = rg0.Key.PRODUTO,
					TABELA = rg0.Key.TabelaRep
					}).Take(paginacaoTake)
				on new { CODIGO_TAB_PRECO = entity0.CodigoTabPreco, COR_PRODUTO = entity0.CorProduto, FILIAL = entity0.Filial, PRODUTO = entity0.Produto } equals new { CODIGO_TAB_PRECO = entity1.CODIGO_TAB_PRECO, COR_PRODUTO = entity1.COR_PRODUTO, FILIAL = entity1.FILIAL, PRODUTO = entity1.PRODUTO }
				select entity0);
			}
		}
		
		
		/// <summary>
		/// Checks an incoming record before import. It reads Produto from the passed entity, looks
		/// for a PRODUTOS row with the same product, throws DomainException when none exists, and
		/// otherwise returns the same entity object unchanged. The passed entity need not be this
		/// instance, and this object's own fields are not consulted.
		/// </summary>
		public Entity ReplicationImporting(Entity entity)
		{
			// Creates a new ExtendedPOS9531 on every call rather than taking one from the caller.
			var ctx = new ExtendedPOS9531();
			
			// Produto is read by name and cast to string, so a non-string value would make the
			// cast throw InvalidCastException.
			var product = (string)entity.GetPropertyValue("Produto");
			
			// As written, TrimEnd on both sides makes 'ABC   ' match 'ABC' and the comparison
			// ignores letter case. Leading spaces still count, so ' ABC' would not match 'ABC'.
			var processo = ctx.PRODUTOS.FirstOrDefault(it => it.PRODUTO.TrimEnd().Equals(product.TrimEnd(), StringComparison.CurrentCultureIgnoreCase));
			
			// Only existence matters; the found PRODUTOS row itself is not used afterwards.
			if(processo.IsNullOrEmpty())
				throw new DomainException("Impossível atualizar PRODUTOS_PRECO_FILIAL porque PRODUTOS não existe.");
			
			// Returns the same reference it received, with no fields changed.
			return entity;
		}
		
		/// <summary>
		/// Leaves every field at its default: key strings null until first read, bools false,
		/// LxStatusRegistro 0 and all nullable values null.
		/// </summary>
		public WEtlProdutosPrecoFilial(){
		}
		
		#endregion
	}
}
