using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq.Dynamic;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.Resources.Localization;
using Beltaro.MID6601.BO.Classes;


namespace Beltaro.MID6601.BO.TcsUsuarioDS
{

	[Serializable()]
	[DataContract(IsReference = false, Name = "TcsIdentidadeExterna")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[TcsIdentidadeExterna];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidIdentidadeExterna];ReadOnly[false];Entities[TCS_IDENTIDADE_EXTERNA:UidIdentidadeExterna];SubQueryInfo[Select 1 From TCS_IDENTIDADE_EXTERNA as #Alias#  where #Alias#.TCS_USUARIO_AUTENTICACAO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_IDENTIDADE_EXTERNA];EdmParentEntityName[TCS_USUARIO_AUTENTICACAO];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "TCS_IDENTIDADE_EXTERNA.UID_IDENTIDADE_EXTERNA", IsUpdatable = false, EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
	public class TcsIdentidadeExterna : Beltaro.Data.Entity // Entities section
	{
		#region Declarations
		private string _IdentidadeExterna;
		private Guid _UidIdentidadeExterna;
		private Guid _UidUsuario;
		private Guid _TemporaryUidIdentidadeExterna;
		private TcsUsuarioAutenticacao _TcsUsuarioAutenticacao;
		private VisualStateRule _IdentidadeExternaStateRule;
		private VisualStateRule _UidIdentidadeExternaStateRule;
		private VisualStateRule _UidUsuarioStateRule;
		#endregion // Declarations

		#region Mapping declaration
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
			
			EdmEntityMetaData mapper = metaDataMaps.Where(e => e.QualifiedEntitySetName == "TCS0101_AUTORIZACAO.TCS_IDENTIDADE_EXTERNA").FirstOrDefault();
			if (mapper == null)
			{
				mapper = new EdmEntityMetaData()
				{
					CheckExistence = false, 
					EdmEntityType = typeof (Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_IDENTIDADE_EXTERNA), 
					QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_IDENTIDADE_EXTERNA"
				};
				metaDataMaps.Add(mapper);
			}

			mapper.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdentidadeExterna", Target = "IDENTIDADE_EXTERNA", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_IDENTIDADE_EXTERNA", RelationPropertyName = "TCS_IDENTIDADE_EXTERNA" });
			mapper.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidIdentidadeExterna", Target = "UID_IDENTIDADE_EXTERNA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_IDENTIDADE_EXTERNA", RelationPropertyName = "TCS_IDENTIDADE_EXTERNA" });
			mapper.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidUsuario", Target = "UID_USUARIO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });

			
			return metaDataMaps;
		} // CreateMetaDataMaps
		#endregion Mapping declaration

		#region Events Methods
		public void OnAfterAdd()
		{
			UidIdentidadeExterna = Guid.NewGuid();
		}
		#endregion Events Methods

		#region Class Methods
		public void OnBeforeDelete()
		{
			
		}
		#endregion Class Methods

		#region Custom Properties
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_IDENTIDADE_EXTERNA.IDENTIDADE_EXTERNA]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(250)]
		[DataMember(IsRequired = true, Name = "IdentidadeExterna", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Identidade Externa", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_IDENTIDADE_EXTERNA.IDENTIDADE_EXTERNA")] 
		[RoundtripOriginal()]
		[XmlAttribute()]
		public string IdentidadeExterna
		{
			get
			{
				return _IdentidadeExterna;
			}
			set
			{
				if (_IdentidadeExterna != value)
				{
					ValidateProperty("IdentidadeExterna", value);
					RaiseDataMemberChanging("IdentidadeExterna");
					_IdentidadeExterna = value;
					RaiseDataMemberChanged("IdentidadeExterna");
				}
			}
	 } // IdentidadeExterna

		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_IDENTIDADE_EXTERNA.UID_IDENTIDADE_EXTERNA]")]
		[Key()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "UidIdentidadeExterna", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Uid Identidade Externa", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_IDENTIDADE_EXTERNA.UID_IDENTIDADE_EXTERNA")] 
		[RoundtripOriginal()]
		[XmlAttribute()]
		public Guid UidIdentidadeExterna
		{
			get
			{
				return _UidIdentidadeExterna;
			}
			set
			{
				if (_UidIdentidadeExterna != value)
				{
					ValidateProperty("UidIdentidadeExterna", value);
					RaiseDataMemberChanging("UidIdentidadeExterna");
					_UidIdentidadeExterna = value;
					RaiseDataMemberChanged("UidIdentidadeExterna");
				}
			}
	 } // UidIdentidadeExterna

		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_IDENTIDADE_EXTERNA.TCS_USUARIO_AUTENTICACAO.UID_USUARIO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "UidUsuario", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Uid Usuario", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_IDENTIDADE_EXTERNA.TCS_USUARIO_AUTENTICACAO.UID_USUARIO")] 
		[RoundtripOriginal()]
		[XmlAttribute()]
		public Guid UidUsuario
		{
			get
			{
				return _UidUsuario;
			}
			set
			{
				if (_UidUsuario != value)
				{
					ValidateProperty("UidUsuario", value);
					RaiseDataMemberChanging("UidUsuario");
					_UidUsuario = value;
					RaiseDataMemberChanged("UidUsuario");
				}
			}
	 } // UidUsuario

		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Uid Identidade Externa (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public Guid TemporaryUidIdentidadeExterna
		{
			get
			{
				if (_TemporaryUidIdentidadeExterna.IsNullOrEmpty())
				{
					_TemporaryUidIdentidadeExterna = _UidIdentidadeExterna;
				}
				return _TemporaryUidIdentidadeExterna;
			}
			set
			{
				if (_TemporaryUidIdentidadeExterna != value)
				{
					_TemporaryUidIdentidadeExterna = value;
				}
			}
		} // TemporaryUidIdentidadeExterna

		[DataMember(Name = "TcsUsuarioAutenticacao", EmitDefaultValue = true)]
		[Association("FK_TcsUsuarioAutenticacao_TcsIdentidadeExterna", "UidUsuario", "UidUsuario", IsForeignKey = true)]
		[Display(AutoGenerateField = false)]
		[Include()]
		[SoapIgnore()]
		[XmlIgnore()]
		[XmlAttribute()]
		public TcsUsuarioAutenticacao TcsUsuarioAutenticacao
		{
			get
			{
				return _TcsUsuarioAutenticacao;
			}
			set
			{
				if (!object.ReferenceEquals(_TcsUsuarioAutenticacao, value))
				{
					_TcsUsuarioAutenticacao = value;
					RaisePropertyChanged("TcsUsuarioAutenticacao");
				}
			}
		} // TcsUsuarioAutenticacao

		#endregion // Custom Properties


#region Dynamic Fields

		#region Metadata classes
		#endregion Metadata classes

		#region ForSerialization
		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{
			get { return null; }
		}
		#endregion ForSerialization

		#region Field States
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdentidadeExternaStateRule
		{
			get
			{
				return  _IdentidadeExternaStateRule;
			}
			set
			{
				if (_IdentidadeExternaStateRule != value)
				{        
					_IdentidadeExternaStateRule = value;
					RaisePropertyChanged("IdentidadeExternaStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule UidIdentidadeExternaStateRule
		{
			get
			{
				return  _UidIdentidadeExternaStateRule;
			}
			set
			{
				if (_UidIdentidadeExternaStateRule != value)
				{        
					_UidIdentidadeExternaStateRule = value;
					RaisePropertyChanged("UidIdentidadeExternaStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule UidUsuarioStateRule
		{
			get
			{
				return  _UidUsuarioStateRule;
			}
			set
			{
				if (_UidUsuarioStateRule != value)
				{        
					_UidUsuarioStateRule = value;
					RaisePropertyChanged("UidUsuarioStateRule");
				}
			}
		}
		#endregion Field States

		#region Queryable Methods
		#endregion Queryable Methods

#endregion Dynamic Fields
	} // TcsIdentidadeExterna
}
