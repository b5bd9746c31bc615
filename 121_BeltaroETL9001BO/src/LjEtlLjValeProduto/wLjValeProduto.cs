/*
 * Maps rows of the W_ETL_CTB_VALE_PRODUTO view to a serializable entity keyed by ChaveRetaguarda,
 * which its publication attribute marks as not updatable. Each data property follows the same
 * setter pattern: it skips equal values, validates the new value, and raises changing and changed
 * notifications around the write. A parallel set of VisualStateRule properties raises only a plain
 * property-changed notification. CreateMetaDataMaps tells the data layer which view column each
 * data property reads. OnSearching narrows a caller's query during an incremental export by
 * joining it to the LJ_ETL_REPOSITORIO log. That join works because FiltroRep and TabelaRep are
 * computed in the query from four numeric columns and a fixed table name, so they can be compared
 * with the log's FILTRO and TABELA columns.
 */
#region Header file

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

// Entity type added: Entity customization
namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
	// [ EF Entity: [W_ETL_CTB_VALE_PRODUTO]; EF Model: [Beltaro.POS9522.EDM.POS9522]; EF Schema: [POS9522]; Publication View: [POS9522.W_ETL_CTB_VALE_PRODUTO]; Publication Type: [wLjValeProduto]; Group Rule: [] ]
	[BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "W_ETL_CTB_VALE_PRODUTO.CHAVE_RETAGUARDA", EdmName = "Beltaro.POS9522.EDM.POS9522")]
	[InjectClientsideCode("GetIdentity", @"
            if (_chaveRetaguarda == null) _chaveRetaguarda =  String.Empty;")]
	[DataContract(IsReference = false, Name = "wLjValeProduto")]
	[Serializable()]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[wLjValeProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_CTB_VALE_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
	public class wLjValeProduto :  Beltaro.Data.Entity
	{
		#region Property and fields
		
		#region Primitive
		
		/// <summary>
		/// Backing field of the key: the class-level PrimaryKeys names CHAVE_RETAGUARDA, the
		/// property carries [Key], and its metadata map is the only one flagged IsKey. The field
		/// holds null until it is set or first read through the getter, which replaces a value
		/// reported as null or empty with String.Empty.
		/// </summary>
		private string _ChaveRetaguarda;
		/// <summary> Chave Retaguarda | Description: </summary>
		[DataMember(IsRequired = true, Name = "ChaveRetaguarda", EmitDefaultValue = true)]
		[Display(Name = "Chave Retaguarda", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.CHAVE_RETAGUARDA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.CHAVE_RETAGUARDA")]
        [KeyAttribute()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[BeltaroStringLength(40)]
		public string ChaveRetaguarda
		{
			get
			{
                // Normalizes an absent key on read. The class attribute also injects client-side
                // GetIdentity code that sets a null key to String.Empty, so both copies of the
                // entity treat a missing key the same way.
                if (_ChaveRetaguarda.IsNullOrEmpty())
                {
                    // This write bypasses the setter, so ValidateProperty is not called and no
                    // notification is raised; reading the property can change the field silently.
                    // Example: a fresh instance holds null, and after the first read the field
                    // holds String.Empty.
                    _ChaveRetaguarda = String.Empty;
                }
				return _ChaveRetaguarda;
			}
			set
			{
				// Strings compare by value, so assigning equal text is a no-op. The comparison
				// reads the field, not the getter, so a field still holding null differs from an
				// incoming "": on a fresh instance, setting "" validates and raises both
				// notifications even though the getter would already have returned "".
				if (this._ChaveRetaguarda != value)
				{
					// Validation receives the incoming value while the field still holds the old
					// one. It runs before either notification, so whatever ValidateProperty
					// records or throws happens before any listener hears of a change.
					ValidateProperty("ChaveRetaguarda", value);
					// While this notification is raised, the getter still returns the previous
					// key, because the assignment has not happened yet.
					RaiseDataMemberChanging("ChaveRetaguarda");
					this._ChaveRetaguarda = value;
					// Raised after the assignment, so a listener reading ChaveRetaguarda now gets
					// the new value. Every data property below uses the same order: compare,
					// validate, changing, write, changed.
					RaiseDataMemberChanged("ChaveRetaguarda");
				}
			}
		}

		/// <summary>
		/// Optional text of at most 40 characters, a limit stated both by BeltaroStringLength and
		/// by Precision in FunctionalPoint. Unlike the key, its getter returns the field unchanged,
		/// so a row without a value reads as null.
		/// </summary>
		private string _ChequeCartao;
		/// <summary> Cheque Cartao | Description: </summary>
		[DataMember(IsRequired = false, Name = "ChequeCartao", EmitDefaultValue = true)]
		[Display(Name = "Cheque Cartao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.CHEQUE_CARTAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.CHEQUE_CARTAO")]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroStringLength(40)]
		public string ChequeCartao
		{
			// Returns null for an unset value; nothing here substitutes an empty string.
			get
			{
				return _ChequeCartao;
			}
			set
			{
				// Assigning null over null, or the same text again, skips validation and both
				// notifications.
				if (this._ChequeCartao != value)
				{
					ValidateProperty("ChequeCartao", value);
					RaiseDataMemberChanging("ChequeCartao");
					this._ChequeCartao = value;
					RaiseDataMemberChanged("ChequeCartao");
				}
			}
		}

		/// <summary>
		/// Optional text of at most 14 characters. Precision 14:0 in FunctionalPoint and
		/// BeltaroStringLength(14) carry the same limit, so changing one means changing the other
		/// to keep them equal.
		/// </summary>
		private string _CodigoCliente;
		/// <summary> Codigo Cliente | Description: </summary>
		[DataMember(IsRequired = false, Name = "CodigoCliente", EmitDefaultValue = true)]
		[Display(Name = "Codigo Cliente", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.CODIGO_CLIENTE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.CODIGO_CLIENTE")]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroStringLength(14)]
		public string CodigoCliente
		{
			get
			{
				return _CodigoCliente;
			}
			set
			{
				if (this._CodigoCliente != value)
				{
					ValidateProperty("CodigoCliente", value);
					RaiseDataMemberChanging("CodigoCliente");
					this._CodigoCliente = value;
					RaiseDataMemberChanged("CodigoCliente");
				}
			}
		}

		/// <summary>
		/// Optional code of at most 6 characters, separate from the 25-character Filial column.
		/// CreateMetaDataMaps maps each of the two to its own view column.
		/// </summary>
		private string _CodigoFilial;
		/// <summary> Codigo Filial | Description: </summary>
		[DataMember(IsRequired = false, Name = "CodigoFilial", EmitDefaultValue = true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.CODIGO_FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.CODIGO_FILIAL")]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroStringLength(6)]
		public string CodigoFilial
		{
			get
			{
				return _CodigoFilial;
			}
			set
			{
				if (this._CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
		/// Optional date, shown with the short-date format "d" through a DateTimeTextBox. A row
		/// without a transfer date loads as null.
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia;
		/// <summary> Data Para Transferencia | Description: </summary>
		[DataMember(IsRequired = false, Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.DATA_PARA_TRANSFERENCIA")]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// This is a lifted comparison: null equals null, and null differs from any date.
				// Two dates are equal when their Ticks match, because DateTime equality ignores
				// Kind, so setting the same instant with a different Kind raises no notification.
				if (this._DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary>
		/// Optional document text of up to 40 characters, with the same limit as ChequeCartao and
		/// NumeroTitulo.
		/// </summary>
		private string _Documento;
		/// <summary> Documento | Description: </summary>
		[DataMember(IsRequired = false, Name = "Documento", EmitDefaultValue = true)]
		[Display(Name = "Documento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.DOCUMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.DOCUMENTO")]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroStringLength(40)]
		public string Documento
		{
			get
			{
				return _Documento;
			}
			set
			{
				if (this._Documento != value)
				{
					ValidateProperty("Documento", value);
					RaiseDataMemberChanging("Documento");
					this._Documento = value;
					RaiseDataMemberChanged("Documento");
				}
			}
		}

		/// <summary>
		/// Optional date with the same "d" format and nullable comparison as DataParaTransferencia.
		/// </summary>
		private Nullable<DateTime> _Emissao;
		/// <summary> Emissao | Description: </summary>
		[DataMember(IsRequired = false, Name = "Emissao", EmitDefaultValue = true)]
		[Display(Name = "Emissao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.EMISSAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.EMISSAO")]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<DateTime> Emissao
		{
			get
			{
				return _Emissao;
			}
			set
			{
				if (this._Emissao != value)
				{
					ValidateProperty("Emissao", value);
					RaiseDataMemberChanging("Emissao");
					this._Emissao = value;
					RaiseDataMemberChanged("Emissao");
				}
			}
		}

		/// <summary>
		/// Required integer that starts at 0 on a new instance. It is the EMPRESA part of
		/// FiltroRep. It carries OrderBySequence 0; the only non-negative sequences in the entity
		/// are Empresa 0, Lancamento 1, Item 2 and SubItem 3, the same four columns that make up
		/// FiltroRep.
		/// </summary>
		private int _Empresa;
		/// <summary> Empresa | Description: </summary>
		[DataMember(IsRequired = true, Name = "Empresa", EmitDefaultValue = true)]
		[Display(Name = "Empresa", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.EMPRESA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.EMPRESA")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		public int Empresa
		{
			get
			{
				return _Empresa;
			}
			set
			{
				// On a fresh instance the field is already 0, so assigning 0 raises nothing and
				// skips validation.
				if (this._Empresa != value)
				{
					ValidateProperty("Empresa", value);
					RaiseDataMemberChanging("Empresa");
					this._Empresa = value;
					RaiseDataMemberChanged("Empresa");
				}
			}
		}

		/// <summary>
		/// Optional text of up to 25 characters; see CodigoFilial for the 6-character column.
		/// </summary>
		private string _Filial;
		/// <summary> Filial | Description: </summary>
		[DataMember(IsRequired = false, Name = "Filial", EmitDefaultValue = true)]
		[Display(Name = "Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.FILIAL")]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroStringLength(25)]
		public string Filial
		{
			get
			{
				return _Filial;
			}
			set
			{
				if (this._Filial != value)
				{
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					this._Filial = value;
					RaiseDataMemberChanged("Filial");
				}
			}
		}

		/// <summary>
		/// Required integer that forms the ITEM part of FiltroRep, with OrderBySequence 2. A change
		/// here changes the FiltroRep value the export join compares against the log.
		/// </summary>
		private int _Item;
		/// <summary> Item | Description: </summary>
		[DataMember(IsRequired = true, Name = "Item", EmitDefaultValue = true)]
		[Display(Name = "Item", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.ITEM]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.ITEM")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		public int Item
		{
			get
			{
				return _Item;
			}
			set
			{
				if (this._Item != value)
				{
					ValidateProperty("Item", value);
					RaiseDataMemberChanging("Item");
					this._Item = value;
					RaiseDataMemberChanged("Item");
				}
			}
		}

		/// <summary>
		/// Required integer that forms the LANCAMENTO part of FiltroRep, with OrderBySequence 1.
		/// </summary>
		private int _Lancamento;
		/// <summary> Lancamento | Description: </summary>
		[DataMember(IsRequired = true, Name = "Lancamento", EmitDefaultValue = true)]
		[Display(Name = "Lancamento", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.LANCAMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.LANCAMENTO")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		public int Lancamento
		{
			get
			{
				return _Lancamento;
			}
			set
			{
				if (this._Lancamento != value)
				{
					ValidateProperty("Lancamento", value);
					RaiseDataMemberChanging("Lancamento");
					this._Lancamento = value;
					RaiseDataMemberChanged("Lancamento");
				}
			}
		}

		/// <summary>
		/// The only nullable integer in the entity. The lifted != in its setter treats null and 0
		/// as different, so changing 0 to null validates and notifies.
		/// </summary>
		private Nullable<int> _Localidade;
		/// <summary> Localidade | Description: </summary>
		[DataMember(IsRequired = false, Name = "Localidade", EmitDefaultValue = true)]
		[Display(Name = "Localidade", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.LOCALIDADE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.LOCALIDADE")]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<int> Localidade
		{
			get
			{
				return _Localidade;
			}
			set
			{
				if (this._Localidade != value)
				{
					ValidateProperty("Localidade", value);
					RaiseDataMemberChanging("Localidade");
					this._Localidade = value;
					RaiseDataMemberChanged("Localidade");
				}
			}
		}

		/// <summary>
		/// Optional title number text, up to 40 characters.
		/// </summary>
		private string _NumeroTitulo;
		/// <summary> Numero Titulo | Description: </summary>
		[DataMember(IsRequired = false, Name = "NumeroTitulo", EmitDefaultValue = true)]
		[Display(Name = "Numero Titulo", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.NUMERO_TITULO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.NUMERO_TITULO")]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroStringLength(40)]
		public string NumeroTitulo
		{
			get
			{
				return _NumeroTitulo;
			}
			set
			{
				if (this._NumeroTitulo != value)
				{
					ValidateProperty("NumeroTitulo", value);
					RaiseDataMemberChanging("NumeroTitulo");
					this._NumeroTitulo = value;
					RaiseDataMemberChanged("NumeroTitulo");
				}
			}
		}

		/// <summary>
		/// Required 16-bit value that forms the SUB_ITEM part of FiltroRep, with OrderBySequence 3.
		/// A short holds -32768 through 32767.
		/// </summary>
		private short _SubItem;
		/// <summary> Sub Item | Description: </summary>
		[DataMember(IsRequired = true, Name = "SubItem", EmitDefaultValue = true)]
		[Display(Name = "Sub Item", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[3];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.SUB_ITEM]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.SUB_ITEM")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		public short SubItem
		{
			get
			{
				return _SubItem;
			}
			set
			{
				if (this._SubItem != value)
				{
					ValidateProperty("SubItem", value);
					RaiseDataMemberChanging("SubItem");
					this._SubItem = value;
					RaiseDataMemberChanged("SubItem");
				}
			}
		}

		/// <summary>
		/// Amount with two decimal places (Precision 14:2, format N2). Its Display Order is 16,
		/// while ValorEmAberto, declared after it, has 15, so anything that orders fields by
		/// Display Order lists ValorEmAberto first.
		/// </summary>
		private Nullable<decimal> _ValorOriginal;
		/// <summary> Valor Original | Description: </summary>
		[DataMember(IsRequired = false, Name = "ValorOriginal", EmitDefaultValue = true)]
		[Display(Name = "Valor Original", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.VALOR_ORIGINAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.VALOR_ORIGINAL")]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<decimal> ValorOriginal
		{
			get
			{
				return _ValorOriginal;
			}
			set
			{
				// Decimal equality is numeric and ignores scale. Changing 10.5m to 10.50m counts
				// as no change, so the field keeps 10.5 and nothing is raised.
				if (this._ValorOriginal != value)
				{
					ValidateProperty("ValorOriginal", value);
					RaiseDataMemberChanging("ValorOriginal");
					this._ValorOriginal = value;
					RaiseDataMemberChanged("ValorOriginal");
				}
			}
		}

		/// <summary>
		/// Same precision, format and nullable handling as ValorOriginal; see that field for the
		/// Display Order swap.
		/// </summary>
		private Nullable<decimal> _ValorEmAberto;
		/// <summary> Valor Em Aberto | Description: </summary>
		[DataMember(IsRequired = false, Name = "ValorEmAberto", EmitDefaultValue = true)]
		[Display(Name = "Valor Em Aberto", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.VALOR_EM_ABERTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.VALOR_EM_ABERTO")]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<decimal> ValorEmAberto
		{
			get
			{
				return _ValorEmAberto;
			}
			set
			{
				if (this._ValorEmAberto != value)
				{
					ValidateProperty("ValorEmAberto", value);
					RaiseDataMemberChanging("ValorEmAberto");
					this._ValorEmAberto = value;
					RaiseDataMemberChanged("ValorEmAberto");
				}
			}
		}

		/// <summary>
		/// Optional due date with the same "d" format and nullable comparison as the other two
		/// dates.
		/// </summary>
		private Nullable<DateTime> _Vencimento;
		/// <summary> Vencimento | Description: </summary>
		[DataMember(IsRequired = false, Name = "Vencimento", EmitDefaultValue = true)]
		[Display(Name = "Vencimento", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_VALE_PRODUTO.VENCIMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_CTB_VALE_PRODUTO.VENCIMENTO")]
		[RoundtripOriginal()]
		[Editable(true)]
		public Nullable<DateTime> Vencimento
		{
			get
			{
				return _Vencimento;
			}
			set
			{
				if (this._Vencimento != value)
				{
					ValidateProperty("Vencimento", value);
					RaiseDataMemberChanging("Vencimento");
					this._Vencimento = value;
					RaiseDataMemberChanged("Vencimento");
				}
			}
		}

		/// <summary>
		/// Not a view column: its EdmKey is an expression built in the query from EMPRESA, ITEM,
		/// LANCAMENTO and SUB_ITEM. SqlFunctions.StringConvert right-justifies each number in a
		/// padded string, and Trim removes the padding. Example: Empresa 1, Item 25, Lancamento 300
		/// and SubItem 2 give "EMPRESA=1{#}ITEM=25{#}LANCAMENTO=300{#}SUB_ITEM=2". It is excluded
		/// as a filter and has no entry in CreateMetaDataMaps.
		/// </summary>
		private string _FiltroRep;
		/// <summary> FiltroRep | Description: </summary>
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['EMPRESA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.EMPRESA)).Trim() + '{#}ITEM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.ITEM)).Trim() + '{#}LANCAMENTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.LANCAMENTO)).Trim() + '{#}SUB_ITEM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.SUB_ITEM)).Trim()]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"EMPRESA=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.EMPRESA)).Trim() + \"{#}ITEM=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.ITEM)).Trim() + \"{#}LANCAMENTO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.LANCAMENTO)).Trim() + \"{#}SUB_ITEM=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CTB_VALE_PRODUTO.SUB_ITEM)).Trim()")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		public string FiltroRep
		{
			get
			{
				return _FiltroRep;
			}
			set
			{
				// OnSearching joins on this value, so any change to the format in the EdmKey
				// expression changes which repository FILTRO strings match.
				if (this._FiltroRep != value)
				{
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		/// <summary>
		/// Also computed, from the constant "CTB_AVISO_LANCAMENTO" in its EdmKey, so every row
		/// carries the same text. OnSearching filters the log on the same literal and compares this
		/// value with TABELA.
		/// </summary>
		private string _TabelaRep;
		/// <summary> TabelaRep | Description: </summary>
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType=null)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CTB_AVISO_LANCAMENTO']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CTB_AVISO_LANCAMENTO\"")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		public string TabelaRep
		{
			get
			{
				return _TabelaRep;
			}
			set
			{
				if (this._TabelaRep != value)
				{
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}


		#endregion
		
		#region Aggregations


		#endregion
		
		#region Relations


		#endregion
		
		#region Collections
		

		#endregion

		#endregion
		
		#region GetMetaData

        // Method called by the Beltaro Data Retrieve Messages to get the metadata needed for this entity.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			// Filled from the list the base returns, or with a new entry, and then extended with
			// one property map per data column.
			EdmEntityMetaData entityMetaData;
            // Call the base to get the metaData from the client tools
            var maps = base.CreateMetaDataMaps();

            // Looks up the entry for this entity set by its qualified name. If several entries
            // share that name, only the first one returned is extended.
            entityMetaData = maps.Where(e => e.QualifiedEntitySetName == "POS9522.W_ETL_CTB_VALE_PRODUTO").FirstOrDefault();
			// When the base supplies no entry for this set, one is created with CheckExistence off
			// and the generated EDM type, then added to the same list so the caller receives it
			// with the others.
			if (entityMetaData == null)
            {
                entityMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9522.EDM.W_ETL_CTB_VALE_PRODUTO),
                    QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO"
                };
                maps.Add(entityMetaData);
            }            
			
            //Properties Maps
           entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Item", Target = "ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            // Each map pairs a property name (Source) with its view column (Target). Counting the
            // Item map above, seventeen maps are added, one for each data property. FiltroRep and
            // TabelaRep get none; their values come from query expressions, not from stored
            // columns.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Empresa", Target = "EMPRESA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SubItem", Target = "SUB_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Documento", Target = "DOCUMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Lancamento", Target = "LANCAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Localidade", Target = "LOCALIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Vencimento", Target = "VENCIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChequeCartao", Target = "CHEQUE_CARTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroTitulo", Target = "NUMERO_TITULO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorOriginal", Target = "VALOR_ORIGINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorEmAberto", Target = "VALOR_EM_ABERTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            // The only map with IsKey true, matching the class PrimaryKeys and the [Key] on
            // ChaveRetaguarda. It is also the only map that sets TargetKeyName.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveRetaguarda", Target = "CHAVE_RETAGUARDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.W_ETL_CTB_VALE_PRODUTO", RelationPropertyName = "W_ETL_CTB_VALE_PRODUTO" });


            // Returns the base list itself, with this set's entry found or added and the seventeen
            // maps appended to its PropertiesMap.
            return maps;
        }

		#endregion

		#region OnPropertyChanged
		
		/// <summary>
		/// Only forwards to the base, so this entity's property-changed handling is whatever
		/// Beltaro.Data.Entity does.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
		
		#endregion
		
		#region Methods
		
		public void OnAfterAdd()
		{
		}
		
		public void OnBeforeDelete()
		{
		}
		
		#endregion
		
		#region Behaviors
		
		#region Generic Methods
		
		/// <summary>
		/// Always returns null, and is kept out of XML and data-contract serialization. Code
		/// reading BusinessControl from this entity must handle a null result.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
		   get 
		   {
				return null;
		   }
		}
		
		#endregion
		
		#endregion
		
		#region State Rules
		
		/// <summary>
		/// One VisualStateRule per data property plus FiltroRep and TabelaRep, nineteen in all.
		/// Each starts null, and its public property is excluded from XML and data-contract
		/// serialization.
		/// </summary>
		private VisualStateRule _ChaveRetaguardaStateRule;
		private VisualStateRule _ChequeCartaoStateRule;
		private VisualStateRule _CodigoClienteStateRule;
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _DocumentoStateRule;
		private VisualStateRule _EmissaoStateRule;
		private VisualStateRule _EmpresaStateRule;
		private VisualStateRule _FilialStateRule;
		private VisualStateRule _ItemStateRule;
		private VisualStateRule _LancamentoStateRule;
		private VisualStateRule _LocalidadeStateRule;
		private VisualStateRule _NumeroTituloStateRule;
		private VisualStateRule _SubItemStateRule;
		private VisualStateRule _ValorEmAbertoStateRule;
		private VisualStateRule _ValorOriginalStateRule;
		private VisualStateRule _VencimentoStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;
		
		/// <summary>
		/// State-rule setters skip ValidateProperty and the changing notification. They raise only
		/// RaisePropertyChanged with the property's own name.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule ChaveRetaguardaStateRule
		{
			get
			{
				return this._ChaveRetaguardaStateRule;
			}
			set
			{
				// Assigning the rule already held raises nothing. Assigning null over a set rule
				// clears it and notifies.
				if(this._ChaveRetaguardaStateRule != value)
				{
					this._ChaveRetaguardaStateRule = value;
					// The name passed here is written out by hand, so renaming the property means
					// renaming this string too; otherwise the notification names a property that
					// no longer exists.
					this.RaisePropertyChanged("ChaveRetaguardaStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule ChequeCartaoStateRule
		{
			get
			{
				return this._ChequeCartaoStateRule;
			}
			set
			{
				if(this._ChequeCartaoStateRule != value)
				{
					this._ChequeCartaoStateRule = value;
					this.RaisePropertyChanged("ChequeCartaoStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule CodigoClienteStateRule
		{
			get
			{
				return this._CodigoClienteStateRule;
			}
			set
			{
				if(this._CodigoClienteStateRule != value)
				{
					this._CodigoClienteStateRule = value;
					this.RaisePropertyChanged("CodigoClienteStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return this._CodigoFilialStateRule;
			}
			set
			{
				if(this._CodigoFilialStateRule != value)
				{
					this._CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if(this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule DocumentoStateRule
		{
			get
			{
				return this._DocumentoStateRule;
			}
			set
			{
				if(this._DocumentoStateRule != value)
				{
					this._DocumentoStateRule = value;
					this.RaisePropertyChanged("DocumentoStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule EmissaoStateRule
		{
			get
			{
				return this._EmissaoStateRule;
			}
			set
			{
				if(this._EmissaoStateRule != value)
				{
					this._EmissaoStateRule = value;
					this.RaisePropertyChanged("EmissaoStateRule");
				}
			}
		}		
				
		/// <summary>
		/// Same pattern as the other state rules; the notification text is "EmpresaStateRule".
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule EmpresaStateRule
		{
			get
			{
				return this._EmpresaStateRule;
			}
			set
			{
				if(this._EmpresaStateRule != value)
				{
					this._EmpresaStateRule = value;
					this.RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return this._FilialStateRule;
			}
			set
			{
				if(this._FilialStateRule != value)
				{
					this._FilialStateRule = value;
					this.RaisePropertyChanged("FilialStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule ItemStateRule
		{
			get
			{
				return this._ItemStateRule;
			}
			set
			{
				if(this._ItemStateRule != value)
				{
					this._ItemStateRule = value;
					this.RaisePropertyChanged("ItemStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule LancamentoStateRule
		{
			get
			{
				return this._LancamentoStateRule;
			}
			set
			{
				if(this._LancamentoStateRule != value)
				{
					this._LancamentoStateRule = value;
					this.RaisePropertyChanged("LancamentoStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule LocalidadeStateRule
		{
			get
			{
				return this._LocalidadeStateRule;
			}
			set
			{
				if(this._LocalidadeStateRule != value)
				{
					this._LocalidadeStateRule = value;
					this.RaisePropertyChanged("LocalidadeStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule NumeroTituloStateRule
		{
			get
			{
				return this._NumeroTituloStateRule;
			}
			set
			{
				if(this._NumeroTituloStateRule != value)
				{
					this._NumeroTituloStateRule = value;
					this.RaisePropertyChanged("NumeroTituloStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule SubItemStateRule
		{
			get
			{
				return this._SubItemStateRule;
			}
			set
			{
				if(this._SubItemStateRule != value)
				{
					this._SubItemStateRule = value;
					this.RaisePropertyChanged("SubItemStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule ValorOriginalStateRule
		{
			get
			{
				return this._ValorOriginalStateRule;
			}
			set
			{
				if(this._ValorOriginalStateRule != value)
				{
					this._ValorOriginalStateRule = value;
					this.RaisePropertyChanged("ValorOriginalStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule ValorEmAbertoStateRule
		{
			get
			{
				return this._ValorEmAbertoStateRule;
			}
			set
			{
				if(this._ValorEmAbertoStateRule != value)
				{
					this._ValorEmAbertoStateRule = value;
					this.RaisePropertyChanged("ValorEmAbertoStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule VencimentoStateRule
		{
			get
			{
				return this._VencimentoStateRule;
			}
			set
			{
				if(this._VencimentoStateRule != value)
				{
					this._VencimentoStateRule = value;
					this.RaisePropertyChanged("VencimentoStateRule");
				}
			}
		}		
				
		/// <summary>
		/// FiltroRep and TabelaRep have state rules too, although both are computed and marked
		/// IsEditable false in their FunctionalPoint metadata.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return this._FiltroRepStateRule;
			}
			set
			{
				if(this._FiltroRepStateRule != value)
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}		
				
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return this._TabelaRepStateRule;
			}
			set
			{
				if(this._TabelaRepStateRule != value)
				{
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}		
		
		#endregion
		
		#region Services Methods
		
		#region OnSearching Entity Region
        /// <summary>
        /// Receives the caller's query by reference and may replace it with a joined query; nothing
        /// is returned. There are three outcomes. With no Exporting entry, the query is unchanged.
        /// With CARGA true, it is also unchanged, so every view row is returned. With CARGA false,
        /// it is restricted to rows whose keys appear in LJ_ETL_REPOSITORIO.
        /// </summary>
        public static void OnSearching(ref IQueryable<wLjValeProduto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Retorna o contexto
			var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9522.EDM.ExtendedPOS9522;

            // The null-conditional ?. makes a null searchList give null here, as does a list with
            // no entry named "Exporting"; if several exist, only the first is used. The context
            // above is null when the query's Context value is not an ExtendedPOS9522, because of
            // the as cast. It is dereferenced only in the join branch.
            var exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Defaults that stand when there is no Exporting entry; in that case neither value is
            // used afterwards.
            bool carga = false;
            // Stays 0 only when there is no Exporting entry; when one exists, it is overwritten
            // below.
            int paginacaoTake = 0;
            if (!exporting.IsNullOrEmpty())
            {
                // Unboxing cast: the stored value must be exactly a bool. A value of another type
                // throws InvalidCastException, and a null value throws NullReferenceException.
                carga = (bool)exporting.GetExpressionValue("CARGA", 1);
                // Also an unboxing cast, so it needs an int. Take counts distinct (FILTRO, TABELA)
                // pairs after grouping, not log rows. Example: 1,200 log rows covering 800 pairs
                // with a value of 500 let at most 500 pairs reach the join, while a value of 0
                // makes the join return no rows.
                paginacaoTake = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            // Incremental export only. The join's two key selectors build anonymous types with the
            // same member names, types and order, which the compiler requires for the keys to
            // unify, so renaming a member on one side breaks compilation.
            if (!exporting.IsNullOrEmpty() && !carga)
            {
                // Cutoff for the log: rows created at or before this instant qualify, and later
                // ones are left out. This is an unboxing cast as well, so the stored value must be
                // a DateTime.
                var dtHrLeituraRepositorio = (System.DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // Reference cast: a value that is not a string throws. Only log rows whose VERSAO
                // equals this value are joined.
                var versao = (string)exporting.GetExpressionValue("VERSAO", 1);
                // The repository rows are filtered to table CTB_AVISO_LANCAMENTO, grouped on
                // FILTRO and TABELA so repeated log entries collapse, and then cut to
                // one page by Take. The join then keeps only view rows whose computed FiltroRep
                // and TabelaRep match a logged pair. A FILTRO logged under two different
                // ID_ETL_TIPO values forms one group, so the matching view row is joined
                // once. The table literal here must stay equal to the constant that TabelaRep is
                // computed from, or no rows match.
                searchDefinition = searchDefinition
                    .Join(context.LJ_ETL_REPOSITORIO
                    .Where(entityA0 => ((entityA0.TABELA == "CTB_AVISO_LANCAMENTO") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao))
                    .OrderBy(entityA0 => entityA0.ID)
                    .GroupBy(entityA0 => new{ FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                    .Select(rg0 => new{ FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
                    .Take(paginacaoTake)
                    , entity0 => new{ FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }
                    , entity1 => new{ FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                    , (entity0, entity1) => entity0);
            }
        }
		#endregion
		
		#endregion
	}
}

#endregion
