/*
 * Holds one module access rule of a profile as a data entity: the profile id, its own key, an
 * access-rule code, an optional transaction rule of up to 60 characters, the module Guid and a
 * module description. Each data setter ignores an equal value; otherwise it validates the new
 * value, raises a changing notice, stores the value and raises a changed notice, in that order.
 * DescModulo is filled on read from UidModulo through Utils.GetDescModulo. The lookup hook
 * supplies module choices that carry UidModulo and DescModulo together. CreateMetaDataMaps ties
 * five properties to TCS_PERFIL_REGRA_MODULO columns, and OnAfterAdd gives a new rule a
 * provisional key.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsPerfil {


/// <summary>
/// There are no comments for Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo in the schema.
/// </summary>
[global::System.Serializable]
[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="TcsPerfilRegraModulo")]
[global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="TCS_PERFIL_REGRA_MODULO.ID_PERFIL_REGRA_MODULO", IsUpdatable=false, EdmName="Beltaro.TCS0101.EDM.TCS0101")]
[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Módulo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdPerfilRegraModulo];ReadOnly[false];Entities[TCS_PERFIL_REGRA_MODULO:IdPerfilRegraModulo];SubQueryInfo[Select 1 From TCS_PERFIL_REGRA_MODULO as #Alias#  where #Alias#.TCS_PERFIL.ID_PERFIL == #ParentAlias#.ID_PERFIL];EdmEntityName[TCS_PERFIL_REGRA_MODULO];EdmParentEntityName[TCS_PERFIL];IsIQueryable[true]")]
public class TcsPerfilRegraModulo : global::Beltaro.Data.Entity
{
	//Attributes
	private Int32 _IdPerfil;
	/// <summary>
	/// Key of the rule. It is the only property mapped with IsKey true in CreateMetaDataMaps, and
	/// it is the value TemporaryIdPerfilRegraModulo copies while its own field counts as empty.
	/// </summary>
	private Int32 _IdPerfilRegraModulo;
	/// <summary>
	/// Access-rule code stored as a byte; its allowed entries come from the RegraAcesso domain
	/// through GetLxRegraAcessoModuloValues.
	/// </summary>
	private Byte _LxRegraAcessoModulo;
	private String _RegraTransacao;
	private Guid _UidModulo;
	/// <summary>
	/// Cached module description. Once it holds a value that is not empty, GetDescModulo returns it
	/// without a lookup, even after UidModulo changes.
	/// </summary>
	private String _DescModulo;
	/// <summary>
	/// Local key sent under the data member name EntityKeyLocalRelation; the getter fills it from
	/// _IdPerfilRegraModulo only when it is read.
	/// </summary>
	private int _TemporaryIdPerfilRegraModulo;

	//Navigations
	private TcsPerfil _TcsPerfil;

	//State rules
	private global::Beltaro.Tools.VisualStateRule _IdPerfilStateRule;
	/// <summary>
	/// Backing fields for the state-rule properties. Their setters raise only RaisePropertyChanged,
	/// not the validate-and-notify sequence that the data properties use.
	/// </summary>
	private global::Beltaro.Tools.VisualStateRule _IdPerfilRegraModuloStateRule;
	private global::Beltaro.Tools.VisualStateRule _LxRegraAcessoModuloStateRule;
	private global::Beltaro.Tools.VisualStateRule _RegraTransacaoStateRule;
	private global::Beltaro.Tools.VisualStateRule _UidModuloStateRule;
	private global::Beltaro.Tools.VisualStateRule _DescModuloStateRule;
	#region Primitive Properties
	/// <summary>
	/// Initial value for the property IdPerfil.
	/// </summary>
	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_PERFIL_REGRA_MODULO.TCS_PERFIL.ID_PERFIL")]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.TCS_PERFIL.ID_PERFIL]")]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPerfil", EmitDefaultValue=true)]
	[XmlAttribute]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Perfil", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
	[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
	public Int32 IdPerfil
	{
		get
		{
			return _IdPerfil;
		}
		set
		{
			// Because of the equality guard, assigning the current value runs no validation and
			// raises no notices; the same holds for every data setter below.
			if (_IdPerfil != value)
			{
				// Validation receives the incoming value before the field changes, so anything
				// that reads the property during validation still gets the old value.
				ValidateProperty("IdPerfil", value);
				// Changing is raised while the old value is still stored, and Changed is raised
				// after the new one is stored, so listeners can see both states; reordering these
				// lines would lose that.
				RaiseDataMemberChanging("IdPerfil");
				_IdPerfil = value;
				RaiseDataMemberChanged("IdPerfil");
			}
		}
	}
	/// <summary>
	/// Initial value for the property IdPerfilRegraModulo.
	/// </summary>
	[XmlAttribute]
	[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_PERFIL_REGRA_MODULO.ID_PERFIL_REGRA_MODULO")]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPerfilRegraModulo", EmitDefaultValue=true)]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Regra Módulo", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
	[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
	[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.ID_PERFIL_REGRA_MODULO]")]
	public Int32 IdPerfilRegraModulo
	{
		get
		{
			return _IdPerfilRegraModulo;
		}
		set
		{
			if (_IdPerfilRegraModulo != value)
			{
				// OnAfterAdd sets the key through this setter, so it passes the same validation
				// and notices as any edit. Its value is a random Int32 with the sign bit cleared:
				// for example, -5 masked with int.MaxValue gives 2147483643.
				ValidateProperty("IdPerfilRegraModulo", value);
				RaiseDataMemberChanging("IdPerfilRegraModulo");
				_IdPerfilRegraModulo = value;
				RaiseDataMemberChanged("IdPerfilRegraModulo");
			}
		}
	}
	/// <summary>
	/// Initial value for the property LxRegraAcessoModulo.
	/// </summary>
	[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[RegraAcesso];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.LX_REGRA_ACESSO_MODULO]")]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_PERFIL_REGRA_MODULO.LX_REGRA_ACESSO_MODULO")]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
	[XmlAttribute]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxRegraAcessoModulo", EmitDefaultValue=true)]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Regra Módulo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
				// The byte goes to validation as is; this setter does not check it against the
				// RegraAcesso values.
				ValidateProperty("LxRegraAcessoModulo", value);
				RaiseDataMemberChanging("LxRegraAcessoModulo");
				_LxRegraAcessoModulo = value;
				RaiseDataMemberChanged("LxRegraAcessoModulo");
			}
		}
	}
	/// <summary>
	/// Initial value for the property RegraTransacao.
	/// </summary>
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="RegraTransacao", EmitDefaultValue=true)]
	[global::Beltaro.Tools.BeltaroStringLength(60)]
	[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.REGRA_TRANSACAO]")]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_PERFIL_REGRA_MODULO.REGRA_TRANSACAO")]
	[XmlAttribute]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Regra Transação", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	public String RegraTransacao
	{
		get
		{
			return _RegraTransacao;
		}
		set
		{
			// String != compares by content, so assigning an equal string held in a different
			// instance is ignored, and assigning null over null does nothing.
			if (_RegraTransacao != value)
			{
				ValidateProperty("RegraTransacao", value);
				RaiseDataMemberChanging("RegraTransacao");
				_RegraTransacao = value;
				RaiseDataMemberChanged("RegraTransacao");
 			}
 		}
 	}
	/// <summary>
	/// Initial value for the property UidModulo.
	/// </summary>
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Guid#UidModulo#true#::LookUpTcsPerfilRegraModulo##false#false###Beltaro.TCS0101.BO.TcsPerfil#IQueryable", EdmKey="TCS_PERFIL_REGRA_MODULO.UID_MODULO")]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL_REGRA_MODULO.UID_MODULO]")]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="UidModulo", EmitDefaultValue=true)]
	[XmlAttribute]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Uid Modulo", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
	[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
	public Guid UidModulo
	{
		get
		{
			return _UidModulo;
		}
		set
		{
			if (_UidModulo != value)
			{
				// Changing the module Guid leaves _DescModulo as it is, so a description that is
				// already cached is still returned for the new module.
				ValidateProperty("UidModulo", value);
				RaiseDataMemberChanging("UidModulo");
				_UidModulo = value;
				RaiseDataMemberChanged("UidModulo");
			}
		}
	}
	/// <summary>
	/// Initial value for the property DescModulo.
	/// </summary>
	[XmlAttribute]
	[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="string#DescModulo#false#::LookUpTcsPerfilRegraModulo##false#false###Beltaro.TCS0101.BO.TcsPerfil#IQueryable", EdmKey="")]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Módulo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
	[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
	[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescModulo", EmitDefaultValue=true)]
	[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
	public String DescModulo
	{
		get
		{
			// A read asks GetDescModulo and, when the answer differs from the field, stores it
			// straight into _DescModulo with no validation or change notices. For example, with
			// the field null and UidModulo set, the description from Utils is stored and returned.
			if (_DescModulo != GetDescModulo()) _DescModulo = GetDescModulo();
			return _DescModulo;
		}
		set
		{
			// An explicit set, unlike the fill on read, validates and raises notices. Setting null
			// or empty lets the next read look the description up again from UidModulo.
			if (_DescModulo != value)
			{
				ValidateProperty("DescModulo", value);
				RaiseDataMemberChanging("DescModulo");
				_DescModulo = value;
				RaiseDataMemberChanged("DescModulo");
			}
		}
	}
	/// <summary>
	/// Key for relating rules locally. It has no change notices and no validation, and no property
	/// map in CreateMetaDataMaps refers to it.
	/// </summary>
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Regra Módulo (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
	[XmlAttribute]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
	public int TemporaryIdPerfilRegraModulo
	{
		get
		{
			// Filled lazily: while the field counts as empty under IsNullOrEmpty, each read copies
			// the current key. Once a non-empty value has been taken, it no longer follows later
			// key changes.
			if (_TemporaryIdPerfilRegraModulo.IsNullOrEmpty()) _TemporaryIdPerfilRegraModulo = _IdPerfilRegraModulo;
			return _TemporaryIdPerfilRegraModulo;
		}
		set
		{
			// A set skips validation and notices, and a non-empty value set here stops the copy in
			// the getter.
			if (_TemporaryIdPerfilRegraModulo != value) _TemporaryIdPerfilRegraModulo = value;
		}
	}
	#endregion Primitive Properties

	#region Navigation Properties

	#region To ONE
	/// <summary>
	/// Navigation to TcsPerfil.
	/// </summary>
	[XmlIgnore]
	[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsPerfil_TcsPerfilRegraModulo", "IdPerfil", "IdPerfil", IsForeignKey=true)]
	[SoapIgnore]
	[global::System.Runtime.Serialization.DataMemberAttribute(Name="TcsPerfil", EmitDefaultValue=true)]
	[XmlAttribute]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
	[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
	public TcsPerfil TcsPerfil
	{
		get
		{
			return _TcsPerfil;
		}
		set
		{
			// Assigning a profile raises only RaisePropertyChanged and does not copy its key into
			// IdPerfil; the association attribute is what pairs the two.
			if (_TcsPerfil != value)
			{
				_TcsPerfil = value;
				this.RaisePropertyChanged("TcsPerfil");
			}
		}
	}
	#endregion To ONE
	#endregion Navigation Properties

	#region MetaData mapping methods
	/// <summary>
	/// Just redefine to demonstrate metadata creation.
	/// </summary>
	public override List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
	{
		global::Beltaro.Data.EdmEntityMetaData metaData;
		// Starts from the base list, so metadata from the base Entity is kept and this entity's
		// entry is added only when it is missing.
		List<global::Beltaro.Data.EdmEntityMetaData> metaList = base.CreateMetaDataMaps();
		// Searches by qualified set name; FirstOrDefault gives null when no entry matches, and
		// that case is handled next.
		metaData = metaList.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_PERFIL_REGRA_MODULO").FirstOrDefault();
		if (metaData == null)
		{
			// EdmEntityMetaData
			//-----------------------------
			metaData = new global::Beltaro.Data.EdmEntityMetaData()
			{
				// A newly created entry gets CheckExistence false and is typed to the EDM class
				// TCS_PERFIL_REGRA_MODULO.
				CheckExistence = false,
				EdmEntityType = typeof(global::Beltaro.TCS0101.EDM.TCS_PERFIL_REGRA_MODULO),
				QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_MODULO"
			};
			// The property maps below are appended to whichever entry was found or created,
			// including an entry the base already supplied.
			metaList.Add(metaData);
		}
		// EdmEntityPropertydMap for UidModulo
		//-----------------------------
		metaData.PropertiesMap.Add(
			new global::Beltaro.Data.EdmEntityPropertydMap()
			{
				Source = "UidModulo",
				Target = "UID_MODULO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_MODULO",
				RelationPropertyName =  "TCS_PERFIL_REGRA_MODULO"
			}
		);
		// EdmEntityPropertydMap for RegraTransacao
		//-----------------------------
		metaData.PropertiesMap.Add(
			new global::Beltaro.Data.EdmEntityPropertydMap()
			{
				Source = "RegraTransacao",
				Target = "REGRA_TRANSACAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_MODULO",
				RelationPropertyName =  "TCS_PERFIL_REGRA_MODULO"
			}
		);
		// EdmEntityPropertydMap for IdPerfil
		//-----------------------------
		metaData.PropertiesMap.Add(
			new global::Beltaro.Data.EdmEntityPropertydMap()
			{
				// IdPerfil is the only map with IsFK true, and it names the parent set
				// TCS0101.TCS_PERFIL and the relation TCS_PERFIL rather than this entity's set.
				Source="IdPerfil",
				Target="ID_PERFIL",
				TargetKeyName="",
				IsKey=false,
				IsFK=true,
				QualifiedEntitySetName = "TCS0101.TCS_PERFIL",
				RelationPropertyName =  "TCS_PERFIL"
			}
		);
		// EdmEntityPropertydMap for IdPerfilRegraModulo
		//-----------------------------
		metaData.PropertiesMap.Add(
			new global::Beltaro.Data.EdmEntityPropertydMap()
			{
				// IdPerfilRegraModulo is the only map with IsKey true. DescModulo gets no map,
				// which matches its empty EdmKey; its value comes from GetDescModulo instead.
				Source="IdPerfilRegraModulo",
				Target="ID_PERFIL_REGRA_MODULO",
				TargetKeyName="",
				IsKey=true,
				IsFK=false,
				QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_MODULO",
				RelationPropertyName =  "TCS_PERFIL_REGRA_MODULO"
			}
		);
		// EdmEntityPropertydMap for LxRegraAcessoModulo
		//-----------------------------
		metaData.PropertiesMap.Add(
			new global::Beltaro.Data.EdmEntityPropertydMap()
			{
				Source = "LxRegraAcessoModulo",
				Target = "LX_REGRA_ACESSO_MODULO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "TCS0101.TCS_PERFIL_REGRA_MODULO",
				RelationPropertyName =  "TCS_PERFIL_REGRA_MODULO"
			}
		);
		// Returns the list the base produced, which now holds this entity's entry and its five
		// property maps.
		return metaList;
	}
	#endregion

	protected override void OnPropertyChanged(PropertyChangedEventArgs e)
	{
		// Only forwards to the base, so property-change handling here is exactly the base class's.
		base.OnPropertyChanged(e);
	}

	/// <summary>
	/// The default class constructor.
	/// </summary>
	public TcsPerfilRegraModulo()
	{
	}

	#region Business methods
	/// <summary>
	/// Called after create the new instance of this object.
	/// Allows you to define default values for the object, overriding the defaults from the configuration document.
	/// </summary>
	public void OnAfterAdd()
	{
		// Derives a non-negative key from the first four bytes of a new Guid, so a fresh rule gets
		// an identifier before the database assigns one. Two new rules can draw the same value, so
		// callers creating many rules at once should expect rare collisions.
		IdPerfilRegraModulo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
	}

	/// <summary>
	/// Called before Delete a instance of this Entity.
	/// Allows you to check constraints or conditions that inhibit the deletion,
	/// triggering a exception.
	/// </summary>
	public void OnBeforeDelete()
	{
	}

	/// <summary>
	/// The new modifier hides the base member: code typed as this class gets null, while code
	/// holding a base Entity reference uses the base implementation. Both serializers skip it.
	/// </summary>
	[global::System.Runtime.Serialization.IgnoreDataMemberAttribute]
	[System.Xml.Serialization.XmlIgnore]
	public new global::Beltaro.Tools.IBusinessContextControl BusinessControl
	{
		get
		{
			return null;
		}
	}

	#region State Rules
	/// <summary>
	/// Each state-rule property raises RaisePropertyChanged only when != finds a different rule,
	/// and both data-contract and XML serialization skip it.
	/// </summary>
	[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
	[XmlIgnore]
	public global::Beltaro.Tools.VisualStateRule IdPerfilStateRule
	{
		get
		{
			return _IdPerfilStateRule;
		}
		set
		{
			if (_IdPerfilStateRule != value)
			{
				_IdPerfilStateRule = value;
				this.RaisePropertyChanged("IdPerfilStateRule");
			}
		}
	}

	[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
	[XmlIgnore]
	public global::Beltaro.Tools.VisualStateRule IdPerfilRegraModuloStateRule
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
				this.RaisePropertyChanged("IdPerfilRegraModuloStateRule");
			}
		}
	}

	[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
	[XmlIgnore]
	public global::Beltaro.Tools.VisualStateRule LxRegraAcessoModuloStateRule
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
				this.RaisePropertyChanged("LxRegraAcessoModuloStateRule");
			}
		}
	}

	/// <summary>
	/// Returns the list of values for LxRegraAcessoModulo.
	/// It is derived from the domain RegraAcesso and used to build
	/// the client combo boxs items.
	/// </summary>
	public Dictionary<string, string> GetLxRegraAcessoModuloValues()
	{
		// Delegates to the RegraAcesso domain on every call; nothing is cached here.
		return global::Beltaro.TCS0101.BO.Domains.RegraAcesso.GetValues();
	}

	[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
	[XmlIgnore]
	public global::Beltaro.Tools.VisualStateRule RegraTransacaoStateRule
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
				this.RaisePropertyChanged("RegraTransacaoStateRule");
			}
		}
	}

	[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
	[XmlIgnore]
	public global::Beltaro.Tools.VisualStateRule UidModuloStateRule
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

	[global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
	[XmlIgnore]
	public global::Beltaro.Tools.VisualStateRule DescModuloStateRule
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

	public static void OnLookUpingLookUpTcsPerfilRegraModulo(ref System.Linq.IQueryable<LookUpTcsPerfilRegraModulo> searchDefinition, string propertyName, global::Beltaro.Tools.EntitySearch entitySearch)
	{
		// Replaces the incoming query through the ref parameter, which discards any filter it
		// carried, and ignores propertyName. Each result carries only UidModulo and DescModulo
		// from Utils.GetLookUpModulo, the two properties whose LookUpInfo names
		// LookUpTcsPerfilRegraModulo.
		searchDefinition = from result in Beltaro.TCS0101.BO.Utils.GetLookUpModulo(entitySearch) select new LookUpTcsPerfilRegraModulo { UidModulo = result.UidModulo, DescModulo = result.DescModulo };
	}

	#endregion
	#endregion Business methods
	/// <summary>
	/// Title: DescModulo
	/// Description: Descrição do módulo.
	/// </summary>
	public String GetDescModulo()
	{
		// Returns the cached description when it is not empty. It also returns the field
		// unchanged, possibly null, when UidModulo counts as empty, so no lookup runs without a
		// module.
		if (!_DescModulo.IsNullOrEmpty() || UidModulo.IsNullOrEmpty()) return _DescModulo;
		// Otherwise asks Utils.GetDescModulo for the current module. The result is not stored
		// here; only the DescModulo getter stores it.
		return Beltaro.TCS0101.BO.Utils.GetDescModulo(UidModulo);
	}
}

}
