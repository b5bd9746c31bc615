/*
 * Holds one row of a table that links a profile to a module access rule, and maps that row onto an
 * EDM entity set. Each data property follows the same path on assignment: compare with the current
 * value, validate the incoming value, raise a changing event, write the field, then raise a
 * changed event. The temporary key falls back to the persistent key when read, and OnAfterAdd
 * fills that persistent key. CreateMetaDataMaps adds this class's column mappings to the list from
 * the base class. The visual state rules and a service provider that returns one fixed domain
 * service instance sit beside the data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Configuration;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Resources.Localization;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO;

namespace Beltaro.MID6601.BO.TcsUsuario
{
	/// <summary>
	/// Classe que representa a entidade TCS_PERFIL_REGRA_MODULO
	/// Tabela de regras e acesso do perfil aos módulos do sistema
	/// Objeto de view: TCS0101.TCS_PERFIL_REGRA_MODULO
	/// </summary>
	[Serializable()]
	[DataContractAttribute(IsReference = false, Name = "TcsPerfilRegraModulo")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "TCS_PERFIL_REGRA_MODULO.ID_PERFIL_REGRA_MODULO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsPerfilRegraModulo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdPerfilRegraModulo];ReadOnly[false];Entities[TCS_PERFIL_REGRA_MODULO:IdPerfilRegraModulo|TCS_PERFIL:IdPerfil];SubQueryInfo[];EdmEntityName[TCS_PERFIL_REGRA_MODULO];EdmParentEntityName[];IsIQueryable[true]")]
	public class TcsPerfilRegraModulo : Beltaro.Data.Entity
	{
		#region Conceptual Properties
		
		#region IdPerfil

		/// <summary>
		/// Backing field for IdPerfil. It is the one property that CreateMetaDataMaps maps as a
		/// foreign key into the TCS0101.TCS_PERFIL entity set.
		/// </summary>
		private Int32 _IdPerfil;

		/// <summary>
		/// Propriedade que represena a ID_PERFIL
		/// TCS_PERFIL_REGRA_MODULO
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.TCS_PERFIL.ID_PERFIL]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL_REGRA_MODULO.TCS_PERFIL.ID_PERFIL")]
		[RoundtripOriginal()]
		[DataMember(IsRequired = true, Name = "IdPerfil")]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Id Perfil", Description = "", Order = 2, GroupName = "", AutoGenerateField = true)]
		[EditableAttribute(true)]
		public Int32 IdPerfil
		{
			// Returns the field directly; no lazy load or lookup happens on read.
			get
			{
				return _IdPerfil;
			}
			set
			{
				// Assigning the value the field already holds does nothing: no validation runs and
				// no events are raised. Re-setting the same number cannot be used to force a
				// change notification.
				if (_IdPerfil != value)
				{
					// Validation runs against the incoming value before the field is written, so
					// the [BeltaroRequired] and other attribute rules are checked on the new
					// value.
					ValidateProperty("IdPerfil", value);
					// The changing event is raised before the write, so its listeners still read
					// the old value; the changed event after the write sees the new one.
					RaiseDataMemberChanging("IdPerfil");
					_IdPerfil = value;
					RaiseDataMemberChanged("IdPerfil");
				}
			}
		}

		#endregion

		#region IdPerfilFk

		/// <summary>
		/// Backing field for IdPerfilFk. Despite the name, CreateMetaDataMaps maps it to its own
		/// column with IsFK = false, unlike IdPerfil.
		/// </summary>
		private Int32 _IdPerfilFk;

		/// <summary>
		/// Propriedade que represena a ID_PERFIL_FK
		/// TCS_PERFIL_REGRA_MODULO
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.ID_PERFIL_FK]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL_REGRA_MODULO.ID_PERFIL_FK")]
		[RoundtripOriginal()]
		[DataMember(IsRequired = true, Name = "IdPerfilFk")]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Id Perfil Fk", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
		[EditableAttribute(true)]
		public Int32 IdPerfilFk
		{
			get
			{
				return _IdPerfilFk;
			}
			set
			{
				// Same guard as the other data setters: equal values are skipped, and different
				// ones go through ValidateProperty, the changing event, the write and the changed
				// event, in that order.
				if (_IdPerfilFk != value)
				{
					ValidateProperty("IdPerfilFk", value);
					RaiseDataMemberChanging("IdPerfilFk");
					_IdPerfilFk = value;
					RaiseDataMemberChanged("IdPerfilFk");
				}
			}
		}

		#endregion

		#region IdPerfilRegraModulo

		/// <summary>
		/// Backing field for the primary key, the only property marked [Key] and mapped with IsKey
		/// = true. OnAfterAdd fills it, and TemporaryIdPerfilRegraModulo copies from it when its
		/// own value reads as empty.
		/// </summary>
		private Int32 _IdPerfilRegraModulo;

		/// <summary>
		/// Propriedade que represena a ID_PERFIL_REGRA_MODULO
		/// TCS_PERFIL_REGRA_MODULO
		/// Chave primária da tabela
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.ID_PERFIL_REGRA_MODULO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL_REGRA_MODULO.ID_PERFIL_REGRA_MODULO")]
		[Key()]
		[RoundtripOriginal()]
		[DataMember(IsRequired = true, Name = "IdPerfilRegraModulo")]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Id Perfil Regra Modulo", Description = "", Order = 2, GroupName = "", AutoGenerateField = true)]
		[EditableAttribute(true)]
		public Int32 IdPerfilRegraModulo
		{
			get
			{
				return _IdPerfilRegraModulo;
			}
			set
			{
				// Assigning the key goes through validation and change events like any other
				// property. The random key from OnAfterAdd is therefore validated and announced to
				// listeners.
				if (_IdPerfilRegraModulo != value)
				{
					ValidateProperty("IdPerfilRegraModulo", value);
					RaiseDataMemberChanging("IdPerfilRegraModulo");
					_IdPerfilRegraModulo = value;
					RaiseDataMemberChanged("IdPerfilRegraModulo");
				}
			}
		}

		#endregion

		#region LxRegraAcessoModulo

		/// <summary>
		/// Stored as a Byte, so the value is limited to 0 through 255, which matches the
		/// three-digit precision in its FunctionalPoint metadata.
		/// </summary>
		private Byte _LxRegraAcessoModulo;

		/// <summary>
		/// Propriedade que represena a LX_REGRA_ACESSO_MODULO
		/// TCS_PERFIL_REGRA_MODULO
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.LX_REGRA_ACESSO_MODULO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL_REGRA_MODULO.LX_REGRA_ACESSO_MODULO")]
		[RoundtripOriginal()]
		[DataMember(IsRequired = true, Name = "LxRegraAcessoModulo")]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Lx Regra Acesso Modulo", Description = "", Order = 3, GroupName = "", AutoGenerateField = true)]
		[EditableAttribute(true)]
		public Byte LxRegraAcessoModulo
		{
			get
			{
				return _LxRegraAcessoModulo;
			}
			set
			{
				if (_LxRegraAcessoModulo != value)
				{
					// Validation sees the byte value before the field changes. A rejected value
					// leaves the old one in place only if ValidateProperty stops the setter.
					ValidateProperty("LxRegraAcessoModulo", value);
					RaiseDataMemberChanging("LxRegraAcessoModulo");
					_LxRegraAcessoModulo = value;
					RaiseDataMemberChanged("LxRegraAcessoModulo");
				}
			}
		}

		#endregion

		#region RegraTransacao

		/// <summary>
		/// RegraTransacao is the only data property marked IsNull[true], without [BeltaroRequired]
		/// and without IsRequired on its DataMember. Null is an expected value here.
		/// </summary>
		private String _RegraTransacao;

		/// <summary>
		/// Propriedade que represena a REGRA_TRANSACAO
		/// TCS_PERFIL_REGRA_MODULO
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.REGRA_TRANSACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL_REGRA_MODULO.REGRA_TRANSACAO")]
		[BeltaroStringLength(60)]
		[RoundtripOriginal()]
		[DataMember(Name = "RegraTransacao")]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Regra Transacao", Description = "", Order = 4, GroupName = "", AutoGenerateField = true)]
		[EditableAttribute(true)]
		public String RegraTransacao
		{
			get
			{
				return _RegraTransacao;
			}
			set
			{
				// Uses string equality, so null and the empty string are treated as different
				// values and switching between them raises change events. The 60-character limit
				// from [BeltaroStringLength] is enforced by ValidateProperty.
				if (_RegraTransacao != value)
				{
					// The value passed in is checked before assignment, so a string over 60
					// characters is caught by validation rather than at persistence time.
					ValidateProperty("RegraTransacao", value);
					RaiseDataMemberChanging("RegraTransacao");
					_RegraTransacao = value;
					RaiseDataMemberChanged("RegraTransacao");
				}
			}
		}

		#endregion

		#region UidModulo

		/// <summary>
		/// AutoGenerateField is false for this property, so a UI that generates fields from
		/// DisplayAttribute leaves it out even though it is mapped and required.
		/// </summary>
		private System.Guid _UidModulo;

		/// <summary>
		/// Propriedade que represena a UID_MODULO
		/// TCS_PERFIL_REGRA_MODULO
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.UID_MODULO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL_REGRA_MODULO.UID_MODULO")]
		[RoundtripOriginal()]
		[DataMember(IsRequired = true, Name = "UidModulo")]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Uid Modulo", Description = "", Order = 5, GroupName = "", AutoGenerateField = false)]
		[EditableAttribute(true)]
		public System.Guid UidModulo
		{
			get
			{
				return _UidModulo;
			}
			set
			{
				// Guid is a value type, so a new entity starts at Guid.Empty. [BeltaroRequired]
				// may not treat that as missing.
				if (_UidModulo != value)
				{
					// Guid compares by value, so assigning an equal Guid from a different source
					// raises no events.
					ValidateProperty("UidModulo", value);
					RaiseDataMemberChanging("UidModulo");
					_UidModulo = value;
					RaiseDataMemberChanged("UidModulo");
				}
			}
		}

		#endregion

		#region TemporaryIdPerfilRegraModulo

		/// <summary>
		/// Local copy of the key, serialized under the name EntityKeyLocalRelation. It carries no
		/// validation or [Key] attribute and is not part of the EDM property maps.
		/// </summary>
		private Int32 _TemporaryIdPerfilRegraModulo;

		/// <summary>
		/// Temporary Key
		/// Propriedade que represena a ID_PERFIL_REGRA_MODULO
		/// TCS_PERFIL_REGRA_MODULO
		/// Temporary Key
		/// Chave primária da tabela
		/// </summary>
		[DataMember(Name = "EntityKeyLocalRelation")]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Id Perfil Regra Modulo (Tmp)", Description = "Temporary Key", Order = 2, GroupName = "", AutoGenerateField = false)]
		[EditableAttribute(true)]
		public Int32 TemporaryIdPerfilRegraModulo
		{
			get
			{
				// The getter has a side effect. When the helper reports the temporary value as
				// empty, it copies the current persistent key into the field, and later reads
				// return that stored copy.
				if (_TemporaryIdPerfilRegraModulo.IsNullOrEmpty())
				{
					// After the copy, the temporary key does not follow later changes to
					// IdPerfilRegraModulo unless it reads as empty again or is set directly.
					_TemporaryIdPerfilRegraModulo = this._IdPerfilRegraModulo;
				}
				return _TemporaryIdPerfilRegraModulo;
			}
			set
			{
				// Unlike the data properties, this setter skips ValidateProperty and raises no
				// change events. Only the field is updated.
				if (_TemporaryIdPerfilRegraModulo != value)
				{
					_TemporaryIdPerfilRegraModulo = value;
				}
			}
		}

		#endregion

		#endregion
		
		#region IEntityMetaData
		
		/// <summary>
		/// Define informações de eventos de domínio para apoiar a
		/// correta  definição
		/// do serviço em uma fase de 2 etapas
		/// </summary>
		/// <returns>
		/// </returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts null and is filled either from the base class's list or by creating a new map
			// below.
			EdmEntityMetaData entityMap = null;
		    List<EdmEntityMetaData> metaList = base.CreateMetaDataMaps();
			// Looks for an existing map for this entity set by exact name. FirstOrDefault returns
			// null when the base list has none, which leads to the branch below.
			entityMap = metaList.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_PERFIL_REGRA_MODULO").FirstOrDefault();
			// A new map is created only when the base did not supply one. Either way, the property
			// maps below are added to the same object.
			if (entityMap == null)
			{
				entityMap = new EdmEntityMetaData();
				// Sets CheckExistence to false on maps created here. A map taken from the base
				// keeps whatever setting it already had.
				entityMap.CheckExistence = false;
				entityMap.EdmEntityType = typeof(TCS0101.EDM.TCS_PERFIL_REGRA_MODULO);
				entityMap.QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_MODULO";
				metaList.Add(entityMap);
			}
			// Each entry pairs a property name (Source) with a column name (Target). These
			// non-key, non-foreign entries all use this entity's own set name as
			// RelationPropertyName.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidModulo", Target = "UID_MODULO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_MODULO", RelationPropertyName = "TCS_PERFIL_REGRA_MODULO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdPerfilFk", Target = "ID_PERFIL_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_MODULO", RelationPropertyName = "TCS_PERFIL_REGRA_MODULO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RegraTransacao", Target = "REGRA_TRANSACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_MODULO", RelationPropertyName = "TCS_PERFIL_REGRA_MODULO" });
			// IdPerfil is mapped with IsFK = true against the TCS0101.TCS_PERFIL entity set and
			// relation TCS_PERFIL. It is the only entry that points outside this table.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdPerfil", Target = "ID_PERFIL", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_PERFIL", RelationPropertyName = "TCS_PERFIL" });
			// The primary key mapping is the only entry with IsKey = true, matching the [Key]
			// attribute on IdPerfilRegraModulo.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdPerfilRegraModulo", Target = "ID_PERFIL_REGRA_MODULO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_MODULO", RelationPropertyName = "TCS_PERFIL_REGRA_MODULO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxRegraAcessoModulo", Target = "LX_REGRA_ACESSO_MODULO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_MODULO", RelationPropertyName = "TCS_PERFIL_REGRA_MODULO" });
			// Returns the base list with this entity's map in it, either updated in place or
			// appended. Callers receive one list covering base and derived mappings.
			return metaList;
		}
		
		#endregion
		
		#region BusinessEvents

		/// <summary>
		/// Worked example: if the first four Guid bytes read as -5 (0xFFFFFFFB), the mask gives
		/// 0x7FFFFFFB = 2147483643. The result goes through the IdPerfilRegraModulo setter, so it
		/// is validated and raises change events.
		/// </summary>
		public void OnAfterAdd()
		{
			// Derives the key from the first four bytes of a new Guid read as an Int32, then masks
			// off the sign bit so the key is non-negative. Keys drawn this way are not guaranteed
			// to be distinct from keys already stored.
			this.IdPerfilRegraModulo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// Has an empty body, so nothing on the entity changes when this runs.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		
		#endregion
		
		#region BusinessControl
		
		/// <summary>
		/// Propriedade utilizada para executar regras de negócio 
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMemberAttribute()]
		public IBusinessContextControl BusinessControl
		{
			// Always returns null, so any caller that reads BusinessControl must handle a null
			// result.
			get
			{
				return null;
			}
		}
		
		#endregion
		
		#region Visual State Rules
		
		#region IdPerfilStateRule
		/// <summary>
		/// Backing field for the UI state rule of IdPerfil. Like the other state rules, it is
		/// excluded from XML and data contract serialization by the attributes on its property.
		/// </summary>
		private VisualStateRule _IdPerfilStateRule;

		/// <summary>
		/// Gets the IdPerfilStateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMemberAttribute()]
		public VisualStateRule IdPerfilStateRule
		{
			get
			{
				return _IdPerfilStateRule;
			}
			set
			{
				// State rule setters compare with != and raise RaisePropertyChanged, not the data
				// member events. They run no validation and do not count as data changes.
				if (_IdPerfilStateRule != value)
				{
					_IdPerfilStateRule = value;
					// Only this property's name is raised; the data property it relates to gets no
					// notification.
					RaisePropertyChanged("IdPerfilStateRule");
				}
			}
		}
		#endregion

		#region IdPerfilFkStateRule
		private VisualStateRule _IdPerfilFkStateRule;

		/// <summary>
		/// Gets the IdPerfilFkStateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMemberAttribute()]
		public VisualStateRule IdPerfilFkStateRule
		{
			get
			{
				return _IdPerfilFkStateRule;
			}
			set
			{
				if (_IdPerfilFkStateRule != value)
				{
					_IdPerfilFkStateRule = value;
					RaisePropertyChanged("IdPerfilFkStateRule");
				}
			}
		}
		#endregion

		#region IdPerfilRegraModuloStateRule
		private VisualStateRule _IdPerfilRegraModuloStateRule;

		/// <summary>
		/// Gets the IdPerfilRegraModuloStateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMemberAttribute()]
		public VisualStateRule IdPerfilRegraModuloStateRule
		{
			get
			{
				return _IdPerfilRegraModuloStateRule;
			}
			set
			{
				if (_IdPerfilRegraModuloStateRule != value)
				{
					_IdPerfilRegraModuloStateRule = value;
					RaisePropertyChanged("IdPerfilRegraModuloStateRule");
				}
			}
		}
		#endregion

		#region LxRegraAcessoModuloStateRule
		private VisualStateRule _LxRegraAcessoModuloStateRule;

		/// <summary>
		/// Gets the LxRegraAcessoModuloStateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMemberAttribute()]
		public VisualStateRule LxRegraAcessoModuloStateRule
		{
			get
			{
				return _LxRegraAcessoModuloStateRule;
			}
			set
			{
				if (_LxRegraAcessoModuloStateRule != value)
				{
					_LxRegraAcessoModuloStateRule = value;
					RaisePropertyChanged("LxRegraAcessoModuloStateRule");
				}
			}
		}
		#endregion

		#region RegraTransacaoStateRule
		private VisualStateRule _RegraTransacaoStateRule;

		/// <summary>
		/// Gets the RegraTransacaoStateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMemberAttribute()]
		public VisualStateRule RegraTransacaoStateRule
		{
			get
			{
				return _RegraTransacaoStateRule;
			}
			set
			{
				if (_RegraTransacaoStateRule != value)
				{
					_RegraTransacaoStateRule = value;
					RaisePropertyChanged("RegraTransacaoStateRule");
				}
			}
		}
		#endregion

		#region UidModuloStateRule
		private VisualStateRule _UidModuloStateRule;

		/// <summary>
		/// Gets the UidModuloStateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMemberAttribute()]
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
					RaisePropertyChanged("UidModuloStateRule");
				}
			}
		}
		#endregion
		
		#endregion 
	}
	
	#region Service Context
	/// <summary>
	/// Context for query service methods.
	/// </summary>
	public class TcsUsuarioServiceProvider : IServiceProvider
	{
		/// <summary>
		/// Set once in the constructor and returned by GetService for every request.
		/// </summary>
		private TcsUsuarioDomainService instance;
		/// <summary>
		/// Stores the given instance as is; no null check happens here, so a null argument makes
		/// GetService return null.
		/// </summary>
		public TcsUsuarioServiceProvider(TcsUsuarioDomainService serviceInstance)
		{
			instance = serviceInstance;
		}
		
		#region IServiceProvider Members
		/// <summary>
		/// Returns Domain Service instance on IServiceProvider.GetService()
		/// call.
		/// </summary>
		/// <param name="serviceType">
		/// The type of Domain Service.
		/// </param>
		/// <returns>A Domain Service instance.</returns>
		public object GetService(Type serviceType)
		{
			// Ignores serviceType: any type requested, even an unrelated one, gets the same domain
			// service instance.
			return instance;
		}
		
		#endregion
	}
	#endregion
}
