using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
	/// <summary>
	/// The client configuration of a provider (table MID_CLIENT_CONFIG), the composition root of its schedules
	/// (MidClientConfigAgenda) and its authorized registrations (MidClientConfigCadastro), written from what the
	/// service, its children and their attributes call: the key the children's associations name, the provider
	/// (LookUpCadastroProvedor), the two child lists, the metadata map ApplyChanges saves through, the transaction
	/// hook and the hierarchy adjustment the service's Submit calls, in the shape of the children and MidUrl.
	/// </summary>
	[Serializable()]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Configuração do Cliente];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidClientConfig,MidClientConfig.MidClientConfigAgenda,MidClientConfig.MidClientConfigCadastro];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdClientConfig];ReadOnly[false];Entities[MID_CLIENT_CONFIG:IdClientConfig];SubQueryInfo[];EdmEntityName[MID_CLIENT_CONFIG];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "MID_CLIENT_CONFIG.ID_CLIENT_CONFIG", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	[System.Runtime.Serialization.DataContract(IsReference = false, Name = "MidClientConfig")]
	public class MidClientConfig : Beltaro.Data.Entity
	{
		private System.Guid _IdClientConfig;
		private int _IdCadastroProvedorFk;
		private IEnumerable<MidClientConfigAgenda> _MidClientConfigAgendaList;
		private IEnumerable<MidClientConfigCadastro> _MidClientConfigCadastroList;

		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG.ID_CLIENT_CONFIG]")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Client Config", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_CLIENT_CONFIG.ID_CLIENT_CONFIG")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "IdClientConfig", EmitDefaultValue = true)]
		public System.Guid IdClientConfig
		{
			get
			{
				return _IdClientConfig;
			}
			set
			{
				if( _IdClientConfig != value )
				{
					ValidateProperty("IdClientConfig", value);
					RaiseDataMemberChanging("IdClientConfig");
					_IdClientConfig = value;
					RaiseDataMemberChanged("IdClientConfig");
				}
			}
		}

		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "IdCadastroProvedorFk", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Provedor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG.ID_CADASTRO_PROVEDOR_FK]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "LookUpCadastroProvedor", EdmKey = "MID_CLIENT_CONFIG.ID_CADASTRO_PROVEDOR_FK")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public int IdCadastroProvedorFk
		{
			get
			{
				return _IdCadastroProvedorFk;
			}
			set
			{
				if( _IdCadastroProvedorFk != value )
				{
					ValidateProperty("IdCadastroProvedorFk", value);
					RaiseDataMemberChanging("IdCadastroProvedorFk");
					_IdCadastroProvedorFk = value;
					RaiseDataMemberChanged("IdCadastroProvedorFk");
				}
			}
		}

		[Include()]
		[Composition()]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidClientConfig_MidClientConfigAgenda", "IdClientConfig", "IdClientConfig", IsForeignKey = false)]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
		[System.Runtime.Serialization.DataMember(Name = "MidClientConfigAgendaList", EmitDefaultValue = true)]
		public IEnumerable<MidClientConfigAgenda> MidClientConfigAgendaList
		{
			get
			{
				if (_MidClientConfigAgendaList == null)
					_MidClientConfigAgendaList = new List<MidClientConfigAgenda>();
				return _MidClientConfigAgendaList;
			}
			set
			{
				if (_MidClientConfigAgendaList != value)
				{
					_MidClientConfigAgendaList = value;
					RaisePropertyChanged("MidClientConfigAgendaList");
				}
			}
		}

		[Include()]
		[Composition()]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidClientConfig_MidClientConfigCadastro", "IdClientConfig", "IdClientConfig", IsForeignKey = false)]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
		[System.Runtime.Serialization.DataMember(Name = "MidClientConfigCadastroList", EmitDefaultValue = true)]
		public IEnumerable<MidClientConfigCadastro> MidClientConfigCadastroList
		{
			get
			{
				if (_MidClientConfigCadastroList == null)
					_MidClientConfigCadastroList = new List<MidClientConfigCadastro>();
				return _MidClientConfigCadastroList;
			}
			set
			{
				if (_MidClientConfigCadastroList != value)
				{
					_MidClientConfigCadastroList = value;
					RaisePropertyChanged("MidClientConfigCadastroList");
				}
			}
		}

		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> _EdmMetaDataMaps = base.CreateMetaDataMaps();
			EdmEntityMetaData EdmEntityMetaDataItem = _EdmMetaDataMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_CLIENT_CONFIG").FirstOrDefault();
			if (EdmEntityMetaDataItem == null)
			{
				EdmEntityMetaDataItem = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_CLIENT_CONFIG),
					QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG"
				};
				_EdmMetaDataMaps.Add(EdmEntityMetaDataItem);
			}
			EdmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdClientConfig", Target = "ID_CLIENT_CONFIG", TargetKeyName = "",
																			IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG", RelationPropertyName = "MID_CLIENT_CONFIG" });
			EdmEntityMetaDataItem.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCadastroProvedorFk", Target = "ID_CADASTRO_PROVEDOR_FK",
																			IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG", RelationPropertyName = "MID_CLIENT_CONFIG" });
			return _EdmMetaDataMaps;
		}

		/// <summary>
		/// Runs inside the save transaction, as the children's hooks do: inserts and updates are copied to the export.
		/// </summary>
		public void OnTransactingChanges(MidClienteConfigDSDomainService context, ChangeOperation changeOperation)
		{
			if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
			{
				Beltaro.MID6601.BO.Classes.ETL.InsereDadosETL(this, context.GetEDM());
			}
		}

		/// <summary>
		/// Links the schedules and registrations that arrive in the change set with this configuration's key but
		/// no parent to this configuration, when it has none of that kind loaded; true when it changed the change set.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool adjusted = false;
			int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

			List<ChangeSetEntry> agendaList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidClientConfigAgenda && ((MidClientConfigAgenda)e.Entity).MidClientConfig == null && e.Associations == null && e.OriginalAssociations == null && ((MidClientConfigAgenda)e.Entity).IdClientConfig == this.IdClientConfig).ToList();
			if (agendaList.Count > 0 && this.MidClientConfigAgendaList.Count() == 0)
			{
				this.MidClientConfigAgendaList = agendaList.Select(e => (MidClientConfigAgenda)e.Entity).ToList();
				foreach (ChangeSetEntry child in agendaList)
				{
					((MidClientConfigAgenda)child.Entity).MidClientConfig = this;
					child.Associations = new Dictionary<string, int[]>();
					child.Associations.Add("MidClientConfig", new int[] { parentIndex });
				}
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("MidClientConfigAgendaList", agendaList.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray());
				adjusted = true;
			}

			List<ChangeSetEntry> cadastroList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidClientConfigCadastro && ((MidClientConfigCadastro)e.Entity).MidClientConfig == null && e.Associations == null && e.OriginalAssociations == null && ((MidClientConfigCadastro)e.Entity).IdClientConfig == this.IdClientConfig).ToList();
			if (cadastroList.Count > 0 && this.MidClientConfigCadastroList.Count() == 0)
			{
				this.MidClientConfigCadastroList = cadastroList.Select(e => (MidClientConfigCadastro)e.Entity).ToList();
				foreach (ChangeSetEntry child in cadastroList)
				{
					((MidClientConfigCadastro)child.Entity).MidClientConfig = this;
					child.Associations = new Dictionary<string, int[]>();
					child.Associations.Add("MidClientConfig", new int[] { parentIndex });
				}
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("MidClientConfigCadastroList", cadastroList.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray());
				adjusted = true;
			}
			return adjusted;
		}

		public void OnAfterAdd()
		{
			this.IdClientConfig = System.Guid.NewGuid();
		}
	}
}
