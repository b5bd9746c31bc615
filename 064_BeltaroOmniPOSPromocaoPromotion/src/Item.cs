using System;
using Beltaro.Tools;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace Beltaro.OmniPOS.Promocao.Promotion
{
	/// <summary>
	/// Entidade responsável pelo Item.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationViewAttribute(IsUpdatable = false, PrimaryKeys = "Item.EntityUniqueKey", EdmName = "")]
	[FunctionalPoint(
	"ClassDescription[ ];" +
	"DisplayName[];" +
	"SizeGridConfigurations[];" +
	"ReplicationKey[];" +
	"CompositionHierarchy[Item];" +
	"IsOlap[false];" +
	"OlapCatalogName[];" +
	"CubeName[];" +
	"IsAggregationView[false];" +
	"ForceAggregationPaging[false];" +
	"HasLocalResultEntityAdapters[false];" +
	"TemporaryKeyName[];" +
	"ReadOnly[false];" +
	"SubQueryInfo[];" +
	"EdmEntityName[];" +
	"EntityRelations[ ];" +
	"EdmParentEntityName[];" +
	"IsIQueryable[true]" )]
	
	[DataContractAttribute(IsReference=false, Name="Item")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.OmniPOS.Promocao.Promotion.Item")]
	public class Item : Beltaro.Data.Entity
	{
		/// <summary>
		/// Returns the entity flattened into a list for callers that handle composition
		/// hierarchies. Item declares no child entities, so the list always holds exactly this
		/// instance. Overrides that add details must keep this instance in the list.
		/// </summary>
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> entities = new List<Object>
			{
				this 
			};
			return entities;
		}
		
		/// <summary>
		/// Intentionally empty because Item owns no detail collections. It is virtual so derived
		/// entities with details can clear them.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
        
		/// <summary>
		/// Propriedade que ira representar o campo
		/// </summary>
		/// <remarks>
		/// IdAtendimentoItem
		/// SPS0085514	- Corrige relacionamento com Item para permitir uma chave composta.
		///
		/// Alterações:
		/// Declarado default = true;
		/// Habilitada a tag [RoundtripOriginal]
		/// Removido 'readonly' da tag [Editable (false)]
		/// Habilitado valor no parametro 'AllowEdit' da tag [Editable]
		/// </remarks>
		[DataMember(Name="IdAtendimentoItem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(
		"Precision[40:0];" +
		"IsEditable[false];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[true];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[true];" +
		"FilterDataKey[];" +
		"IsMeasure[false]" )]
		[Editable (true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(GroupName = "", Description = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public System.Guid? IdAtendimentoItem
		{
			get
			{
				return _IdAtendimentoItem;
			}
			set
			{
				// Every setter in this class follows the same order: compare, validate, raise
				// Changing, assign, raise Changed. The equality check stops redundant change
				// notifications, so assigning the same value never marks the entity as modified.
				// Validation runs before Changing so that a value rejected by ValidateProperty
				// leaves the field and the change tracking untouched.
				if (_IdAtendimentoItem != value)
				{
					// Validation runs against the incoming value before the field is assigned. If
					// it throws, the old value stays in place and no notifications are raised.
					ValidateProperty("IdAtendimentoItem", value);
					// Changing must be raised before the assignment so the data layer can capture
					// the original value, which [RoundtripOriginal] sends back with the update.
					// Moving the assignment above this call would record the new value as the
					// original.
					RaiseDataMemberChanging("IdAtendimentoItem");
					_IdAtendimentoItem = value;
					RaiseDataMemberChanged("IdAtendimentoItem");
				}
			}
		}
		/// <summary>
		/// Nullable, matching IsNull[true] in its FunctionalPoint metadata. Null is a valid state
		/// and is compared by value in the setter, so a change from null to null raises nothing.
		/// </summary>
		private System.Nullable<System.Guid> _IdAtendimentoItem;
		
		/// <summary>
		/// Propriedade que ira representar o campo
		/// </summary>
		/// <remarks>
		/// SeqItem
		///
		/// SPS0085514 - Corrige relacionamento com Item para permitir uma chave composta.
		/// 
		/// Alterações:
		/// Declarado default = true;
		/// Habilitada a tag [RoundtripOriginal]
		/// Removido 'readonly' da tag [Editable (false)]
		/// Habilitado valor no parametro 'AllowEdit' da tag [Editable]
		/// </remarks>
		[DataMember(IsRequired=true, Name="SeqItem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]" )]
		[Editable (true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(GroupName = "", Description = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public int SeqItem
		{
			get
			{
				return _SeqItem;
			}
			set
			{
				// The int key fields IdSku, IdArtigo and SeqItem are DataMember IsRequired=true.
				// Their default of 0 is still serialized because EmitDefaultValue is true, so a 0
				// here reaches the service as a real value and is not dropped.
				if (_SeqItem != value)
				{
					ValidateProperty("SeqItem", value);
					RaiseDataMemberChanging("SeqItem");
					_SeqItem = value;
					RaiseDataMemberChanged("SeqItem");
				}
			}
		}
		private int _SeqItem = default; //SPS00100411
		
		/// <summary>
		/// Propriedade que ira representar o campo
		/// </summary>
		/// <remarks>
		/// IdSku
		///
		/// SPS0085514 - Corrige relacionamento com Item para permitir uma chave composta.
		/// 
		/// Alterações:
		/// Declarado default = true;
		/// Habilitada a tag [RoundtripOriginal]
		/// Removido 'readonly' da tag [Editable (false)]
		/// Habilitado valor no parametro 'AllowEdit' da tag [Editable]
		/// </remarks>
		[DataMember(IsRequired=true, Name="IdSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(
		"Precision[12:0];" +
		"IsEditable[false];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[false];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[true];" +
		"FilterDataKey[];" +
		"IsMeasure[false]" )]
		[Editable (true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(GroupName = "", Description = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public int IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}
		private int _IdSku = default; //SPS00100411
		
		/// <summary>
		/// Propriedade que ira representar o campo
		/// </summary>
		/// <remarks>
		/// IdArtigo
		/// SPS0085514 - Corrige relacionamento com Item para permitir uma chave composta.
		/// 
		/// Alterações:
		/// Declarado default = true;
		/// Habilitada a tag [RoundtripOriginal]
		/// Removido 'readonly' da tag [Editable (false)]
		/// Habilitado valor no parametro 'AllowEdit' da tag [Editable]
		/// </remarks>
		[DataMember(IsRequired=true, Name="IdArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]" )]
		[Editable (true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(GroupName = "", Description = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public int IdArtigo
		{
			get
			{
				return _IdArtigo;
			}
			set
			{
				if (_IdArtigo != value)
				{
					ValidateProperty("IdArtigo", value);
					RaiseDataMemberChanging("IdArtigo");
					_IdArtigo = value;
					RaiseDataMemberChanged("IdArtigo");
				}
			}
		}
		private int _IdArtigo = default; //SPS00100411
		
		/// <summary>
		/// Propriedade que ira representar o campo
		/// </summary>
		/// <remarks>
		/// IdAtributo
		///
		/// SPS0085514 - Corrige relacionamento com Item para permitir uma chave composta.
		/// 
		/// Alterações:
		/// Declarado default = true;
		/// Habilitada a tag [RoundtripOriginal]
		/// Removido 'readonly' da tag [Editable (false)]
		/// Habilitado valor no parametro 'AllowEdit' da tag [Editable]
		/// </remarks>
		[DataMember(Name="IdAtributo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(
		"Precision[12:0];" +
		"IsEditable[false];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[true];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[true];" +
		"FilterDataKey[];" +
		"IsMeasure[false]" )]
		[Editable (true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(GroupName = "", Description = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public System.Nullable<int> IdAtributo
		{
			get
			{
				return _IdAtributo;
			}
			set
			{
				// Nullable comparison: null and a value compare unequal, so moving between null
				// and any number always raises notifications. Null compared with null does not.
				if (_IdAtributo != value)
				{
					ValidateProperty("IdAtributo", value);
					RaiseDataMemberChanging("IdAtributo");
					_IdAtributo = value;
					RaiseDataMemberChanged("IdAtributo");
				}
			}
		}
		private System.Nullable<int> _IdAtributo;
		
		/// <summary>
		/// Propriedade que ira representar o campo
		/// </summary>
		/// <remarks>
		/// Qtde
		///
		/// SPS0085514 - Corrige relacionamento com Item para permitir uma chave composta.
		/// 
		/// Alterações:
		/// Declarado default = true;
		/// Habilitada a tag [RoundtripOriginal]
		/// Removido 'readonly' da tag [Editable (false)]
		/// Habilitado valor no parametro 'AllowEdit' da tag [Editable]
		/// </remarks>
		[DataMember(IsRequired=true, Name="Qtde", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(
		"Precision[0];" +
		"IsEditable[false];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[false];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[true];" +
		"FilterDataKey[];" +
		"IsMeasure[false]" )]
		[Editable (true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(GroupName = "", Description = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public decimal Qtde
		{
			get
			{
				return _Qtde;
			}
			set
			{
				// Decimal equality ignores scale, so 1.0m and 1.00m compare equal and assigning
				// one over the other raises no change. The stored value keeps the scale of
				// whichever was assigned first.
				if (_Qtde != value)
				{
					// Qtde is declared with Precision[0] in its metadata while QtdeDisponivel uses
					// Precision[14:2]. Any scale limit comes from ValidateProperty or the data
					// layer, not from this setter.
					ValidateProperty("Qtde", value);
					RaiseDataMemberChanging("Qtde");
					_Qtde = value;
					RaiseDataMemberChanged("Qtde");
				}
			}
		}
		private decimal _Qtde = default; //SPS00100411
		
		/// <summary>
		/// Propriedade que ira representar o campo
		/// </summary>
		/// <remarks>
		/// QtdeDisponivel
		///
		/// SPS0085514 - Corrige relacionamento com Item para permitir uma chave composta.
		/// 
		/// Alterações:
		/// Declarado default = true;
		/// Habilitada a tag [RoundtripOriginal]
		/// Removido 'readonly' da tag [Editable (false)]
		/// Habilitado valor no parametro 'AllowEdit' da tag [Editable]
		/// </remarks>
		[DataMember(IsRequired=true, Name="QtdeDisponivel", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(
		"Precision[14:2];" +
		"IsEditable[false];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[false];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[true];" +
		"FilterDataKey[];" +
		"IsMeasure[false]" )]
		[Editable (true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(GroupName = "", Description = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public decimal QtdeDisponivel
		{
			get
			{
				return _QtdeDisponivel;
			}
			set
			{
				if (_QtdeDisponivel != value)
				{
					// Available quantity is stored independently of Qtde. Nothing in this class
					// keeps the two in step or bounds one by the other, so callers must maintain
					// any relation between them.
					ValidateProperty("QtdeDisponivel", value);
					RaiseDataMemberChanging("QtdeDisponivel");
					_QtdeDisponivel = value;
					RaiseDataMemberChanged("QtdeDisponivel");
				}
			}
		}
		private decimal _QtdeDisponivel = default; //SPS00100411
		
		/// <summary>
		/// Propriedade que ira representar o campo
		/// </summary>
		/// <remarks>
		/// PrecoOriginal
		///
		/// SPS0085514 - Corrige relacionamento com Item para permitir uma chave composta.
		/// 
		/// Alterações:
		/// Declarado default = true;
		/// Habilitada a tag [RoundtripOriginal]
		/// Removido 'readonly' da tag [Editable (false)]
		/// Habilitado valor no parametro 'AllowEdit' da tag [Editable]
		/// </remarks>
		[DataMember(IsRequired=true, Name="PrecoOriginal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(
		"Precision[14:2];" +
		"IsEditable[false];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[false];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[true];" +
		"FilterDataKey[];" +
		"IsMeasure[false]" )]
		[Editable (true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(GroupName = "", Description = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public decimal PrecoOriginal
		{
			get
			{
				return _PrecoOriginal;
			}
			set
			{
				if (_PrecoOriginal != value)
				{
					// The original price and Preco are separate fields with no link in this class.
					// Setting one never updates the other, so a caller applying a promotion has to
					// write both, along with Desconto, to keep them consistent.
					ValidateProperty("PrecoOriginal", value);
					RaiseDataMemberChanging("PrecoOriginal");
					_PrecoOriginal = value;
					RaiseDataMemberChanged("PrecoOriginal");
				}
			}
		}
		private decimal _PrecoOriginal = default; //SPS00100411
		
		/// <summary>
		/// Propriedade que ira representar o campo
		/// </summary>
		/// <remarks>
		/// Preco
		///
		/// SPS0085514 - Corrige relacionamento com Item para permitir uma chave composta.
		/// 
		/// Alterações:
		/// Declarado default = true;
		/// Habilitada a tag [RoundtripOriginal]
		/// Removido 'readonly' da tag [Editable (false)]
		/// Habilitado valor no parametro 'AllowEdit' da tag [Editable]
		/// </remarks>
		[DataMember(IsRequired=true, Name="Preco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(
		"Precision[14:2];" +
		"IsEditable[false];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[false];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[true];" +
		"FilterDataKey[];" +
		"IsMeasure[false]" )]
		[Editable (true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(GroupName = "", Description = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public decimal Preco
		{
			get
			{
				return _Preco;
			}
			set
			{
				if (_Preco != value)
				{
					// Preco is not recomputed from PrecoOriginal and Desconto here. For example,
					// with PrecoOriginal 10.00 and Desconto 2.00, Preco stays at whatever was last
					// assigned until a caller sets it to 8.00.
					ValidateProperty("Preco", value);
					RaiseDataMemberChanging("Preco");
					_Preco = value;
					RaiseDataMemberChanged("Preco");
				}
			}
		}
		private decimal _Preco = default; //SPS00100411
		
		/// <summary>
		/// Propriedade que ira representar o campo
		/// </summary>
		/// <remarks>
		/// Desconto
		///
		/// SPS0085514 - Corrige relacionamento com Item para permitir uma chave composta.
		/// 
		/// Alterações:
		/// Declarado default = true;
		/// Habilitada a tag [RoundtripOriginal]
		/// Removido 'readonly' da tag [Editable (false)]
		/// Habilitado valor no parametro 'AllowEdit' da tag [Editable]
		/// </remarks>
		[DataMember(IsRequired=true, Name="Desconto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(
		"Precision[14:2];" +
		"IsEditable[false];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[false];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[true];" +
		"FilterDataKey[];" +
		"IsMeasure[false]" )]
		[Editable (true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(GroupName = "", Description = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public decimal Desconto
		{
			get
			{
				return _Desconto;
			}
			set
			{
				if (_Desconto != value)
				{
					// Desconto accepts any decimal that ValidateProperty allows. There is no check
					// in this setter against Preco or PrecoOriginal, and no check against negative
					// values.
					ValidateProperty("Desconto", value);
					RaiseDataMemberChanging("Desconto");
					_Desconto = value;
					RaiseDataMemberChanged("Desconto");
				}
			}
		}
		private decimal _Desconto = default; //SPS00100411
		
		/// <summary>
		/// Propriedade que ira representar o campo
		/// </summary>
		/// <remarks>
		/// DescontoAplicado
		///
		/// SPS0085514 - Corrige relacionamento com Item para permitir uma chave composta.
		/// 
		/// Alterações:
		/// Declarado default = true;
		/// Habilitada a tag [RoundtripOriginal]
		/// Removido 'readonly' da tag [Editable (false)]
		/// Habilitado valor no parametro 'AllowEdit' da tag [Editable]
		/// </remarks>
		[DataMember(IsRequired=true, Name="DescontoAplicado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(
		"Precision[0:0];" +
		"IsEditable[false];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[false];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[true];" +
		"FilterDataKey[];" +
		"IsMeasure[false]" )]
		[Editable (true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(GroupName = "", Description = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public bool DescontoAplicado
		{
			get
			{
				return _DescontoAplicado;
			}
			set
			{
				if (_DescontoAplicado != value)
				{
					// DescontoAplicado is tracked separately from Desconto. A nonzero Desconto
					// does not set it, and clearing Desconto does not reset it.
					ValidateProperty("DescontoAplicado", value);
					RaiseDataMemberChanging("DescontoAplicado");
					_DescontoAplicado = value;
					RaiseDataMemberChanged("DescontoAplicado");
				}
			}
		}
		private bool _DescontoAplicado = default; //SPS00100411
		
		/// <summary>
		/// Propriedade que ira representar o campo
		/// </summary>
		/// <remarks>
		/// CodSku
		///
		/// SPS0085514 - Corrige relacionamento com Item para permitir uma chave composta.
		/// 
		/// Alterações:
		/// Declarado default = true;
		/// Habilitada a tag [RoundtripOriginal]
		/// Removido 'readonly' da tag [Editable (false)]
		/// Habilitado valor no parametro 'AllowEdit' da tag [Editable]
		/// </remarks>
		[DataMember(Name="CodSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(
		"Precision[0];" +
		"IsEditable[false];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[true];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[true];" +
		"FilterDataKey[];" +
		"IsMeasure[false]" )]
		[Editable (true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(GroupName = "", Description = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public string CodSku
		{
			get
			{
				return _CodSku;
			}
			set
			{
				// String comparison uses ordinal value equality. Changes in case or whitespace
				// raise notifications, while null-to-null and an equal string do not. Null and the
				// empty string are treated as different values.
				if (_CodSku != value)
				{
					// The product code fields are optional (IsNull[true]) and carry no IsRequired
					// flag, so null passes through here unless ValidateProperty rejects it.
					ValidateProperty("CodSku", value);
					RaiseDataMemberChanging("CodSku");
					_CodSku = value;
					RaiseDataMemberChanged("CodSku");
				}
			}
		}
		private string _CodSku;
		
		/// <summary>
		/// Propriedade que ira representar o campo
		/// </summary>
		/// <remarks>
		/// DescSku
		///
		/// SPS0085514 - Corrige relacionamento com Item para permitir uma chave composta.
		/// 
		/// Alterações:
		/// Declarado default = true;
		/// Habilitada a tag [RoundtripOriginal]
		/// Removido 'readonly' da tag [Editable (false)]
		/// Habilitado valor no parametro 'AllowEdit' da tag [Editable]
		/// </remarks>
		[DataMember(Name="DescSku", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(
		"Precision[0];" +
		"IsEditable[false];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[true];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[true];" +
		"FilterDataKey[];" +
		"IsMeasure[false]" )]
		[Editable (true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(GroupName = "", Description = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public string DescSku
		{
			get
			{
				return _DescSku;
			}
			set
			{
				if (_DescSku != value)
				{
					ValidateProperty("DescSku", value);
					RaiseDataMemberChanging("DescSku");
					_DescSku = value;
					RaiseDataMemberChanged("DescSku");
				}
			}
		}
		private string _DescSku;
		
		/// <summary>
		/// Propriedade que ira representar o campo
		/// </summary>
		/// <remarks>
		/// CodigoBarra
		///
		/// SPS0085514 - Corrige relacionamento com Item para permitir uma chave composta.
		/// 
		/// Alterações:
		/// Declarado default = true;
		/// Habilitada a tag [RoundtripOriginal]
		/// Removido 'readonly' da tag [Editable (false)]
		/// Habilitado valor no parametro 'AllowEdit' da tag [Editable]
		/// </remarks>
		[DataMember(Name="CodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(
		"Precision[0];" +
		"IsEditable[false];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[true];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[true];" +
		"FilterDataKey[];" +
		"IsMeasure[false]" )]
		[Editable (true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(GroupName = "", Description = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public string CodigoBarra
		{
			get
			{
				return _CodigoBarra;
			}
			set
			{
				if (_CodigoBarra != value)
				{
					ValidateProperty("CodigoBarra", value);
					RaiseDataMemberChanging("CodigoBarra");
					_CodigoBarra = value;
					RaiseDataMemberChanged("CodigoBarra");
				}
			}
		}
		private string _CodigoBarra;
		
		/// <summary>
		/// Propriedade que ira representar o campo
		/// </summary>
		/// <remarks>
		/// CodArtigo
		///
		/// SPS0085514 - Corrige relacionamento com Item para permitir uma chave composta.
		/// 
		/// Alterações:
		/// Declarado default = true;
		/// Habilitada a tag [RoundtripOriginal]
		/// Removido 'readonly' da tag [Editable (false)]
		/// Habilitado valor no parametro 'AllowEdit' da tag [Editable]
		/// </remarks>
		[DataMember(Name="CodArtigo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint(
		"Precision[0];" +
		"IsEditable[false];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[true];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[true];" +
		"FilterDataKey[];" +
		"IsMeasure[false]" )]
		[Editable (true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(GroupName = "", Description = "", Name = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal]
		public string CodArtigo
		{
			get
			{
				return _CodArtigo;
			}
			set
			{
				if (_CodArtigo != value)
				{
					ValidateProperty("CodArtigo", value);
					RaiseDataMemberChanging("CodArtigo");
					_CodArtigo = value;
					RaiseDataMemberChanged("CodArtigo");
				}
			}
		}
		private string _CodArtigo;
		
		/// <summary>
		/// Chave primária da tabela Item.
		/// Esta propriedade representa o campo de nome: [EntityUniqueKey]
		/// </summary>
		/// <remarks>
		/// Essa propriedade está anotada com os atributos [Editable(true), RoundtripOriginal, DataMember, XmlAttribute, Key].<p/>
		/// Os atributos: [Editable(true), RoundtripOriginal, DataMember, XmlAttribute] são utilizados para transferencia via DomainService.<p/>
		/// O atributo: [Key] determina o atributo único de cada entidade Item no caso de entidades criadas na memoria local.
		/// </remarks>
		[DataMember(Name="EntityUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute()]
		[RoundtripOriginal]
		[Editable (true)]
		[Key()]
		public Guid EntityUniqueKey
		{
			get
			{
				// The key is generated lazily on first read, so an entity built in local memory
				// gets a unique [Key] value before it is ever saved. A set of Guid.Empty, or a
				// field never assigned, is replaced by a fresh Guid on the next read. Reading the
				// key therefore changes state, and two reads of a new entity return the same value
				// only because the first read stores it.
				if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid();
				return _entityUniqueKey;
			}
			set
			{
				// Unlike the getter, the setter accepts Guid.Empty and stores it with change
				// notification. The following read will then overwrite it silently with a new
				// Guid, without raising RaiseDataMemberChanging or RaiseDataMemberChanged.
				if (_entityUniqueKey != value)
				{
					// Validation and notifications run for key changes as well, so replacing the
					// key is recorded by the change tracking like any other field.
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}
		/// <summary>
		/// Left unassigned on purpose. The getter treats the default Guid as "no key yet" and fills
		/// it on demand.
		/// </summary>
		private Guid _entityUniqueKey;
	}
}
