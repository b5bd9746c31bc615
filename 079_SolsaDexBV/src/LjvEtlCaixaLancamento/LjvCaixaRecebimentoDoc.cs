/*
 * Represents one row of LJV_CAIXA_RECEBIMENTO_DOC as a change-notifying entity. It also carries
 * the link to its parent LjvCaixaRecebimento row and the metadata that ties each property to a
 * table column. Every mapped property setter ignores writes of the value it already holds;
 * otherwise it calls ValidateProperty, raises the changing notification, stores the value and
 * raises the changed notification. LoadParent reads IdCaixaRecebimento to fetch the parent through
 * the domain service, so that key must be set before it is called. CreateMetaDataMaps adds one
 * column map for each persisted property, and TemporaryIdCaixaRecebimentoDoc is left out of that
 * list.
 */
namespace SolsaDex.BV.LjvEtlCaixaLancamento {
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.BM;

/// <summary>
/// This class represents a row in table SolsaDex.LjvCaixaRecebimentoDoc
/// </summary>
[Serializable]
[DataContract(Name = "LjvCaixaRecebimentoDoc", IsReference = false)]
[BeltaroPublicationView(PrimaryKeys="LJV_CAIXA_RECEBIMENTO_DOC.ID_CAIXA_RECEBIMENTO_DOC", IsUpdatable=false, EdmName="SolsaDex.BM.SolsaDex")]
[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCaixaRecebimentoDoc];ReadOnly[false];Entities[LJV_CAIXA_RECEBIMENTO_DOC:IdCaixaRecebimentoDoc];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CAIXA_RECEBIMENTO_DOC_LISTA as #Alias#];EdmEntityName[LJV_CAIXA_RECEBIMENTO_DOC];EntityRelations[LJV_CAIXA_RECEBIMENTO(LJV_CAIXA_RECEBIMENTO)#LJV_CAIXA_LANCAMENTO(LJV_CAIXA_LANCAMENTO)#LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)];EdmParentEntityName[LJV_CAIXA_RECEBIMENTO];IsIQueryable[true]")]
public class LjvCaixaRecebimentoDoc: Beltaro.Data.Entity 
{

	#region Variables

	/// <summary>
	/// Backing field for ChequeCartao; null until assigned, with a declared virtual size of 100
	/// characters on the property.
	/// </summary>
	private string _ChequeCartao;
	/// <summary>
	/// Nullable, so a row with no TEF timestamp keeps null here rather than DateTime.MinValue.
	/// </summary>
	private System.DateTime? _DataHoraTef;
	private string _IdBandeiraTef;
	/// <summary>
	/// Foreign key to the parent receipt row. As a Guid it starts as Guid.Empty, and LoadParent
	/// filters on whatever value it holds.
	/// </summary>
	private global::System.Guid _IdCaixaRecebimento;
	/// <summary>
	/// Primary key of this row. It starts as Guid.Empty until assigned and is the fallback source
	/// for the temporary key.
	/// </summary>
	private global::System.Guid _IdCaixaRecebimentoDoc;
	private string _IdRedeControladora;
	private string _LxCodTefRede;
	private string _NsuTef;
	/// <summary>
	/// The four amounts are nullable decimals, so a missing value stays null rather than 0.
	/// </summary>
	private decimal? _ValorDesconto;
	private decimal? _ValorEncargo;
	private decimal? _ValorOriginal;
	private decimal? _ValorTotal;
	/// <summary>
	/// Non-nullable and required, so an unassigned due date holds DateTime.MinValue rather than
	/// null.
	/// </summary>
	private global::System.DateTime _Vencimento;
	/// <summary>
	/// Holds a key value that, once captured, is kept even if IdCaixaRecebimentoDoc later changes;
	/// see the getter of TemporaryIdCaixaRecebimentoDoc.
	/// </summary>
	private global::System.Guid _TemporaryIdCaixaRecebimentoDoc;
	
	// Associations
	private LjvCaixaRecebimento _LjvCaixaRecebimento;

	#endregion

	/// <summary>
	/// Fills the LjvCaixaRecebimento association by querying the domain service for the receipt
	/// whose IdCaixaRecebimento equals this row's foreign key. If nothing matches, FirstOrDefault
	/// yields null and the association is set to null.
	/// </summary>
	public void LoadParent(LjvEtlCaixaLancamentoDomainService context)
	{
		// The service takes a list of searches. Only one is needed here, because the parent is
		// found by a single key comparison.
		List<EntitySearch> listEntitySearch = new List<EntitySearch>();

		// The search targets the LjvCaixaRecebimento entity. Its three expressions are read
		// together as one comparison, field then operator then value: IdCaixaRecebimento == this
		// row's key.
		var filterLjvCaixaRecebimento = new EntitySearch("LjvCaixaRecebimento");
		filterLjvCaixaRecebimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCaixaRecebimento"));
		filterLjvCaixaRecebimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
		// Passes the current foreign key value. With an unset key this is Guid.Empty, and the
		// search compares against that value.
		filterLjvCaixaRecebimento.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdCaixaRecebimento));
		listEntitySearch.Add(filterLjvCaixaRecebimento);
		// The service method takes the search list as a serialized string, not as objects, so the
		// list is converted here.
		string strListEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);

		// Uses the NoAssociations variant with an empty second argument. Select(r => r) passes
		// each row through unchanged, and FirstOrDefault keeps at most one parent. Assigning
		// through the property raises PropertyChanged only when the result differs from the
		// current reference.
		this.LjvCaixaRecebimento = context.GetLjvCaixaRecebimentoByEntitySearchNoAssociations(strListEntitySearch, "").Select(r => r).FirstOrDefault();
	}
	
	/// <summary>
	/// Returns a new list whose only element is this entity, since the class holds no child
	/// collections to flatten. It is virtual so a derived type can append more objects.
	/// </summary>
	public virtual List<object> GetFlatEntities()
	{
		List<object> ret = new List<object>();
		// Adds the entity itself, so callers always get a list of exactly one element from this
		// implementation.
		ret.Add(this);
		return ret;
	}
	
	/// <summary>
	/// Has an empty body because the class has no detail collections to clear; a derived type may
	/// override it.
	/// </summary>
	public virtual void ResetDetails()
	{
	}

	/// <summary>
	/// Virtual Field Size: 100
	/// Property mapped to field LJV_CAIXA_RECEBIMENTO_DOC.CHEQUE_CARTAO
	/// </summary>
	[DataMember(Name="ChequeCartao", EmitDefaultValue= true)]
	[XmlAttribute]
	[BeltaroStringLength(100)]
	[Editable(true), Display(Name = "Cheque Cartao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.CHEQUE_CARTAO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.CHEQUE_CARTAO")]
	public string ChequeCartao
	{
		// Returns null until a value is assigned.
		get { return _ChequeCartao; }
		set
		{
			// String != compares contents ordinally. "abc" and "ABC" are different, and so are
			// null and "", so setting "" over null raises both notifications.
			if (_ChequeCartao != value)
			{
				// Validation runs before any notification and before the field changes, so
				// observers never see a value that has not first been passed to ValidateProperty.
				ValidateProperty("ChequeCartao", value); 
				// The changing notification comes before the assignment, so a handler can still
				// read the old value through the getter.
				RaiseDataMemberChanging("ChequeCartao");
				_ChequeCartao = value;
				// The changed notification comes after the assignment, so a handler reading the
				// property gets the new value.
				RaiseDataMemberChanged("ChequeCartao");
			}
		}
	}	

	/// <summary>
	/// Property mapped to field LJV_CAIXA_RECEBIMENTO_DOC.DATA_HORA_TEF
	/// </summary>
	[DataMember(Name="DataHoraTef", EmitDefaultValue= true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Data Hora Tef", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.DATA_HORA_TEF];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.DATA_HORA_TEF")]
	public System.DateTime? DataHoraTef
	{
		get { return _DataHoraTef; }
		set
		{
			// Comparing two DateTime? values with != treats null as equal to null and unequal to
			// any date. Setting null over null therefore raises nothing, while setting a date over
			// null raises both notifications.
			if (_DataHoraTef != value)
			{
				ValidateProperty("DataHoraTef", value); 
				RaiseDataMemberChanging("DataHoraTef");
				_DataHoraTef = value;
				RaiseDataMemberChanged("DataHoraTef");
			}
		}
	}	

	/// <summary>
	/// Virtual Field Size: 8
	/// Property mapped to field LJV_CAIXA_RECEBIMENTO_DOC.ID_BANDEIRA_TEF
	/// </summary>
	[DataMember(Name="IdBandeiraTef", EmitDefaultValue= true)]
	[XmlAttribute]
	[BeltaroStringLength(8)]
	[Editable(true), Display(Name = "Id Bandeira Tef", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.ID_BANDEIRA_TEF];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.ID_BANDEIRA_TEF")]
	public string IdBandeiraTef
	{
		get { return _IdBandeiraTef; }
		set
		{
			// The declared size of 8 is metadata on the attribute; this setter does no length
			// check itself beyond what ValidateProperty applies.
			if (_IdBandeiraTef != value)
			{
				ValidateProperty("IdBandeiraTef", value); 
				RaiseDataMemberChanging("IdBandeiraTef");
				_IdBandeiraTef = value;
				RaiseDataMemberChanged("IdBandeiraTef");
			}
		}
	}	

	/// <summary>
	/// Property mapped to field LJV_CAIXA_RECEBIMENTO_DOC.ID_CAIXA_RECEBIMENTO
	/// </summary>
	[DataMember(IsRequired=true, Name="IdCaixaRecebimento", EmitDefaultValue= true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Id Caixa Recebimento", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO")]
	public global::System.Guid IdCaixaRecebimento
	{
		get { return _IdCaixaRecebimento; }
		set
		{
			// Guid comparison is by value, so assigning an equal Guid held in a different variable
			// raises no events. Changing this key does not reset LjvCaixaRecebimento; calling
			// LoadParent afterwards re-reads the parent.
			if (_IdCaixaRecebimento != value)
			{
				ValidateProperty("IdCaixaRecebimento", value); 
				RaiseDataMemberChanging("IdCaixaRecebimento");
				_IdCaixaRecebimento = value;
				RaiseDataMemberChanged("IdCaixaRecebimento");
			}
		}
	}	

	/// <summary>
	/// Property mapped to field LJV_CAIXA_RECEBIMENTO_DOC.ID_CAIXA_RECEBIMENTO_DOC
	/// </summary>
	[DataMember(IsRequired=true, Name="IdCaixaRecebimentoDoc", EmitDefaultValue= true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Id Caixa Recebimento Doc", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	[Key()]
	[RoundtripOriginal]
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.ID_CAIXA_RECEBIMENTO_DOC];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.ID_CAIXA_RECEBIMENTO_DOC")]
	public global::System.Guid IdCaixaRecebimentoDoc
	{
		get { return _IdCaixaRecebimentoDoc; }
		set
		{
			// The primary key uses the same guarded setter as the other properties. It does not
			// update _TemporaryIdCaixaRecebimentoDoc, so a temporary key already captured keeps
			// the old value.
			if (_IdCaixaRecebimentoDoc != value)
			{
				ValidateProperty("IdCaixaRecebimentoDoc", value); 
				RaiseDataMemberChanging("IdCaixaRecebimentoDoc");
				_IdCaixaRecebimentoDoc = value;
				RaiseDataMemberChanged("IdCaixaRecebimentoDoc");
			}
		}
	}	

	/// <summary>
	/// Virtual Field Size: 8
	/// Property mapped to field LJV_CAIXA_RECEBIMENTO_DOC.ID_REDE_CONTROLADORA
	/// </summary>
	[DataMember(Name="IdRedeControladora", EmitDefaultValue= true)]
	[XmlAttribute]
	[BeltaroStringLength(8)]
	[Editable(true), Display(Name = "Id Rede Controladora", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.ID_REDE_CONTROLADORA];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.ID_REDE_CONTROLADORA")]
	public string IdRedeControladora
	{
		get { return _IdRedeControladora; }
		set
		{
			// A value equal to the stored one, null included, causes no validation and no
			// notifications.
			if (_IdRedeControladora != value)
			{
				ValidateProperty("IdRedeControladora", value); 
				RaiseDataMemberChanging("IdRedeControladora");
				_IdRedeControladora = value;
				RaiseDataMemberChanged("IdRedeControladora");
			}
		}
	}	

	/// <summary>
	/// Virtual Field Size: 5
	/// Property mapped to field LJV_CAIXA_RECEBIMENTO_DOC.LX_COD_TEF_REDE
	/// </summary>
	[DataMember(Name="LxCodTefRede", EmitDefaultValue= true)]
	[XmlAttribute]
	[BeltaroStringLength(5)]
	[Editable(true), Display(Name = "Lx Cod Tef Rede", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.LX_COD_TEF_REDE];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.LX_COD_TEF_REDE")]
	public string LxCodTefRede
	{
		get { return _LxCodTefRede; }
		set
		{
			// Same guarded pattern; the declared size of 5 lives in the attribute above, not in
			// this check.
			if (_LxCodTefRede != value)
			{
				ValidateProperty("LxCodTefRede", value); 
				RaiseDataMemberChanging("LxCodTefRede");
				_LxCodTefRede = value;
				RaiseDataMemberChanged("LxCodTefRede");
			}
		}
	}	

	/// <summary>
	/// Virtual Field Size: 15
	/// Property mapped to field LJV_CAIXA_RECEBIMENTO_DOC.NSU_TEF
	/// </summary>
	[DataMember(Name="NsuTef", EmitDefaultValue= true)]
	[XmlAttribute]
	[BeltaroStringLength(15)]
	[Editable(true), Display(Name = "Nsu Tef", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.NSU_TEF];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.NSU_TEF")]
	public string NsuTef
	{
		get { return _NsuTef; }
		set
		{
			// Same guarded pattern. With a declared size of 15, a longer value is handed to
			// ValidateProperty like any other.
			if (_NsuTef != value)
			{
				ValidateProperty("NsuTef", value); 
				RaiseDataMemberChanging("NsuTef");
				_NsuTef = value;
				RaiseDataMemberChanged("NsuTef");
			}
		}
	}	

	/// <summary>
	/// Property mapped to field LJV_CAIXA_RECEBIMENTO_DOC.VALOR_DESCONTO
	/// </summary>
	[DataMember(Name="ValorDesconto", EmitDefaultValue= true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Valor Desconto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.VALOR_DESCONTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.VALOR_DESCONTO")]
	public decimal? ValorDesconto
	{
		get { return _ValorDesconto; }
		set
		{
			// Decimal equality compares numeric value, not scale. Setting 1.50m when 1.5m is
			// stored counts as equal, so no event fires and the stored scale is kept.
			if (_ValorDesconto != value)
			{
				ValidateProperty("ValorDesconto", value); 
				RaiseDataMemberChanging("ValorDesconto");
				_ValorDesconto = value;
				RaiseDataMemberChanged("ValorDesconto");
			}
		}
	}	

	/// <summary>
	/// Property mapped to field LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ENCARGO
	/// </summary>
	[DataMember(Name="ValorEncargo", EmitDefaultValue= true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Valor Encargo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ENCARGO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ENCARGO")]
	public decimal? ValorEncargo
	{
		get { return _ValorEncargo; }
		set
		{
			// Lifted decimal comparison treats null as different from 0m, so replacing null with 0
			// raises both notifications.
			if (_ValorEncargo != value)
			{
				ValidateProperty("ValorEncargo", value); 
				RaiseDataMemberChanging("ValorEncargo");
				_ValorEncargo = value;
				RaiseDataMemberChanged("ValorEncargo");
			}
		}
	}	

	/// <summary>
	/// Property mapped to field LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ORIGINAL
	/// </summary>
	[DataMember(Name="ValorOriginal", EmitDefaultValue= true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Valor Original", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ORIGINAL];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ORIGINAL")]
	public decimal? ValorOriginal
	{
		get { return _ValorOriginal; }
		set
		{
			// Same value-based comparison as the other amounts. The setter does not recompute
			// ValorTotal from this or the other amounts.
			if (_ValorOriginal != value)
			{
				ValidateProperty("ValorOriginal", value); 
				RaiseDataMemberChanging("ValorOriginal");
				_ValorOriginal = value;
				RaiseDataMemberChanged("ValorOriginal");
			}
		}
	}	

	/// <summary>
	/// Property mapped to field LJV_CAIXA_RECEBIMENTO_DOC.VALOR_TOTAL
	/// </summary>
	[DataMember(Name="ValorTotal", EmitDefaultValue= true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Valor Total", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.VALOR_TOTAL];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.VALOR_TOTAL")]
	public decimal? ValorTotal
	{
		get { return _ValorTotal; }
		set
		{
			// Stored as given. Nothing in this class derives it from ValorOriginal, ValorDesconto
			// or ValorEncargo.
			if (_ValorTotal != value)
			{
				ValidateProperty("ValorTotal", value); 
				RaiseDataMemberChanging("ValorTotal");
				_ValorTotal = value;
				RaiseDataMemberChanged("ValorTotal");
			}
		}
	}	

	/// <summary>
	/// Property mapped to field LJV_CAIXA_RECEBIMENTO_DOC.VENCIMENTO
	/// </summary>
	[DataMember(IsRequired=true, Name="Vencimento", EmitDefaultValue= true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Vencimento", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[RoundtripOriginal]
	[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO_DOC.VENCIMENTO];IsMeasure[false]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.VENCIMENTO")]
	public global::System.DateTime Vencimento
	{
		get { return _Vencimento; }
		set
		{
			// DateTime != compares ticks only and ignores Kind. A UTC and a local value with the
			// same ticks count as equal, so no event is raised.
			if (_Vencimento != value)
			{
				ValidateProperty("Vencimento", value); 
				RaiseDataMemberChanging("Vencimento");
				_Vencimento = value;
				RaiseDataMemberChanged("Vencimento");
			}
		}
	}	

	/// <summary>
	/// Property mapped to field LJV_CAIXA_RECEBIMENTO_DOC.ID_CAIXA_RECEBIMENTO_DOC
	/// </summary>
	[DataMember(Name="TemporaryIdCaixaRecebimentoDoc", EmitDefaultValue= true)]
	[XmlAttribute]
	[Editable(true), Display(Name = "Id Caixa Recebimento Doc (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
	public global::System.Guid TemporaryIdCaixaRecebimentoDoc
	{
		// Reading the getter can change state. When IsNullOrEmpty reports the temporary key unset,
		// the current IdCaixaRecebimentoDoc is copied in and kept. For example, if the key is G1
		// at the first read, later reads still return G1 after the key changes to G2.
		get { if (_TemporaryIdCaixaRecebimentoDoc.IsNullOrEmpty()) _TemporaryIdCaixaRecebimentoDoc = _IdCaixaRecebimentoDoc; return _TemporaryIdCaixaRecebimentoDoc; }
		set
		{
			// Unlike the mapped properties, this setter skips ValidateProperty and raises no
			// notifications, and it is not in the column maps built below.
			if (_TemporaryIdCaixaRecebimentoDoc != value) _TemporaryIdCaixaRecebimentoDoc = value;
		}
	}	

	// Association
	/// <summary>
	/// Singleton for field(s) IdCaixaRecebimento
	/// </summary>
	[DataMember(Name="LjvCaixaRecebimento", EmitDefaultValue= true)]
	[XmlAttribute]
	[XmlIgnore()]
	[SoapIgnore()]
	[Include]
	[Display(AutoGenerateField=false)]
	[Association("FK_LjvCaixaRecebimento_LjvCaixaRecebimentoDoc", "IdCaixaRecebimento", "IdCaixaRecebimento", IsForeignKey=true)]
	public LjvCaixaRecebimento LjvCaixaRecebimento
	{
		// Null until LoadParent or a caller assigns it.
		get { return _LjvCaixaRecebimento; }
		set
		{
			// Reference comparison: a different instance for the same parent row still counts as a
			// change.
			if (_LjvCaixaRecebimento != value)
			{
				// Assigning the parent does not touch IdCaixaRecebimento. The Association
				// attribute pairs the two by name, but this setter does not copy the key.
				_LjvCaixaRecebimento = value;
				// Uses RaisePropertyChanged rather than the changing/changed pair the mapped
				// properties use, and no ValidateProperty call comes first.
				RaisePropertyChanged("LjvCaixaRecebimento");
			}
		}
	}

	#region MetaData Map
	/// <summary>
	/// Extends the base metadata list with the column map for LJV_CAIXA_RECEBIMENTO_DOC. The entry
	/// for that set is reused if the base list already has one, otherwise it is created, and 13
	/// property maps are appended to it.
	/// </summary>
	public override List<EdmEntityMetaData> CreateMetaDataMaps()
	{
		// Starts from the base class list, so any entries it supplies stay in the returned result.
		List<EdmEntityMetaData> result = base.CreateMetaDataMaps();

		// Looks for an existing entry by qualified set name. FirstOrDefault returns null when none
		// matches, which leads to the branch below.
		var mainMetaData = result.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC").FirstOrDefault();
		if (mainMetaData == null)
		{
			// The new entry is bound to the LJV_CAIXA_RECEBIMENTO_DOC type with CheckExistence set
			// to false.
			mainMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(LJV_CAIXA_RECEBIMENTO_DOC), QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC"};
			// Added to the result so the maps appended below are returned with it.
			result.Add(mainMetaData);
		}

		// Each property map links a property of this class (Source) to a table column (Target).
		// The EdmKey must match the one in that property's BeltaroPublicationField attribute. A
		// property missing from this list is left out of the mapping.
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.NSU_TEF", Source = "NsuTef", Target = "NSU_TEF", NoUpdatable=false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC" });
		// The order of these entries differs from the order of the properties; each map is matched
		// by its EdmKey and Source name, not by position.
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.VENCIMENTO", Source = "Vencimento", Target = "VENCIMENTO", NoUpdatable=false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.VALOR_TOTAL", Source = "ValorTotal", Target = "VALOR_TOTAL", NoUpdatable=false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.CHEQUE_CARTAO", Source = "ChequeCartao", Target = "CHEQUE_CARTAO", NoUpdatable=false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.DATA_HORA_TEF", Source = "DataHoraTef", Target = "DATA_HORA_TEF", NoUpdatable=false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ENCARGO", Source = "ValorEncargo", Target = "VALOR_ENCARGO", NoUpdatable=false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.VALOR_DESCONTO", Source = "ValorDesconto", Target = "VALOR_DESCONTO", NoUpdatable=false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC" });
		// All non-key maps set NoUpdatable to false, IsKey to false and IsFK to false, and point
		// at this entity's own set.
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.VALOR_ORIGINAL", Source = "ValorOriginal", Target = "VALOR_ORIGINAL", NoUpdatable=false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.ID_BANDEIRA_TEF", Source = "IdBandeiraTef", Target = "ID_BANDEIRA_TEF", NoUpdatable=false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.LX_COD_TEF_REDE", Source = "LxCodTefRede", Target = "LX_COD_TEF_REDE", NoUpdatable=false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC" });
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.ID_REDE_CONTROLADORA", Source = "IdRedeControladora", Target = "ID_REDE_CONTROLADORA", NoUpdatable=false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC" });
		// The only map with IsKey true, matching the [Key] attribute on IdCaixaRecebimentoDoc; its
		// TargetKeyName is empty.
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.ID_CAIXA_RECEBIMENTO_DOC", Source = "IdCaixaRecebimentoDoc", Target = "ID_CAIXA_RECEBIMENTO_DOC", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO_DOC", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO_DOC" });
		// The foreign-key map. Its EdmKey has the extra LJV_CAIXA_RECEBIMENTO segment used in the
		// property's attribute, and its QualifiedEntitySetName and RelationPropertyName point at
		// the parent set, so IdCaixaRecebimento resolves against LJV_CAIXA_RECEBIMENTO.
		mainMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_RECEBIMENTO_DOC.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO", Source = "IdCaixaRecebimento", Target = "ID_CAIXA_RECEBIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });

		// Returns the base list with this entity's entry added or extended. Callers receive the
		// same list object that base.CreateMetaDataMaps returned.
		return result;
	}
	#endregion
}

}
