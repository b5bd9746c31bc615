/*
 * Represents one billing group record as a serializable domain-service entity that owns a list of
 * MidFatGrupoVinculo child records, per-field visual state rules, and hooks the domain service
 * calls around loading and saving. On load, FillDetails pulls in the children that carry this
 * group's key. On submit, AdjustHierarchyForSaving rebuilds parent/child associations for children
 * that arrived without them. During save, OnSavingContextChanges replaces the provisional keys set
 * by OnAfterAdd with consecutive numbers, OnSavingChanges runs the rule check on inserts and
 * updates, and OnTransactingContextChanges hands inserted or updated entities to the ETL routine.
 * CreateMetaDataMaps tells the base entity how properties map to the MID_FAT_GRUPO and
 * MID_CADASTRO EDM entities.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Collections;
using System.Web.UI;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.MID6601.BO.Classes;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidFatGrupoDS
{
	
	/// <summary>
	/// The FunctionalPoint text declares MidFatGrupoVinculoList as a composed child of this entity
	/// and names IdFatGrupo as the temporary key, which ties in with TemporaryIdFatGrupo and
	/// AdjustHierarchyForSaving below.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "MidFatGrupo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[MidFatGrupoDSDomainService:LxStatusEtl];CompositionHierarchy[MidFatGrupo,MidFatGrupo.MidFatGrupoVinculo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdFatGrupo];ReadOnly[false];Entities[MID_FAT_GRUPO:IdFatGrupo|MID_CADASTRO:IdCadastro];SubQueryInfo[];EdmEntityName[MID_FAT_GRUPO];EdmParentEntityName[];IsIQueryable[true]")]
	public class MidFatGrupo : global::Beltaro.Data.Entity
	{
			
		#region _fkNomeForeignKeyName_FromParent

		/// <summary>
		/// Replaces MidFatGrupoVinculoList with the children whose IdFatGrupo equals this group's
		/// key. The search text goes unchanged to the domain service, and the key filter is applied
		/// afterwards in memory, so a search that returns links of several groups still leaves only
		/// this group's links. ToArray copies the matches into an array, so the list does not track
		/// later changes in the service's source.
		/// </summary>
		public virtual void FillDetails(MidFatGrupoDSDomainService context, string serializedEntitySearch = null)
		{
			#pragma warning disable 0612
																			
			#region MidFatGrupoVinculo
			MidFatGrupoVinculoList = context.GetMidFatGrupoVinculoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdFatGrupo == IdFatGrupo).ToArray();
			#endregion
			
			#pragma warning restore 0612
		}
		
		#endregion
			
		#region AdjustHierarchyForSaving
		/// <summary>
		/// Links children that reached the server without association data to this group, so the
		/// change set carries the parent/child graph. A child entry qualifies only if it holds a
		/// MidFatGrupoVinculo with no parent reference, has no Associations and no
		/// OriginalAssociations, and carries this group's IdFatGrupo. Returns true only when
		/// children were linked.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
				
			// Indica se houve alterações
			bool saved = false;

			#region MidFatGrupoVinculo
			// Entries that already carry association data in either direction are left out, so
			// children the client linked itself are not linked a second time.
			List<ChangeSetEntry> ChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity as MidFatGrupoVinculo != null 
				&& (e.Entity as MidFatGrupoVinculo).MidFatGrupo == null 
				&& e.Associations == null
				&& e.OriginalAssociations == null
				&& (e.Entity as MidFatGrupoVinculo).IdFatGrupo == this.IdFatGrupo).ToList();

			// Linking happens only when this group has no children yet. A group whose list is
			// already filled, for example by FillDetails, keeps its list and gets no associations
			// here. The getter never returns null, so Count() sees an empty list rather than null.
			if (ChangeSetEntries.Count > 0 && MidFatGrupoVinculoList.Count() == 0)
			{
				MidFatGrupoVinculoList = ChangeSetEntries.Select(e => e.Entity as MidFatGrupoVinculo).ToList();

				List<int> Associations = new List<int>();
				// Associations are recorded as positions in changeSet.ChangeSetEntries, not as
				// keys. Example: with this group at position 0 and matching children at positions
				// 2 and 5, each child gets {"MidFatGrupo": [0]} and the group gets
				// {"MidFatGrupoVinculoList": [2, 5]}.
				int me = changeSet.ChangeSetEntries.IndexOf(entity);

				foreach (var e in ChangeSetEntries)
				{
					// Setting the back reference also means the child no longer passes the
					// MidFatGrupo == null test, so a repeated call does not pick it up again.
					Associations.Add(changeSet.ChangeSetEntries.IndexOf(e));
					(e.Entity as MidFatGrupoVinculo).MidFatGrupo = this;

					// A new dictionary per child is needed because the filter admitted only
					// entries whose Associations was null.
					e.Associations = new Dictionary<string, int[]>();
					e.Associations.Add("MidFatGrupo", new int[] { me });
				}
				saved = true;

				// The group may already have associations for other relations, so the dictionary
				// is created only when it is missing. Dictionary.Add throws if a
				// MidFatGrupoVinculoList key is already present.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();

				entity.Associations.Add("MidFatGrupoVinculoList", Associations.ToArray());
			}
			#endregion

			return saved;
		}
		#endregion
			
		#region Properties
		
			
		#region CnpjCpf

		[DataMember(Name = "CnpjCpf", EmitDefaultValue = true)]
		[DataAnnotations.Display(Name = "CNPJ Faturamento ", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroStringLength(20)]
		[XmlAttribute()]
		[DataAnnotations.Editable(true)]
    
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO.CADASTRO_FATURAMENTO.CADASTRO.CNPJ_CPF]")]
		public string CnpjCpf
		{
			get
			{
				return this._CnpjCpf;
			}
			
			set
			{
        // An equal value returns early, so setting the same value neither validates nor raises
        // events. Every data property below follows this pattern.
        if (_CnpjCpf != value)
				{
					// Validation runs before any event or assignment, so if ValidateProperty
					// throws, the field keeps its old value and no change events fire.
					this.ValidateProperty("CnpjCpf", value);
					this.RaiseDataMemberChanging("CnpjCpf");
					this._CnpjCpf = value;
					this.RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}
		private string _CnpjCpf;
		
		#endregion
			
		#region IdCadastro

		/// <summary>
		/// Required and editable. CreateMetaDataMaps maps it as a foreign key to ID_CADASTRO in
		/// MID_CADASTRO through the CADASTRO_FATURAMENTO relation.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdCadastro", EmitDefaultValue = true)]
		[DataAnnotations.Display(Name = "Emissor para Faturamento ", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[DataAnnotations.Editable(true)]
    
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO.CADASTRO_FATURAMENTO.ID_CADASTRO]")]
		public int IdCadastro
		{
			get
			{
				return this._IdCadastro;
			}
			
			set
			{
        if (_IdCadastro != value)
				{
					this.ValidateProperty("IdCadastro", value);
					this.RaiseDataMemberChanging("IdCadastro");
					this._IdCadastro = value;
					this.RaiseDataMemberChanged("IdCadastro");
				}
			}
		}
		private int _IdCadastro;
		
		#endregion
		
		#region IdCadastroMatrizFk

		/// <summary>
		/// Nullable, so a missing value stays null rather than 0. The setter's != uses lifted
		/// comparison, so a change between null and any number counts as a change.
		/// </summary>
		[DataMember(Name = "IdCadastroMatrizFk", EmitDefaultValue = true)]
		[DataAnnotations.Display(Name = "Id Cadastro Matriz Fk", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataAnnotations.RoundtripOriginal()]
		[XmlAttribute()]
		[DataAnnotations.Editable(true)]
    
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO.CADASTRO_FATURAMENTO.ID_CADASTRO_MATRIZ_FK]")]
		public int? IdCadastroMatrizFk
		{
			get
			{
				return this._IdCadastroMatrizFk;
			}
			
			set
			{
        if (_IdCadastroMatrizFk != value)
				{
					this.ValidateProperty("IdCadastroMatrizFk", value);
					this.RaiseDataMemberChanging("IdCadastroMatrizFk");
					this._IdCadastroMatrizFk = value;
					this.RaiseDataMemberChanged("IdCadastroMatrizFk");
				}
			}
		}
		private int? _IdCadastroMatrizFk;
		
		#endregion
		
		#region IdFatGrupo

		/// <summary>
		/// Primary key. A group gets a provisional value from OnAfterAdd and its final value from
		/// OnSavingContextChanges on insert. FillDetails and AdjustHierarchyForSaving match
		/// children by this value, and TemporaryIdFatGrupo copies it.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdFatGrupo", EmitDefaultValue = true)]
		[Key()]
		[DataAnnotations.Display(Name = "Id. Grupo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[DataAnnotations.Editable(true)]
    
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO.ID_FAT_GRUPO]")]
		public int IdFatGrupo
		{
			get
			{
				return this._IdFatGrupo;
			}
			
			set
			{
        if (_IdFatGrupo != value)
				{
					this.ValidateProperty("IdFatGrupo", value);
					this.RaiseDataMemberChanging("IdFatGrupo");
					this._IdFatGrupo = value;
					this.RaiseDataMemberChanged("IdFatGrupo");
				}
			}
		}
		private int _IdFatGrupo;
		
		#endregion
		
		#region IdGpeconFk

		/// <summary>
		/// Required but marked not editable in FunctionalPoint. CreateMetaDataMaps gives it no
		/// property map.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdGpeconFk", EmitDefaultValue = true)]
		[DataAnnotations.Display(Name = "Id Gpecon Fk", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[DataAnnotations.Editable(true)]
    
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO.CADASTRO_FATURAMENTO.ID_GPECON_FK]")]
		public int IdGpeconFk
		{
			get
			{
				return this._IdGpeconFk;
			}
			
			set
			{
        if (_IdGpeconFk != value)
				{
					this.ValidateProperty("IdGpeconFk", value);
					this.RaiseDataMemberChanging("IdGpeconFk");
					this._IdGpeconFk = value;
					this.RaiseDataMemberChanged("IdGpeconFk");
				}
			}
		}
		private int _IdGpeconFk;
		
		#endregion
			
		#region Inativo

		/// <summary>
		/// Being a required bool, it is always serialized, and a new instance starts at false.
		/// CreateMetaDataMaps maps it to the INATIVO column.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[DataAnnotations.Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[DataAnnotations.Editable(true)]
    
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO.INATIVO]")]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			
			set
			{
        if (_Inativo != value)
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		private bool _Inativo;
		
		#endregion
			
		#region NomeFantasiaApelido

		/// <summary>
		/// Limited to 40 characters by BeltaroStringLength. Like CnpjCpf, its filter key path runs
		/// through the linked CADASTRO record, FunctionalPoint marks it not editable, and it has no
		/// property map in CreateMetaDataMaps.
		/// </summary>
		[DataMember(Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
		[DataAnnotations.Display(Name = "Descrição Tipo de Serviço", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataAnnotations.RoundtripOriginal()]
    [BeltaroStringLength(40)]
		[XmlAttribute()]
		[DataAnnotations.Editable(true)]
    
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO.CADASTRO_FATURAMENTO.CADASTRO.NOME_FANTASIA_APELIDO]")]
		public string NomeFantasiaApelido
		{
			get
			{
				return this._NomeFantasiaApelido;
			}
			
			set
			{
        if (_NomeFantasiaApelido != value)
				{
					this.ValidateProperty("NomeFantasiaApelido", value);
					this.RaiseDataMemberChanging("NomeFantasiaApelido");
					this._NomeFantasiaApelido = value;
					this.RaiseDataMemberChanged("NomeFantasiaApelido");
				}
			}
		}
		private string _NomeFantasiaApelido;
		
		#endregion
		
		#region TemporaryIdFatGrupo

		/// <summary>
		/// Serialized under the data-member name EntityKeyLocalRelation rather than the property
		/// name, and kept out of generated fields.
		/// </summary>
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[DataAnnotations.Display(Name = "Id. Grupo (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[DataAnnotations.Editable(true)]
    
		public int TemporaryIdFatGrupo
		{
			get
			{
				// While the backing field counts as empty under IsNullOrEmpty, reading it copies
				// _IdFatGrupo, so by default the temporary key equals the current key.
				if (_TemporaryIdFatGrupo.IsNullOrEmpty())
				{
					_TemporaryIdFatGrupo = _IdFatGrupo;
				}

				return this._TemporaryIdFatGrupo;
			}

		set
		{
		// Unlike the data properties, this setter neither validates nor raises change events.
		if (_TemporaryIdFatGrupo != value)
		{
			_TemporaryIdFatGrupo = value;
		}
			}
		}
 
		private int _TemporaryIdFatGrupo;
		#endregion
    

    
		#region MidFatGrupoVinculoList

		/// <summary>
		/// Composition child collection associated by IdFatGrupo on both sides. XmlIgnore keeps it
		/// out of XML serialization, while DataMember keeps it in data contract serialization.
		/// </summary>
		[DataMember(Name = "MidFatGrupoVinculoList", EmitDefaultValue = true)]
		[DataAnnotations.Display(AutoGenerateField = false)]
		[SoapIgnore()]
		[DataAnnotations.Composition()]
		[Include()]
    [DataAnnotations.Association("FK_MidFatGrupo_MidFatGrupoVinculo", "IdFatGrupo", "IdFatGrupo", IsForeignKey = false)]
		[XmlAttribute()]
		[XmlIgnore()]
		public IEnumerable<MidFatGrupoVinculo> MidFatGrupoVinculoList
		{
			get
			{
				// Created lazily, so readers such as AdjustHierarchyForSaving never see null. A
				// null assigned through the setter is replaced by a new empty list on the next
				// read.
				if (this._MidFatGrupoVinculoList == null)
				{
					this._MidFatGrupoVinculoList = new List<MidFatGrupoVinculo>();
				}
				return this._MidFatGrupoVinculoList;
			}
			
			set
			{
				// The comparison is by reference, so assigning the same collection instance raises
				// nothing. Only PropertyChanged is raised here, not the changing/changed pair used
				// by the scalar properties.
				if (this._MidFatGrupoVinculoList != value)
				{
					this._MidFatGrupoVinculoList = value;
          this.RaisePropertyChanged("MidFatGrupoVinculoList");
				}
			}
		}
		private IEnumerable<MidFatGrupoVinculo> _MidFatGrupoVinculoList;
		#endregion
    
		#endregion
		
		#region CreateMetaDataMaps Method
				
		/// <summary>
		/// Extends the base mapping list. It finds the metadata for MID6601.MID_FAT_GRUPO, creating
		/// it with CheckExistence false if the base did not supply one, and then appends property
		/// maps. Only Inativo, IdFatGrupo and IdCadastro are mapped here; the other data members
		/// get no map from this method.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var result = base.CreateMetaDataMaps();
			
			#region MID_FAT_GRUPO
			// FirstOrDefault yields null when the base list has no entry for this set, which leads
			// to creating one. An existing entry gets the maps appended to what it already holds.
			var metaEntity = result.Where(e => e.QualifiedEntitySetName == "MID6601.MID_FAT_GRUPO").FirstOrDefault();
			if (metaEntity == null)
			{
				metaEntity = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(MID_FAT_GRUPO),
					QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO"
				};
				result.Add(metaEntity);
			}

			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO", RelationPropertyName = "MID_FAT_GRUPO" }); 


			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdFatGrupo", Target = "ID_FAT_GRUPO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO", RelationPropertyName = "MID_FAT_GRUPO" }); 


			// This map sits in MID_FAT_GRUPO's metadata but names MID6601.MID_CADASTRO as its
			// entity set, with IsFK true and relation CADASTRO_FATURAMENTO. It therefore describes
			// the link to the linked record rather than a plain column.
			metaEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "CADASTRO_FATURAMENTO" }); 
			#endregion

			return result;
		}
		#endregion
		
		#region EntityBehavior (OnSavingChanges) Method

		/// <summary>
		/// Per-entity save hook. Inserts and updates both run MidFatGrupoRules.fvFatGrupo on this
		/// entity with the operation. Deletes and any other operation match no case and do nothing.
		/// The context parameter is not used.
		/// </summary>
		public void OnSavingChanges(MidFatGrupoDSDomainService context, ChangeOperation changeOperation)
		{
		  switch (changeOperation)
			{
				//Insert
				case ChangeOperation.Insert:
				//Update
				case ChangeOperation.Update:
					MidFatGrupoRules midFatGrupoRules = new MidFatGrupoRules();
					midFatGrupoRules.fvFatGrupo(this,changeOperation);
				break;
			}
		}
		#endregion
	
		#region Static EntityBehavior (OnSavingContextChanges) Method
		/// <summary>
		/// Assigns final keys to every inserted group in the change set before saving. The first
		/// new key is one above the largest stored IdFatGrupo, or 1 when there are no rows, and
		/// inserts get consecutive values in change-set order. Example: a stored maximum of 7 and
		/// two inserts yields 8 and 9. Updated and deleted entries keep their keys.
		/// </summary>
		public static void OnSavingContextChanges(MidFatGrupoDSDomainService context, ChangeSetEntry[] entities)
		{
			int maxId = 0;

			// The count is checked first because Max over an empty sequence throws
			// InvalidOperationException.
			if (context.GetMidFatGrupo().Count() > 0)
			{
				maxId = context.GetMidFatGrupo().Max(f => f.IdFatGrupo);
			}

			maxId++;

			foreach (var item in entities)
			{
 				var MID_FAT_GRUPO = item.Entity as MidFatGrupo;
				switch (item.Operation)
				{
					//Insert
					case DomainOperation.Insert:
						MID_FAT_GRUPO.IdFatGrupo = maxId;
						// Advancing after each insert keeps any two inserts in one change set from
						// getting the same key.
						maxId++;
                    break;

				}
			}
		}
		#endregion
		
		#region Static EntityBehavior (OnTransactingContextChanges) Method
		/// <summary>
		/// For each inserted or updated entry, hands the entity and the context's EDM to
		/// ETL.InsereDadosETL. Deleted entries are skipped.
		/// </summary>
		public static void OnTransactingContextChanges(MidFatGrupoDSDomainService context, ChangeSetEntry[] entities)
		{
			foreach (var item in entities)
			{
				switch (item.Operation)
				{
					//Insert
					case DomainOperation.Insert:
					//Update
					case DomainOperation.Update:
						ETL.InsereDadosETL(item.Entity as Entity, context.GetEDM());
					break;
				}
			}
		}
		#endregion
		
		#region EntityBehavior (OnAfterAdd) Method

		public void OnAfterAdd()
		{
			// Gives a new, still-unsaved group a provisional key from the first four bytes of a
			// fresh GUID, so several unsaved groups on the client are unlikely to share a key
			// before the server numbers them. Masking off the sign bit keeps it non-negative. The
			// value is only provisional: OnSavingContextChanges overwrites it on insert.
			IdFatGrupo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		#endregion
		#region EntityBehavior (OnBeforeDelete) Method

		/// <summary>
		/// Deleting a group runs no entity-level step here.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion
		#region BusinessControl [FieldBehavior] Property Component
		/// <summary>
		/// Always returns null, so this entity supplies no business context control.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public global::Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		#endregion
		#region CnpjCpfStateRule [FieldState] Property Component
		/// <summary>
		/// Field state rules are excluded from both data contract and XML serialization, so rules
		/// set on one side do not travel with the entity. The setter raises PropertyChanged only
		/// when a different instance is assigned. The same holds for each state rule property that
		/// follows.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CnpjCpfStateRule
		{
			get
			{
				return this._CnpjCpfStateRule;
			}
			
			set
			{
				if (this._CnpjCpfStateRule != value)
				{
					this._CnpjCpfStateRule = value;
					this.RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _CnpjCpfStateRule;
		#endregion
		#region IdCadastroStateRule [FieldState] Property Component
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdCadastroStateRule
		{
			get
			{
				return this._IdCadastroStateRule;
			}
			
			set
			{
				if (this._IdCadastroStateRule != value)
				{
					this._IdCadastroStateRule = value;
					this.RaisePropertyChanged("IdCadastroStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _IdCadastroStateRule;
		#endregion
		#region IdCadastroMatrizFkStateRule [FieldState] Property Component
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdCadastroMatrizFkStateRule
		{
			get
			{
				return this._IdCadastroMatrizFkStateRule;
			}
			
			set
			{
				if (this._IdCadastroMatrizFkStateRule != value)
				{
					this._IdCadastroMatrizFkStateRule = value;
					this.RaisePropertyChanged("IdCadastroMatrizFkStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _IdCadastroMatrizFkStateRule;
		#endregion
		#region IdFatGrupoStateRule [FieldState] Property Component
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdFatGrupoStateRule
		{
			get
			{
				return this._IdFatGrupoStateRule;
			}
			
			set
			{
				if (this._IdFatGrupoStateRule != value)
				{
					this._IdFatGrupoStateRule = value;
					this.RaisePropertyChanged("IdFatGrupoStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _IdFatGrupoStateRule;
		#endregion
		#region IdGpeconFkStateRule [FieldState] Property Component
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdGpeconFkStateRule
		{
			get
			{
				return this._IdGpeconFkStateRule;
			}
			
			set
			{
				if (this._IdGpeconFkStateRule != value)
				{
					this._IdGpeconFkStateRule = value;
					this.RaisePropertyChanged("IdGpeconFkStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _IdGpeconFkStateRule;
		#endregion
		#region InativoStateRule [FieldState] Property Component
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule InativoStateRule
		{
			get
			{
				return this._InativoStateRule;
			}
			
			set
			{
				if (this._InativoStateRule != value)
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _InativoStateRule;
		#endregion
		#region NomeFantasiaApelidoStateRule [FieldState] Property Component
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule NomeFantasiaApelidoStateRule
		{
			get
			{
				return this._NomeFantasiaApelidoStateRule;
			}
			
			set
			{
				if (this._NomeFantasiaApelidoStateRule != value)
				{
					this._NomeFantasiaApelidoStateRule = value;
					this.RaisePropertyChanged("NomeFantasiaApelidoStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _NomeFantasiaApelidoStateRule;
		#endregion
		#region MidFatGrupoVinculoListStateRule [FieldState] Property Component
		/// <summary>
		/// Read-only and created on first read, so bindings to its nested per-column rules always
		/// find an object.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public MidFatGrupoVinculoVisualStateRule MidFatGrupoVinculoListStateRule
		{
			get
			{
				if (_MidFatGrupoVinculoListStateRule == null)
				{
					_MidFatGrupoVinculoListStateRule = new MidFatGrupoVinculoVisualStateRule();
				}

				return this._MidFatGrupoVinculoListStateRule;
			}
		}
		private MidFatGrupoVinculoVisualStateRule _MidFatGrupoVinculoListStateRule;
		#endregion
			
					    #region class MidFatGrupoVinculoVisualStateRule
            /// <summary>
            /// Holds one VisualStateRule for each column of the MidFatGrupoVinculo child list, plus
            /// All, and each raises PropertyChanged when a different instance is assigned. It
            /// includes IdFatGrupoVinculo, which has no counterpart among this entity's own
            /// properties.
            /// </summary>
            public class MidFatGrupoVinculoVisualStateRule : INotifyPropertyChanged
							{
								
								#region Property Changed Event Handler
                
								public event PropertyChangedEventHandler PropertyChanged;
								
								
								protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
								{
										// Skips raising the event when no handler is attached.
										if (!PropertyChanged.IsNull())
										{
											PropertyChanged(this, e);
										}
								}

								protected void RaisePropertyChanged(string propertyName)
								{
									OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
								}
								#endregion
								
								#region All [FieldState] Property Component
                [XmlIgnore()]
                [IgnoreDataMember()]
								public Beltaro.Tools.VisualStateRule All
								{
									get
									{
										return this._All;
									}
									
									set
									{
										if (this._All != value)
										{
											this._All = value;
											this.RaisePropertyChanged("All");
										}
									}
								}
								private Beltaro.Tools.VisualStateRule _All;
								#endregion
								#region CnpjCpf [FieldState] Property Component
                [XmlIgnore()]
                [IgnoreDataMember()]
								public Beltaro.Tools.VisualStateRule CnpjCpf
								{
									get
									{
										return this._CnpjCpf;
									}
									
									set
									{
										if (this._CnpjCpf != value)
										{
											this._CnpjCpf = value;
											this.RaisePropertyChanged("CnpjCpf");
										}
									}
								}
								private Beltaro.Tools.VisualStateRule _CnpjCpf;
								#endregion
								#region IdCadastro [FieldState] Property Component
                [XmlIgnore()]
                [IgnoreDataMember()]
								public Beltaro.Tools.VisualStateRule IdCadastro
								{
									get
									{
										return this._IdCadastro;
									}
									
									set
									{
										if (this._IdCadastro != value)
										{
											this._IdCadastro = value;
											this.RaisePropertyChanged("IdCadastro");
										}
									}
								}
								private Beltaro.Tools.VisualStateRule _IdCadastro;
								#endregion
								#region IdFatGrupo [FieldState] Property Component
                [XmlIgnore()]
                [IgnoreDataMember()]
								public Beltaro.Tools.VisualStateRule IdFatGrupo
								{
									get
									{
										return this._IdFatGrupo;
									}
									
									set
									{
										if (this._IdFatGrupo != value)
										{
											this._IdFatGrupo = value;
											this.RaisePropertyChanged("IdFatGrupo");
										}
									}
								}
								private Beltaro.Tools.VisualStateRule _IdFatGrupo;
								#endregion
								#region IdFatGrupoVinculo [FieldState] Property Component
                [XmlIgnore()]
                [IgnoreDataMember()]
								public Beltaro.Tools.VisualStateRule IdFatGrupoVinculo
								{
									get
									{
										return this._IdFatGrupoVinculo;
									}
									
									set
									{
										if (this._IdFatGrupoVinculo != value)
										{
											this._IdFatGrupoVinculo = value;
											this.RaisePropertyChanged("IdFatGrupoVinculo");
										}
									}
								}
								private Beltaro.Tools.VisualStateRule _IdFatGrupoVinculo;
								#endregion
								#region IdGpeconFk [FieldState] Property Component
                [XmlIgnore()]
                [IgnoreDataMember()]
								public Beltaro.Tools.VisualStateRule IdGpeconFk
								{
									get
									{
										return this._IdGpeconFk;
									}
									
									set
									{
										if (this._IdGpeconFk != value)
										{
											this._IdGpeconFk = value;
											this.RaisePropertyChanged("IdGpeconFk");
										}
									}
								}
								private Beltaro.Tools.VisualStateRule _IdGpeconFk;
								#endregion
								#region Inativo [FieldState] Property Component
                [XmlIgnore()]
                [IgnoreDataMember()]
								public Beltaro.Tools.VisualStateRule Inativo
								{
									get
									{
										return this._Inativo;
									}
									
									set
									{
										if (this._Inativo != value)
										{
											this._Inativo = value;
											this.RaisePropertyChanged("Inativo");
										}
									}
								}
								private Beltaro.Tools.VisualStateRule _Inativo;
								#endregion
								#region NomeFantasiaApelido [FieldState] Property Component
                [XmlIgnore()]
                [IgnoreDataMember()]
								public Beltaro.Tools.VisualStateRule NomeFantasiaApelido
								{
									get
									{
										return this._NomeFantasiaApelido;
									}
									
									set
									{
										if (this._NomeFantasiaApelido != value)
										{
											this._NomeFantasiaApelido = value;
											this.RaisePropertyChanged("NomeFantasiaApelido");
										}
									}
								}
								private Beltaro.Tools.VisualStateRule _NomeFantasiaApelido;
								#endregion
							}
						#endregion
			
	}
}
