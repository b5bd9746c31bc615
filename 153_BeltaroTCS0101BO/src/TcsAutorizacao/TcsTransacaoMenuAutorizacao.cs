/*
 * Holds one row that links a module menu to an authorization transaction. The row carries two
 * kinds of data: columns of its own (Inativo, OrdemNavegacao and the two key Guids) and values
 * read through related transaction, object, module and menu records, as each property's EdmKey
 * path shows. Every data property setter follows the same guarded sequence: compare, validate,
 * raise changing, assign, raise changed. CreateMetaDataMaps tells the persistence layer which four
 * properties map to columns and which of them form the composite key. A parallel set of
 * VisualStateRule properties holds per-field display state and is kept out of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Resources;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using System.Transactions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
	/// <summary>
	/// The publication view is declared non-updatable, and its primary key is the pair of menu Guid
	/// and transaction Guid. The SubQueryInfo clause ties each row to its parent transaction by
	/// matching UID_TRANSACAO, so rows load as children of a TCS_TRANSACAO_AUTORIZACAO record.
	/// IsReference = false means data contract serialization writes each instance inline rather
	/// than as a shared reference.
	/// </summary>
	[Serializable]
	[DataContract(Name = "TcsTransacaoMenuAutorizacao",IsReference = false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Menu];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[TCS_MODULO_MENU_AUTORIZACAO:UidModuloMenu];SubQueryInfo[Select 1 From TCS_TRANSACAO_MENU_AUTORIZACAO as #Alias#  where #Alias#.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO == #ParentAlias#.UID_TRANSACAO];EdmEntityName[TCS_TRANSACAO_MENU_AUTORIZACAO];EdmParentEntityName[TCS_TRANSACAO_AUTORIZACAO];IsIQueryable[true]")]
	[BeltaroPublicationView(IsUpdatable = false,PrimaryKeys="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU,TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO", EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
	public class TcsTransacaoMenuAutorizacao : Entity
	{

		#region Attributes

		/// <summary>
		/// Backing fields for the data properties. Until a setter runs, strings are null, booleans
		/// false, bytes 0 and Guids Guid.Empty, and the Required validation attributes are judged
		/// against those defaults.
		/// </summary>
		private System.String _ClasseNomeObjeto;
		private System.String _ClasseNomeTransacao;
		private System.String _CodTransacao;
		private System.String _DescModulo;
		private System.String _DescModuloMenu;
		private System.String _DescObjeto;
		private System.String _DescTransacao;
		/// <summary>
		/// Three separate inactive flags: this row's own column, the module's column and the
		/// transaction's column. Only _Inativo is written back through CreateMetaDataMaps.
		/// </summary>
		private System.Boolean _Inativo;
		private System.Boolean _InativoModulo;
		private System.Boolean _InativoTransacao;
		/// <summary>
		/// Byte fields accept 0 to 255; an assignment from a wider integer outside that range fails
		/// the cast at the caller, not in this class.
		/// </summary>
		private System.Byte _LxTipoTransacao;
		private System.Byte _OrdemNavegacao;
		private System.Guid _UidModulo;
		private System.Guid _UidModuloMenu;
		private System.Guid _UidObjeto;
		private System.Guid _UidTransacao;
		/// <summary>
		/// Parent transaction object, set separately from _UidTransacao. Nothing here keeps the two
		/// in step, so assigning one does not update the other.
		/// </summary>
		private TcsTransacaoAutorizacao _TcsTransacaoAutorizacao;
		#endregion

		#region Properties

		/// <summary>
		/// Read through transaction -&gt; object -&gt; CLASSE_NOME, limited to 250 characters.
		/// FunctionalPoint marks it IsEditable[false] while Editable(true) is also present, so the
		/// grid and the data annotations can disagree about editability.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "ClasseNomeObjeto", EmitDefaultValue = true)]
		[Display(Name="Classe Nome", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.CLASSE_NOME]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.CLASSE_NOME", LookUpInfo = "", IsSuggestion = false),BeltaroStringLength(250)]
		[XmlAttribute]
		[Editable(true)]
		public System.String ClasseNomeObjeto
		{
			// Returns the stored value with no lazy loading or computation.
			get
			{
				return _ClasseNomeObjeto;
			}
			// Assigning the current value (string equality, so null to null counts as equal) skips
			// validation and both notifications. For example, setting "X" twice raises events only
			// once. Validation sees the incoming value before the field changes, and the
			// changing/changed pair brackets the assignment, so listeners see the old value first
			// and the new value after.
			set
			{
				if (_ClasseNomeObjeto != value)
				{
					ValidateProperty("ClasseNomeObjeto", value);
					this.RaiseDataMemberChanging("ClasseNomeObjeto");
					_ClasseNomeObjeto = value;
					this.RaiseDataMemberChanged("ClasseNomeObjeto");
				}
			}
		}

		/// <summary>
		/// Class name taken from the transaction record itself, capped at 40 characters, unlike the
		/// 250-character object class name above.
		/// </summary>
		[DataMember(Name = "ClasseNomeTransacao", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[Display(Name="Classe Nome", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME", LookUpInfo = "", IsSuggestion = false),BeltaroStringLength(40)]
		[XmlAttribute]
		[Editable(true)]
		public System.String ClasseNomeTransacao
		{
			// Plain read of the cached transaction class name.
			get
			{
				return _ClasseNomeTransacao;
			}
			// Same guarded sequence as the other data setters; a repeated value raises no events.
			set
			{
				if (_ClasseNomeTransacao != value)
				{
					ValidateProperty("ClasseNomeTransacao", value);
					this.RaiseDataMemberChanging("ClasseNomeTransacao");
					_ClasseNomeTransacao = value;
					this.RaiseDataMemberChanged("ClasseNomeTransacao");
				}
			}
		}

		/// <summary>
		/// Transaction code from the transaction record, at most 10 characters.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "CodTransacao", EmitDefaultValue = true)]
		[Display(Name="Código", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO", LookUpInfo = "", IsSuggestion = false),BeltaroStringLength(10)]
		[XmlAttribute]
		[Editable(true)]
		public System.String CodTransacao
		{
			// Plain read of the transaction code.
			get
			{
				return _CodTransacao;
			}
			// The ordering of validate, changing, assign and changed matters to listeners that
			// compare before and after values.
			set
			{
				if (_CodTransacao != value)
				{
					ValidateProperty("CodTransacao", value);
					this.RaiseDataMemberChanging("CodTransacao");
					_CodTransacao = value;
					this.RaiseDataMemberChanged("CodTransacao");
				}
			}
		}

		/// <summary>
		/// Module description is required and reached two levels up, menu -&gt; module. Its
		/// LookUpInfo names LookUpTcsModuloMenuAutorizacao, so choosing a value in the lookup is
		/// tied to picking a module menu record.
		/// </summary>
		[DataMember(Name = "DescModulo", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal]
		[Display(Name="Módulo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.DESC_MODULO]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.DESC_MODULO", LookUpInfo = "System.String#DescModulo#false#::LookUpTcsModuloMenuAutorizacao##false#false#TCS_MODULO_MENU_AUTORIZACAO#TCS_MODULO_MENU_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", IsSuggestion = false)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(60)]
		[XmlAttribute]
		[Editable(true)]
		public System.String DescModulo
		{
			// Plain read of the module description.
			get
			{
				return _DescModulo;
			}
			// Because of BeltaroRequired, validating a null or empty description is where the
			// "RequiredMessage" error comes from, subject to how ValidateProperty applies that
			// attribute.
			set
			{
				if (_DescModulo != value)
				{
					ValidateProperty("DescModulo", value);
					this.RaiseDataMemberChanging("DescModulo");
					_DescModulo = value;
					this.RaiseDataMemberChanged("DescModulo");
				}
			}
		}

		/// <summary>
		/// Menu description, required, 60 characters, and fed by the same menu lookup as DescModulo
		/// and UidModuloMenu.
		/// </summary>
		[DataMember(Name = "DescModuloMenu", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal]
		[Display(Name="Menu", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.DESC_MODULO_MENU]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.DESC_MODULO_MENU", LookUpInfo = "System.String#DescModuloMenu#false#::LookUpTcsModuloMenuAutorizacao##false#false#TCS_MODULO_MENU_AUTORIZACAO#TCS_MODULO_MENU_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", IsSuggestion = false)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(60)]
		[XmlAttribute]
		[Editable(true)]
		public System.String DescModuloMenu
		{
			// Plain read of the menu description.
			get
			{
				return _DescModuloMenu;
			}
			// Guarded setter; the required rule is checked on each real change.
			set
			{
				if (_DescModuloMenu != value)
				{
					ValidateProperty("DescModuloMenu", value);
					this.RaiseDataMemberChanging("DescModuloMenu");
					_DescModuloMenu = value;
					this.RaiseDataMemberChanged("DescModuloMenu");
				}
			}
		}

		/// <summary>
		/// Object description reached through transaction -&gt; object, 60 characters and optional.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "DescObjeto", EmitDefaultValue = true)]
		[Display(Name="Classe BO", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.DESC_OBJETO]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.DESC_OBJETO", LookUpInfo = "", IsSuggestion = false),BeltaroStringLength(60)]
		[XmlAttribute]
		[Editable(true)]
		public System.String DescObjeto
		{
			// Plain read of the object description.
			get
			{
				return _DescObjeto;
			}
			// Guarded setter like the others, with no cross-field effects.
			set
			{
				if (_DescObjeto != value)
				{
					ValidateProperty("DescObjeto", value);
					this.RaiseDataMemberChanging("DescObjeto");
					_DescObjeto = value;
					this.RaiseDataMemberChanged("DescObjeto");
				}
			}
		}

		/// <summary>
		/// Transaction description, 60 characters, optional, from the transaction record.
		/// </summary>
		[DataMember(Name = "DescTransacao", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[Display(Name="Descrição", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO", LookUpInfo = "", IsSuggestion = false),BeltaroStringLength(60)]
		[XmlAttribute]
		[Editable(true)]
		public System.String DescTransacao
		{
			// Plain read of the transaction description.
			get
			{
				return _DescTransacao;
			}
			// Guarded setter; raises no notification for an unchanged string.
			set
			{
				if (_DescTransacao != value)
				{
					ValidateProperty("DescTransacao", value);
					this.RaiseDataMemberChanging("DescTransacao");
					_DescTransacao = value;
					this.RaiseDataMemberChanged("DescTransacao");
				}
			}
		}

		/// <summary>
		/// This row's own inactive column, mapped to INATIVO in CreateMetaDataMaps and shown as a
		/// check box.
		/// </summary>
		[DataMember(Name = "Inativo", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal]
		[Display(Name="Inativo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.INATIVO]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.INATIVO", LookUpInfo = "Boolean#Inativo#false#::LookUpTcsModuloMenuAutorizacao##false#false#TCS_MODULO_MENU_AUTORIZACAO#TCS_MODULO_MENU_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", IsSuggestion = false)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Editable(true)]
		public System.Boolean Inativo
		{
			// Plain read of this row's inactive flag.
			get
			{
				return _Inativo;
			}
			// For a bool, the inequality test means only a true/false flip raises events.
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// The module's inactive flag, marked IsEditable[false] in FunctionalPoint. Because it is
		/// not listed in CreateMetaDataMaps, changing it here is not mapped back to the module.
		/// </summary>
		[DataMember(Name = "InativoModulo", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal]
		[Display(Name="Inativo", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.INATIVO]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.INATIVO", LookUpInfo = "Boolean#InativoModulo#false#::LookUpTcsModuloMenuAutorizacao##false#false#TCS_MODULO_MENU_AUTORIZACAO#TCS_MODULO_MENU_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", IsSuggestion = false)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Editable(true)]
		public System.Boolean InativoModulo
		{
			// Plain read of the module's inactive flag.
			get
			{
				return _InativoModulo;
			}
			// Guarded setter; changes stay on this object unless some other mapping persists them.
			set
			{
				if (_InativoModulo != value)
				{
					ValidateProperty("InativoModulo", value);
					this.RaiseDataMemberChanging("InativoModulo");
					_InativoModulo = value;
					this.RaiseDataMemberChanged("InativoModulo");
				}
			}
		}

		/// <summary>
		/// The transaction's inactive flag, read-only in FunctionalPoint and not mapped for
		/// writing.
		/// </summary>
		[DataMember(Name = "InativoTransacao", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal]
		[Display(Name="Inativo", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.INATIVO]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.INATIVO", LookUpInfo = "", IsSuggestion = false)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Editable(true)]
		public System.Boolean InativoTransacao
		{
			// Plain read of the transaction's inactive flag.
			get
			{
				return _InativoTransacao;
			}
			// Only a flip of the value raises events.
			set
			{
				if (_InativoTransacao != value)
				{
					ValidateProperty("InativoTransacao", value);
					this.RaiseDataMemberChanging("InativoTransacao");
					_InativoTransacao = value;
					this.RaiseDataMemberChanged("InativoTransacao");
				}
			}
		}

		/// <summary>
		/// Transaction type from the transaction record, shown as a combo box. It is stored as a
		/// byte, so choice values must fit 0 to 255.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "LxTipoTransacao", EmitDefaultValue = true, IsRequired = true)]
		[Display(Name="Tipo Transação", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO", LookUpInfo = "", IsSuggestion = false)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Editable(true)]
		public System.Byte LxTipoTransacao
		{
			// Plain read of the transaction type.
			get
			{
				return _LxTipoTransacao;
			}
			// Guarded setter; 0 is a normal value here, not "unset", since the type is not
			// nullable.
			set
			{
				if (_LxTipoTransacao != value)
				{
					ValidateProperty("LxTipoTransacao", value);
					this.RaiseDataMemberChanging("LxTipoTransacao");
					_LxTipoTransacao = value;
					this.RaiseDataMemberChanged("LxTipoTransacao");
				}
			}
		}

		/// <summary>
		/// Position of this transaction within the menu, stored in this row's ORDEM_NAVEGACAO
		/// column. As a byte it holds 0 to 255, which is narrower than the Precision[3:0] of 999.
		/// </summary>
		[DataMember(Name = "OrdemNavegacao", EmitDefaultValue = true, IsRequired = true)]
		[RoundtripOriginal]
		[Display(Name="Ordem", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO", LookUpInfo = "", IsSuggestion = false)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Editable(true)]
		public System.Byte OrdemNavegacao
		{
			// Plain read of the navigation order.
			get
			{
				return _OrdemNavegacao;
			}
			// Guarded setter; assigning the same number twice raises no events.
			set
			{
				if (_OrdemNavegacao != value)
				{
					ValidateProperty("OrdemNavegacao", value);
					this.RaiseDataMemberChanging("OrdemNavegacao");
					_OrdemNavegacao = value;
					this.RaiseDataMemberChanged("OrdemNavegacao");
				}
			}
		}

		/// <summary>
		/// Module Guid reached through menu -&gt; module. It is read-only in FunctionalPoint and
		/// absent from the metadata map, so it is informational.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "UidModulo", EmitDefaultValue = true, IsRequired = true)]
		[Display(Name="Uid Modulo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.UID_MODULO]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.UID_MODULO", LookUpInfo = "System.Guid#UidModulo#true#::LookUpTcsModuloMenuAutorizacao##false#false#TCS_MODULO_MENU_AUTORIZACAO#TCS_MODULO_MENU_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", IsSuggestion = false)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Editable(true)]
		public System.Guid UidModulo
		{
			// Plain read of the module Guid.
			get
			{
				return _UidModulo;
			}
			// Guid comparison is by value; Guid.Empty is a legal assignment and still passes
			// through validation.
			set
			{
				if (_UidModulo != value)
				{
					ValidateProperty("UidModulo", value);
					this.RaiseDataMemberChanging("UidModulo");
					_UidModulo = value;
					this.RaiseDataMemberChanged("UidModulo");
				}
			}
		}

		/// <summary>
		/// First half of the composite key. In CreateMetaDataMaps it maps to UID_MODULO_MENU as
		/// both key and foreign key into the module menu set, so changing it repoints the row to
		/// another menu.
		/// </summary>
		[DataMember(Name = "UidModuloMenu", EmitDefaultValue = true, IsRequired = true)]
		[Key]
		[RoundtripOriginal]
		[Display(Name="Uid Modulo Menu", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU", LookUpInfo = "System.Guid#UidModuloMenu#true#::LookUpTcsModuloMenuAutorizacao##false#false#TCS_MODULO_MENU_AUTORIZACAO#TCS_MODULO_MENU_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", IsSuggestion = false)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Editable(true)]
		public System.Guid UidModuloMenu
		{
			// Plain read of the menu key.
			get
			{
				return _UidModuloMenu;
			}
			// Changing a key property raises the same notifications as any other field, and the
			// change-tracking layer decides how a key edit is treated.
			set
			{
				if (_UidModuloMenu != value)
				{
					ValidateProperty("UidModuloMenu", value);
					this.RaiseDataMemberChanging("UidModuloMenu");
					_UidModuloMenu = value;
					this.RaiseDataMemberChanged("UidModuloMenu");
				}
			}
		}

		/// <summary>
		/// Object Guid reached through transaction -&gt; object; read-only in FunctionalPoint and
		/// not mapped for writing.
		/// </summary>
		[RoundtripOriginal]
		[DataMember(Name = "UidObjeto", EmitDefaultValue = true, IsRequired = true)]
		[Display(Name="Uid Objeto", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.UID_OBJETO]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.UID_OBJETO", LookUpInfo = "", IsSuggestion = false)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Editable(true)]
		public System.Guid UidObjeto
		{
			// Plain read of the object Guid.
			get
			{
				return _UidObjeto;
			}
			// Guarded setter with value comparison on the Guid.
			set
			{
				if (_UidObjeto != value)
				{
					ValidateProperty("UidObjeto", value);
					this.RaiseDataMemberChanging("UidObjeto");
					_UidObjeto = value;
					this.RaiseDataMemberChanged("UidObjeto");
				}
			}
		}

		/// <summary>
		/// Second half of the composite key. It also serves as the foreign key into the transaction
		/// set, and both sides of the TcsTransacaoAutorizacao association use it.
		/// </summary>
		[DataMember(Name = "UidTransacao", EmitDefaultValue = true, IsRequired = true)]
		[Display(Name="Uid Transacao", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Key]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO]")]
		[BeltaroPublicationField(EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO", LookUpInfo = "", IsSuggestion = false)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[Editable(true)]
		public System.Guid UidTransacao
		{
			// Plain read of the transaction key.
			get
			{
				return _UidTransacao;
			}
			// Only the Guid changes; the TcsTransacaoAutorizacao reference is left as it was.
			set
			{
				if (_UidTransacao != value)
				{
					ValidateProperty("UidTransacao", value);
					this.RaiseDataMemberChanging("UidTransacao");
					_UidTransacao = value;
					this.RaiseDataMemberChanged("UidTransacao");
				}
			}
		}

		/// <summary>
		/// Navigation to the parent transaction, matched on UidTransacao on both sides. XmlIgnore
		/// and SoapIgnore keep it out of XML and SOAP output, while DataMember and Include let the
		/// domain service send it along.
		/// </summary>
		[DataMember(Name = "TcsTransacaoAutorizacao", EmitDefaultValue = true)]
		[Association("FK_TcsTransacaoAutorizacao_TcsTransacaoMenuAutorizacao", "UidTransacao", "UidTransacao", IsForeignKey = true)]
		[IncludeAttribute]
		[Display(AutoGenerateField = false)]
		[XmlAttribute]
		[XmlIgnore]
		[SoapIgnore]
		public TcsTransacaoAutorizacao TcsTransacaoAutorizacao
		{
			// Returns whatever object was last assigned, possibly null; nothing loads it here.
			get
			{
				return _TcsTransacaoAutorizacao;
			}
			// Reference comparison guards the assignment. Unlike the data properties, it skips
			// ValidateProperty and raises only the plain property-changed event.
			set
			{
				if (_TcsTransacaoAutorizacao != value)
				{
					_TcsTransacaoAutorizacao = value;
					this.RaisePropertyChanged("TcsTransacaoAutorizacao");
				}
			}
		}

		#endregion

		#region Persistency

		/// <summary>
		/// Starts from the base class maps and reuses the entry for this entity set if one is
		/// already present. Otherwise it creates the entry with CheckExistence = false. It then
		/// appends the four column mappings, so only Inativo, OrdemNavegacao and the two key Guids
		/// are tied to this table's storage, and every other property is left to the related sets.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData entityData;

			List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
			// Matching is by exact qualified set name; FirstOrDefault returns null when the base
			// list has no entry for this set.
			entityData = result.Where(e => e.QualifiedEntitySetName == "TCS0101_AUTORIZACAO.TCS_TRANSACAO_MENU_AUTORIZACAO").FirstOrDefault();

			if (entityData == null)
			{
				// A new entry is built only when the base supplied none, and it points at the
				// generated EDM type for this table.
				entityData = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_TRANSACAO_MENU_AUTORIZACAO),
					QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TRANSACAO_MENU_AUTORIZACAO"
				};
				result.Add(entityData);
			}
			// Non-key columns map to this row's own set, with IsKey and IsFK both false.
			entityData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TRANSACAO_MENU_AUTORIZACAO", RelationPropertyName = "TCS_TRANSACAO_MENU_AUTORIZACAO" });
			entityData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "OrdemNavegacao", Target = "ORDEM_NAVEGACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TRANSACAO_MENU_AUTORIZACAO", RelationPropertyName = "TCS_TRANSACAO_MENU_AUTORIZACAO" });
			// The transaction key is marked both key and foreign key, and it is qualified by the
			// parent transaction set with TargetKeyName UID_TRANSACAO.
			entityData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidTransacao", Target = "UID_TRANSACAO", TargetKeyName = "UID_TRANSACAO", IsKey = true, IsFK = true, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO", RelationPropertyName = "TCS_TRANSACAO_AUTORIZACAO" });
			// The menu key is likewise key and foreign key, qualified by the module menu set.
			// Together with the line above it forms the two-part key that the publication view
			// also declares.
			entityData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidModuloMenu", Target = "UID_MODULO_MENU", TargetKeyName = "UID_MODULO_MENU", IsKey = true, IsFK = true, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO", RelationPropertyName = "TCS_MODULO_MENU_AUTORIZACAO" });
			// Returns the base list with the added or updated entry for this set.
			return result;
		}

		#endregion

		#region Events Implementation 

		/// <summary>
		/// The method body is empty, so nothing happens after an add unless code is placed here.
		/// </summary>
		public void OnAfterAdd()
		{
		}


		/// <summary>
		/// The method body is empty, so nothing is checked or cleaned up before a delete.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		#endregion
		#region IBusinessInterface Members
		
		/// <summary>
		/// Always returns null, so any caller reading BusinessControl on this entity must handle a
		/// null result.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get 
			{
				return null;
			}
		}

		#endregion

		#region Visual State Rule

		/// <summary>
		/// One display-state rule per data property. Each starts null, and all are kept out of data
		/// contract and XML output by the attributes on their properties.
		/// </summary>
		private VisualStateRule _ClasseNomeObjetoStateRule;
		private VisualStateRule _ClasseNomeTransacaoStateRule;
		private VisualStateRule _CodTransacaoStateRule;
		private VisualStateRule _DescModuloStateRule;
		private VisualStateRule _DescModuloMenuStateRule;
		private VisualStateRule _DescObjetoStateRule;
		private VisualStateRule _DescTransacaoStateRule;
		private VisualStateRule _InativoStateRule;
		private VisualStateRule _InativoModuloStateRule;
		private VisualStateRule _InativoTransacaoStateRule;
		private VisualStateRule _LxTipoTransacaoStateRule;
		private VisualStateRule _OrdemNavegacaoStateRule;
		private VisualStateRule _UidModuloStateRule;
		private VisualStateRule _UidModuloMenuStateRule;
		private VisualStateRule _UidObjetoStateRule;
		private VisualStateRule _UidTransacaoStateRule;
		/// <summary>
		/// The state-rule setters compare by reference and raise only the plain property-changed
		/// event, with no validation; this and each following rule property work the same way.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule ClasseNomeObjetoStateRule
		{
			get
			{
				return _ClasseNomeObjetoStateRule;
			}
			set
			{
				if (_ClasseNomeObjetoStateRule != value)
				{
					_ClasseNomeObjetoStateRule = value;
					this.RaisePropertyChanged("ClasseNomeObjetoStateRule");
				}
			}
		}
		/// <summary>
		/// Display-state rule for ClasseNomeTransacao; it starts null and is not serialized.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule ClasseNomeTransacaoStateRule
		{
			get
			{
				return _ClasseNomeTransacaoStateRule;
			}
			set
			{
				if (_ClasseNomeTransacaoStateRule != value)
				{
					_ClasseNomeTransacaoStateRule = value;
					this.RaisePropertyChanged("ClasseNomeTransacaoStateRule");
				}
			}
		}
		/// <summary>
		/// Display-state rule for CodTransacao, changed by reference assignment only.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CodTransacaoStateRule
		{
			get
			{
				return _CodTransacaoStateRule;
			}
			set
			{
				if (_CodTransacaoStateRule != value)
				{
					_CodTransacaoStateRule = value;
					this.RaisePropertyChanged("CodTransacaoStateRule");
				}
			}
		}
		/// <summary>
		/// Display-state rule for DescModulo.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule DescModuloStateRule
		{
			get
			{
				return _DescModuloStateRule;
			}
			set
			{
				if (_DescModuloStateRule != value)
				{
					_DescModuloStateRule = value;
					this.RaisePropertyChanged("DescModuloStateRule");
				}
			}
		}
		/// <summary>
		/// Display-state rule for DescModuloMenu.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule DescModuloMenuStateRule
		{
			get
			{
				return _DescModuloMenuStateRule;
			}
			set
			{
				if (_DescModuloMenuStateRule != value)
				{
					_DescModuloMenuStateRule = value;
					this.RaisePropertyChanged("DescModuloMenuStateRule");
				}
			}
		}
		/// <summary>
		/// Display-state rule for DescObjeto.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule DescObjetoStateRule
		{
			get
			{
				return _DescObjetoStateRule;
			}
			set
			{
				if (_DescObjetoStateRule != value)
				{
					_DescObjetoStateRule = value;
					this.RaisePropertyChanged("DescObjetoStateRule");
				}
			}
		}
		/// <summary>
		/// Display-state rule for DescTransacao.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule DescTransacaoStateRule
		{
			get
			{
				return _DescTransacaoStateRule;
			}
			set
			{
				if (_DescTransacaoStateRule != value)
				{
					_DescTransacaoStateRule = value;
					this.RaisePropertyChanged("DescTransacaoStateRule");
				}
			}
		}
		/// <summary>
		/// Display-state rule for this row's own Inativo flag.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule InativoStateRule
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
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		/// <summary>
		/// Display-state rule for the module's inactive flag.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule InativoModuloStateRule
		{
			get
			{
				return _InativoModuloStateRule;
			}
			set
			{
				if (_InativoModuloStateRule != value)
				{
					_InativoModuloStateRule = value;
					this.RaisePropertyChanged("InativoModuloStateRule");
				}
			}
		}
		/// <summary>
		/// Display-state rule for the transaction's inactive flag.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule InativoTransacaoStateRule
		{
			get
			{
				return _InativoTransacaoStateRule;
			}
			set
			{
				if (_InativoTransacaoStateRule != value)
				{
					_InativoTransacaoStateRule = value;
					this.RaisePropertyChanged("InativoTransacaoStateRule");
				}
			}
		}
		/// <summary>
		/// Display-state rule for LxTipoTransacao.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule LxTipoTransacaoStateRule
		{
			get
			{
				return _LxTipoTransacaoStateRule;
			}
			set
			{
				if (_LxTipoTransacaoStateRule != value)
				{
					_LxTipoTransacaoStateRule = value;
					this.RaisePropertyChanged("LxTipoTransacaoStateRule");
				}
			}
		}
		/// <summary>
		/// Display-state rule for OrdemNavegacao.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule OrdemNavegacaoStateRule
		{
			get
			{
				return _OrdemNavegacaoStateRule;
			}
			set
			{
				if (_OrdemNavegacaoStateRule != value)
				{
					_OrdemNavegacaoStateRule = value;
					this.RaisePropertyChanged("OrdemNavegacaoStateRule");
				}
			}
		}
		/// <summary>
		/// Display-state rule for UidModulo.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule UidModuloStateRule
		{
			get
			{
				return _UidModuloStateRule;
			}
			set
			{
				if (_UidModuloStateRule != value)
				{
					_UidModuloStateRule = value;
					this.RaisePropertyChanged("UidModuloStateRule");
				}
			}
		}
		/// <summary>
		/// Display-state rule for the UidModuloMenu key.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule UidModuloMenuStateRule
		{
			get
			{
				return _UidModuloMenuStateRule;
			}
			set
			{
				if (_UidModuloMenuStateRule != value)
				{
					_UidModuloMenuStateRule = value;
					this.RaisePropertyChanged("UidModuloMenuStateRule");
				}
			}
		}
		/// <summary>
		/// Display-state rule for UidObjeto.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule UidObjetoStateRule
		{
			get
			{
				return _UidObjetoStateRule;
			}
			set
			{
				if (_UidObjetoStateRule != value)
				{
					_UidObjetoStateRule = value;
					this.RaisePropertyChanged("UidObjetoStateRule");
				}
			}
		}
		/// <summary>
		/// Display-state rule for the UidTransacao key; like the others, it raises the plain
		/// property-changed event when the reference differs.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule UidTransacaoStateRule
		{
			get
			{
				return _UidTransacaoStateRule;
			}
			set
			{
				if (_UidTransacaoStateRule != value)
				{
					_UidTransacaoStateRule = value;
					this.RaisePropertyChanged("UidTransacaoStateRule");
				}
			}
		}

		#endregion

	}

}
