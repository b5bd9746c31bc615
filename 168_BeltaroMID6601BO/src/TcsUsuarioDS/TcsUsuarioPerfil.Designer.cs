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
using Beltaro.MID6601.BO.TcsUsuario;


namespace Beltaro.MID6601.BO.TcsUsuarioDS
{

	[Serializable()]
	[DataContract(IsReference = false, Name = "TcsUsuarioPerfil")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Perfil];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From TCS_USUARIO_PERFIL as #Alias#  where #Alias#.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_PERFIL];EdmParentEntityName[TCS_USUARIO_AUTENTICACAO];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "TCS_USUARIO_PERFIL.ID_PERFIL,TCS_USUARIO_PERFIL.UID_USUARIO", IsUpdatable = false, EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
	public class TcsUsuarioPerfil : Beltaro.Data.Entity // Entities section
	{
		#region Declarations
		private string _DescPerfil;
		private int _IdPerfil;
		private Guid _UidUsuario;
		private TcsUsuarioAutenticacao _TcsUsuarioAutenticacao;
		private VisualStateRule _DescPerfilStateRule;
		private VisualStateRule _IdPerfilStateRule;
		private VisualStateRule _UidUsuarioStateRule;
		#endregion // Declarations

		#region Events Methods
		public void OnAfterAdd()
		{
			IdPerfil = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		#endregion Events Methods

		#region Class Methods
		public void OnBeforeDelete()
		{
			
		}
		#endregion Class Methods

		#region Custom Properties
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdPerfil];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_PERFIL.DESC_PERFIL]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(60)]
		[DataMember(IsRequired = true, Name = "DescPerfil", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Desc Perfil", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "String#DescPerfil#false#::LookUpTcsPerfilRep##false#false###Beltaro.MID6601.BO.TcsUsuarioDS#IQueryable", EdmKey = "TCS_USUARIO_PERFIL.TCS_PERFIL.DESC_PERFIL")] 
		[RoundtripOriginal()]
		[XmlAttribute()]
		public string DescPerfil
		{
			get
			{
				return _DescPerfil;
			}
			set
			{
				if (_DescPerfil != value)
				{
					ValidateProperty("DescPerfil", value);
					RaiseDataMemberChanging("DescPerfil");
					_DescPerfil = value;
					RaiseDataMemberChanged("DescPerfil");
				}
			}
	 } // DescPerfil

		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdPerfil];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.ID_PERFIL]")]
		[Key()]
		[DataMember(IsRequired = true, Name = "IdPerfil", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Perfil", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdPerfil#true#::LookUpTcsPerfilRep##false#false###Beltaro.MID6601.BO.TcsUsuarioDS#IQueryable", EdmKey = "TCS_USUARIO_PERFIL.ID_PERFIL")] 
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public int IdPerfil
		{
			get
			{
				return _IdPerfil;
			}
			set
			{
				if (_IdPerfil != value)
				{
					ValidateProperty("IdPerfil", value);
					RaiseDataMemberChanging("IdPerfil");
					_IdPerfil = value;
					RaiseDataMemberChanged("IdPerfil");
				}
			}
	 } // IdPerfil

		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.UID_USUARIO]")]
		[Key()]
		[DataMember(IsRequired = true, Name = "UidUsuario", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Uid Usuario", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_USUARIO_PERFIL.UID_USUARIO")] 
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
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

		[DataMember(Name = "TcsUsuarioAutenticacao", EmitDefaultValue = true)]
		[Association("FK_TcsUsuarioAutenticacao_TcsUsuarioPerfil", "UidUsuario", "UidUsuario", IsForeignKey = true)]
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
		public VisualStateRule DescPerfilStateRule
		{
			get
			{
				return  _DescPerfilStateRule;
			}
			set
			{
				if (_DescPerfilStateRule != value)
				{        
					_DescPerfilStateRule = value;
					RaisePropertyChanged("DescPerfilStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdPerfilStateRule
		{
			get
			{
				return  _IdPerfilStateRule;
			}
			set
			{
				if (_IdPerfilStateRule != value)
				{        
					_IdPerfilStateRule = value;
					RaisePropertyChanged("IdPerfilStateRule");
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
		public static void OnLookUpingLookUpTcsPerfilRep(ref IQueryable<LookUpTcsPerfilRep> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			TcsUsuarioDomainService service = new TcsUsuarioDomainService();


			entitySearch.EntityName = string.Empty;

	        List<Int32> perfis = new List<int>(); 
	        using (var cache = new TcsParametrosRules())
	            perfis = cache.GetParametrosPerfis(true);
	        
			searchDefinition = from t in service.GetTcsPerfil().Where(t => perfis.Contains(t.IdPerfil))
                               select new LookUpTcsPerfilRep { IdPerfil = t.IdPerfil, DescPerfil = t.DescPerfil };
		}
        #endregion Queryable Methods

#endregion Dynamic Fields
	} // TcsUsuarioPerfil
}
