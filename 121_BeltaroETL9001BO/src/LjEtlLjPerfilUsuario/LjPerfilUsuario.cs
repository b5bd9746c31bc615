/*
 * Defines the profile entity that a domain service exposes for ETL export. It carries the key, the
 * name and the transfer date, plus FiltroRep and TabelaRep, which the publication attributes
 * define as computed expressions used to match repository rows. Each data property setter
 * validates the value and raises changing and changed notifications around its assignment. The
 * child transaction list is filled by FillDetails and relinked while saving by
 * AdjustHierarchyForSaving. OnSearching narrows searches to profiles listed in the repository for
 * an incremental export, and CreateMetaDataMaps ties three properties to columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario
{
    /// <summary>
    /// The 'LjPerfilUsuario' entity class.<br />
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjPerfilUsuario")]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLjPerfilUsuarioDomainService:LxStatusRegistro];CompositionHierarchy[LjPerfilUsuario,LjPerfilUsuario.LjPerfilTransacao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdPerfil];ReadOnly[false];Entities[LJ_PERFIL_USUARIO:IdPerfil];SubQueryInfo[];EdmEntityName[LJ_PERFIL_USUARIO];EdmParentEntityName[];IsIQueryable[true]")]
	[global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LJ_PERFIL_USUARIO.ID_PERFIL", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
	[global::System.Serializable()]
	public partial class LjPerfilUsuario : global::Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing fields for the data properties. Only IdPerfil, NomePerfil and
		/// DataParaTransferencia get column maps in CreateMetaDataMaps; FiltroRep and TabelaRep
		/// take their values from the expressions in their publication attributes.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		private int _IdPerfil;
		private string _NomePerfil;
		private string _FiltroRep;
		private string _TabelaRep;
		/// <summary>
		/// Holds the key copy exposed through TemporaryIdPerfil. The getter fills it from _IdPerfil
		/// whenever the IsNullOrEmpty extension reports it empty.
		/// </summary>
		private int _TemporaryIdPerfil;
		/// <summary>
		/// Child rows of this profile. The field may be null, so read it through
		/// LjPerfilTransacaoList, whose getter swaps a null for an empty list.
		/// </summary>
		private System.Collections.Generic.IEnumerable<global::Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario.LjPerfilTransacao> _LjPerfilTransacaoList;
		/// <summary>
		/// Visual state rules per field. Their properties carry ignore attributes, so these are not
		/// sent through XML or data contract serialization.
		/// </summary>
		private global::Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		private global::Beltaro.Tools.VisualStateRule _IdPerfilStateRule;
		private global::Beltaro.Tools.VisualStateRule _NomePerfilStateRule;
		private global::Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
		private global::Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
		
		#region Partial Methods
		/// <summary>
		/// Hooks called by each setter after validation and the changing notification but before
		/// the field is written. Inside a hook the field still holds the old value and the argument
		/// is the new one. If no part of the class implements a hook, the language drops its calls.
		/// </summary>
		partial void OnDataParaTransferenciaChanging(System.Nullable<System.DateTime> value);
		partial void OnIdPerfilChanging(int value);
		partial void OnNomePerfilChanging(string value);
		partial void OnFiltroRepChanging(string value);
		partial void OnTabelaRepChanging(string value);
		#endregion
		
		/// <summary>
		/// Replaces the child list with the transactions returned by the service for the given
		/// serialized search, keeping only rows of this profile.
		/// </summary>
		public virtual void FillDetails(global::Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario.LjEtlLjPerfilUsuarioDomainService context, string serializedEntitySearch = null)
		{
			// The IdPerfil filter keeps other profiles' rows out of the list. ToArray takes a
			// snapshot, so the list no longer depends on the service query after this returns.
			this.LjPerfilTransacaoList = context.GetLjPerfilTransacaoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdPerfil == this.IdPerfil).ToArray<global::Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario.LjPerfilTransacao>();
		}
		#region AdjustHierarchyForSaving
		/// <summary>
		/// Associações 1:n, fazem com que a alteração em uma entidade de associação [ChildEntityList] provoque sua alteração no servidor e em outras camadas que também a utilizam.
		/// Para que isto não ocorra, este método deve eliminar estas duplicatas ou criar outra associação no ChangeSetEntries do changeSet enviado pelo cliente solicitante.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(global::System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			// Stays false unless orphaned children are linked to this parent below.
			bool flagReturn = false;
			// Candidates are transaction entries in the same change set that carry this profile's
			// IdPerfil but have no parent object, no associations and no original associations.
			// These are children the client sent without linking them.
			System.Collections.Generic.List<global::System.ServiceModel.DomainServices.Server.ChangeSetEntry> associations = changeSet.ChangeSetEntries.Where(e => e.Entity is global::Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario.LjPerfilTransacao &&
                                                                                                                                                                   ((Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario.LjPerfilTransacao)e.Entity).LjPerfilUsuario == null &&
                                                                                                                                                                   e.Associations == null &&
                                                                                                                                                                   e.OriginalAssociations == null &&
                                                                                                                                                                   ((Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario.LjPerfilTransacao)e.Entity).IdPerfil == this.IdPerfil).ToList();
			if (associations.Count > 0 && this.LjPerfilTransacaoList.Count() == 0) //Fix que evita o loop infinito de adição de referências(AdjustHierarchyForSaving) que ocorre caso tenha mais de uma referencia (Caso não apareça nenhum detalhe no grid ao salvar o pai e vier o detalhe em ChangeSetEntries, incluir o detalhe na propriedade).
			{
				// Adopts the orphaned children as this profile's list. The guard above requires an
				// empty list, so children that were already present are never replaced.
				this.LjPerfilTransacaoList = associations.Select(e => e.Entity as Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario.LjPerfilTransacao).ToList();  //REMAP DAS COLEÇÕES QUE RECONCILIAM A NOVA LINHA PÔS INSERT
                // Collects the change set positions of the children. Associations refer to entries
                // by position, not by key.
                var Indexes = new System.Collections.Generic.List<int>();

				// Worked example: the parent entry at position 0 and matching children at 2 and 5
				// end with each child mapped to [0] under LjPerfilUsuario, and the parent mapped
				// to [2, 5] under LjPerfilTransacaoList.
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

				foreach (var child in associations)
				{
					// IndexOf is taken on the full entry list, so the stored indexes match the
					// order of ChangeSetEntries.
					Indexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
					
                        ((Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario.LjPerfilTransacao)child.Entity).LjPerfilUsuario = this;
						// Setting the parent reference and a non-null Associations means the
						// filter above no longer selects this child. A repeated call therefore
						// finds nothing to relink.
						child.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
						child.Associations.Add("LjPerfilUsuario", new int[] { parentIndex });
                }
				
				flagReturn = true;
				// The parent may already carry associations from the client, so an existing
				// dictionary is reused and a new one is made only when none exists.
				if (entity.Associations == null)
					entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
				entity.Associations.Add("LjPerfilTransacaoList", Indexes.ToArray());
			}
			// True only when links were added to the change set in this call.
			return flagReturn;
			
		}
		#endregion

		#region DataParaTransferencia

		///<summary>
		/// There are no comments for DataParaTransferencia in the schema.
		///</summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="DataParaTransferencia", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_PERFIL_USUARIO.DATA_PARA_TRANSFERENCIA]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_PERFIL_USUARIO.DATA_PARA_TRANSFERENCIA")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=1, ResourceType=null, AutoGenerateField=true, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			// Lifted nullable comparison: assigning null when the field is already null raises
			// nothing, while going from null to a date, or the reverse, counts as a change.
			set
			{
				if ((_DataParaTransferencia != value))
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this.OnDataParaTransferenciaChanging(value);
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		#endregion
		
		#region IdPerfil

		///<summary>
		/// There are no comments for IdPerfil in the schema.
		///</summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPerfil", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_PERFIL_USUARIO.ID_PERFIL]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_PERFIL_USUARIO.ID_PERFIL")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Perfil", Description="", Order=1, ResourceType=null, AutoGenerateField=true, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public int IdPerfil
		{
			get
			{
				return this._IdPerfil;
			}
			set
			{
				// IdPerfil is the entity key and the join column of the child association. This
				// setter does not update the children's IdPerfil. It also leaves
				// _TemporaryIdPerfil alone once that field holds a value the extension does not
				// report as empty.
				if ((this._IdPerfil != value))
				{
					this.ValidateProperty("IdPerfil", value);
					this.RaiseDataMemberChanging("IdPerfil");
					this.OnIdPerfilChanging(value);
					this._IdPerfil = value;
					this.RaiseDataMemberChanged("IdPerfil");
				}
			}
		}

		#endregion
		
		#region NomePerfil

		///<summary>
		/// There are no comments for NomePerfil in the schema.
		///</summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NomePerfil", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_PERFIL_USUARIO.NOME_PERFIL]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_PERFIL_USUARIO.NOME_PERFIL")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::Beltaro.Tools.BeltaroStringLength(100)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Perfil", Description="", Order=3, ResourceType=null, AutoGenerateField=true, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public string NomePerfil
		{
			get
			{
				return this._NomePerfil;
			}
			set
			{
				// String inequality compares contents, so assigning equal text held in another
				// string instance raises no notifications.
				if ((this._NomePerfil != value))
				{
					this.ValidateProperty("NomePerfil", value);
					this.RaiseDataMemberChanging("NomePerfil");
					this.OnNomePerfilChanging(value);
					this._NomePerfil = value;
					this.RaiseDataMemberChanged("NomePerfil");
				}
			}
		}

		#endregion

		#region FiltroRep

		///<summary>
		/// There are no comments for FiltroRep in the schema.
		///</summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_PERFIL=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_PERFIL_USUARIO.ID_PERFIL)).Trim()]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ID_PERFIL=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_PERFIL_USUARIO.ID_PERFIL)).Trim()")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, ResourceType=null, AutoGenerateField=true, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public string FiltroRep
		{
			get
			{
				return this._FiltroRep;
			}
			set
			{
				// Per its publication attribute, FiltroRep is "ID_PERFIL=" followed by the trimmed
				// key. For key 42 it is "ID_PERFIL=42". OnSearching joins on this text against the
				// repository FILTRO column.
				if ((this._FiltroRep != value))
				{
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this.OnFiltroRepChanging(value);
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		#endregion

		#region TabelaRep

		///<summary>
		/// There are no comments for TabelaRep in the schema.
		///</summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_PERFIL_USUARIO']")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LJ_PERFIL_USUARIO\"")]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, ResourceType=null, AutoGenerateField=true, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public string TabelaRep
		{
			get
			{
				return this._TabelaRep;
			}
			set
			{
				// Per its publication attribute, TabelaRep is the constant "LJ_PERFIL_USUARIO".
				// This is the same literal OnSearching uses to select repository rows and to join
				// on TABELA.
				if ((this._TabelaRep != value))
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this.OnTabelaRepChanging(value);
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		#endregion

		/// <summary>
		/// Serialized under the name EntityKeyLocalRelation and hidden from generated forms. It
		/// gives a key value that is read from IdPerfil on first use.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="EntityKeyLocalRelation")]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Perfil (Tmp)", Description="Temporary Key", Order=1, ResourceType=null, AutoGenerateField=false, GroupName="")]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public int TemporaryIdPerfil
		{
			get
			{
				// Lazy copy. Until something sets this property, the first read after IdPerfil is
				// assigned returns that key.
				if (this._TemporaryIdPerfil.IsNullOrEmpty())
					this._TemporaryIdPerfil = _IdPerfil;
				return this._TemporaryIdPerfil;
			}
			set
			{
				// Unlike the mapped properties, this setter does no validation and raises no
				// notifications.
				if ((this._TemporaryIdPerfil != value))
				{
					this._TemporaryIdPerfil = value;
				}
			}
		}
		#region RelationshipField - IEnumerable

		///<summary>
		/// There are no comments for LjPerfilTransacaoList in the schema.
		///</summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="LjPerfilTransacaoList")]
		[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjPerfilUsuario_LjPerfilTransacao", "IdPerfil", "IdPerfil", IsForeignKey=false)]
		public global::System.Collections.Generic.IEnumerable<global::Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario.LjPerfilTransacao> LjPerfilTransacaoList
		{
			get
			{
				// The getter never returns null. Callers such as AdjustHierarchyForSaving can call
				// Count() on it without a null check.
				if ((this._LjPerfilTransacaoList == null))
				{
					this._LjPerfilTransacaoList = new System.Collections.Generic.List<global::Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario.LjPerfilTransacao>();
				}
				return this._LjPerfilTransacaoList;
			}
			set
			{
				// Reference comparison. Assigning a new collection with the same rows still counts
				// as a change, and only PropertyChanged is raised, with no validation or changing
				// notification.
				if ((this._LjPerfilTransacaoList != value))
				{
					this._LjPerfilTransacaoList = value;
					this.RaisePropertyChanged("LjPerfilTransacaoList");
				}
			}
		}
		#endregion

		/// <summary>
		/// Builds the property-to-column map for the profile table on top of the maps the base
		/// class returns.
		/// </summary>
		public override System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			global::Beltaro.Data.EdmEntityMetaData entityMetaData;
			System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> edmMetaDataList = base.CreateMetaDataMaps();
			
			// Reuses the entry for the entity set if the base class already created one; otherwise
			// a new entry is added with CheckExistence set to false.
			entityMetaData = edmMetaDataList.Where(e => e.QualifiedEntitySetName == "POS9531.LJ_PERFIL_USUARIO").FirstOrDefault();
			if (entityMetaData == null)
			{
				entityMetaData = new Beltaro.Data.EdmEntityMetaData { CheckExistence=false, EdmEntityType = typeof(Beltaro.POS9531.EDM.LJ_PERFIL_USUARIO), QualifiedEntitySetName = "POS9531.LJ_PERFIL_USUARIO" };
				edmMetaDataList.Add(entityMetaData);
			}
			// IdPerfil is marked as the key. FiltroRep, TabelaRep and TemporaryIdPerfil get no
			// entries here, so they are not written to columns through this map.
			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() { Source= "IdPerfil", Target= "ID_PERFIL", TargetKeyName = "", IsKey=true, IsFK= false, QualifiedEntitySetName = "POS9531.LJ_PERFIL_USUARIO", RelationPropertyName = "LJ_PERFIL_USUARIO" });
			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() { Source= "NomePerfil", Target= "NOME_PERFIL", IsKey=false, IsFK= false, QualifiedEntitySetName = "POS9531.LJ_PERFIL_USUARIO", RelationPropertyName = "LJ_PERFIL_USUARIO" });
			entityMetaData.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() { Source= "DataParaTransferencia", Target= "DATA_PARA_TRANSFERENCIA", IsKey=false, IsFK= false, QualifiedEntitySetName = "POS9531.LJ_PERFIL_USUARIO", RelationPropertyName = "LJ_PERFIL_USUARIO" });
			return edmMetaDataList;
		}
		#region Extensibility Method Definitions
		
		protected override void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
		
		/// <summary>
		/// Rewrites the profile query in place through the ref parameter. The query changes only
		/// for an incremental export; in every other case it is returned untouched.
		/// </summary>
		public static void OnSearching(ref IQueryable<LjPerfilUsuario> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
		{
			// Reads the query's Context property to reach the repository table. The as cast gives
			// null when the context is of another type.
			Beltaro.POS9531.EDM.ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;

			// A null searchList makes the conditional access yield null. The export settings are
			// carried by the entry named "Exporting".
			Beltaro.Tools.EntitySearch exportingEntitySearch = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			bool carga = false;
			int pageSize = 0;
			// CARGA tells a full load from an incremental one. PAGINACAO_TAKE caps how many
			// repository groups are joined. Both stay false and 0 when no Exporting entry is
			// present.
			if (!exportingEntitySearch.IsNullOrEmpty())
			{
				carga = (bool)(exportingEntitySearch.GetExpressionValue("CARGA", 1));
				pageSize = (int)(exportingEntitySearch.GetExpressionValue("PAGINACAO_TAKE", 1));
			}

			// With no Exporting entry, or with CARGA true, the query is left as it was and every
			// profile matching the other criteria is returned.
			if (!exportingEntitySearch.IsNullOrEmpty() && carga == false)  //A integração incremental não deve considerar chavesde transferência na carga completa.
			{
				// Only repository rows created at or before this read time and with the same
				// VERSAO count. Rows written after the read began wait for a later run.
				DateTime dtHrLeituraRepositorio = (DateTime)exportingEntitySearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				string versao = (string)exportingEntitySearch.GetExpressionValue("VERSAO", 1);
				
				// Inner join: a profile survives only if some repository row for this table has
				// FILTRO equal to its FiltroRep. Grouping on FILTRO and TABELA collapses repeated
				// rows, so each profile appears once. Take(pageSize) limits the number of distinct
				// filters, so a PAGINACAO_TAKE of 0 returns no profiles.
				searchDefinition = from entity0 in searchDefinition

								   //sub-query por tipo de transferência, 
                                   join entity1 in (from entityA0 in context.LJ_ETL_REPOSITORIO
                                                    where
                                                        entityA0.TABELA == "LJ_PERFIL_USUARIO" &&
                                                        entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                                        entityA0.VERSAO == versao
                                                    orderby entityA0.ID
                                                    group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into entityG0
                                                    select new { FILTRO = entityG0.Key.FiltroRep, TABELA = entityG0.Key.TabelaRep }).Take(pageSize)

								   // Valida que exista uma repositorio com FILTRO Primary Key (FILTRO) 
								   on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }
								   equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }

								   select entity0;
			}
		}
		#endregion

		#region Members
		public void OnAfterAdd()
		{
			// New profiles get a key from the first 4 bytes of a new Guid. Masking off the
			// sign bit keeps the result non-negative, so its range is 0 to int.MaxValue. The
			// key is not checked against existing rows.
			IdPerfil = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
        /// <summary>
        /// Deleting a profile runs no extra steps here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
		#region Members for Metadata
		
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			// Always returns null, so this entity supplies no business context control.
			get { return null; }
		}

		
		#region Members for VisualStateRule
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public global::Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule { get { return _DataParaTransferenciaStateRule; }
		  // Notifies only when a different rule instance is assigned. Setting the same instance
		  // again raises nothing. The other field rule properties below follow the same pattern.
		  set { if (_DataParaTransferenciaStateRule != value) {
					_DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				} } }

		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public global::Beltaro.Tools.VisualStateRule IdPerfilStateRule { get { return _IdPerfilStateRule; }
		  set { if (_IdPerfilStateRule != value) {
					_IdPerfilStateRule = value;
					this.RaisePropertyChanged("IdPerfilStateRule");
				} } }

		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public global::Beltaro.Tools.VisualStateRule NomePerfilStateRule { get { return _NomePerfilStateRule; }
		  set { if (_NomePerfilStateRule != value) {
					_NomePerfilStateRule = value;
					this.RaisePropertyChanged("NomePerfilStateRule");
				} } }

		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public global::Beltaro.Tools.VisualStateRule FiltroRepStateRule { get { return _FiltroRepStateRule; }
		  set { if (_FiltroRepStateRule != value) {
					_FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				} } }

		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public global::Beltaro.Tools.VisualStateRule TabelaRepStateRule { get { return _TabelaRepStateRule; }
		  set { if (_TabelaRepStateRule != value) {
					_TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				} } }

		/// <summary>
		/// Rule set for the child transaction grid. It is created on first read and has no setter,
		/// so bindings always see the same instance.
		/// </summary>
		private LjPerfilTransacaoVisualStateRule _LjPerfilTransacaoListStateRule;
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember]
		public LjPerfilTransacaoVisualStateRule LjPerfilTransacaoListStateRule { get { if (this._LjPerfilTransacaoListStateRule == null) {this._LjPerfilTransacaoListStateRule = new LjPerfilTransacaoVisualStateRule();} return this._LjPerfilTransacaoListStateRule; }  }			
		/// <summary>
		/// Holds one visual state rule per column or action of the child transaction list and
		/// notifies listeners when any rule is replaced.
		/// </summary>
		public class LjPerfilTransacaoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			private System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler;
			
		    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		    {
		        add
				{
					// Lock-free subscription: combine the new handler with a snapshot of the
					// current delegate and publish it only if no other thread changed the field
					// meanwhile. Otherwise the loop retries with the value that CompareExchange
					// returned.
					System.ComponentModel.PropertyChangedEventHandler handler1 = this.PropertyChangedHandler;
					System.ComponentModel.PropertyChangedEventHandler comparand;
					do
					{
						comparand = handler1;
						var handler2 = (System.ComponentModel.PropertyChangedEventHandler)(Delegate.Combine(comparand, value));
						handler1 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedHandler, handler2, comparand);
					} while (handler1 != comparand);
				} 
            	remove
				{
					System.ComponentModel.PropertyChangedEventHandler handler1 = this.PropertyChangedHandler;
					System.ComponentModel.PropertyChangedEventHandler comparand;
					do
					{
						comparand = handler1;
						// Delegate.Remove takes out the last matching occurrence. Removing a
						// handler that was never added leaves the delegate unchanged, and the loop
						// ends after one pass.
						var handler2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(comparand, value);
						handler1 = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedHandler, handler2, comparand);
					} while (handler1 != comparand);
				} 
		    }
			
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
                // Handlers are called only when the IsNull extension does not report the delegate
                // as null.
                if (!PropertyChangedHandler.IsNull()) { PropertyChangedHandler(this, e); }
			}
			
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

			private global::Beltaro.Tools.VisualStateRule _All;
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public global::Beltaro.Tools.VisualStateRule All { get { return _All; }
			  set { if (_All != value) {
						_All = value;
						this.RaisePropertyChanged("All");
					} } }

			private global::Beltaro.Tools.VisualStateRule _AcessoBloqueado;
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public global::Beltaro.Tools.VisualStateRule AcessoBloqueado { get { return _AcessoBloqueado; }
			  set { if (_AcessoBloqueado != value) {
						_AcessoBloqueado = value;
						this.RaisePropertyChanged("AcessoBloqueado");
					} } }

			private global::Beltaro.Tools.VisualStateRule _AcessoEspecial;
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public global::Beltaro.Tools.VisualStateRule AcessoEspecial { get { return _AcessoEspecial; }
			  set { if (_AcessoEspecial != value) {
						_AcessoEspecial = value;
						this.RaisePropertyChanged("AcessoEspecial");
					} } }

			private global::Beltaro.Tools.VisualStateRule _Alterar;
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public global::Beltaro.Tools.VisualStateRule Alterar { get { return _Alterar; }
			  set { if (_Alterar != value) {
						_Alterar = value;
						this.RaisePropertyChanged("Alterar");
					} } }

			private global::Beltaro.Tools.VisualStateRule _Excluir;
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public global::Beltaro.Tools.VisualStateRule Excluir { get { return _Excluir; }
			  set { if (_Excluir != value) {
						_Excluir = value;
						this.RaisePropertyChanged("Excluir");
					} } }

			/// <summary>
			/// This IdPerfil is a visual rule for the child grid's column and has no connection to
			/// the profile's int key of the same name.
			/// </summary>
			private global::Beltaro.Tools.VisualStateRule _IdPerfil;
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public global::Beltaro.Tools.VisualStateRule IdPerfil { get { return _IdPerfil; }
			  set { if (_IdPerfil != value) {
						_IdPerfil = value;
						this.RaisePropertyChanged("IdPerfil");
					} } }

			private global::Beltaro.Tools.VisualStateRule _IdTransacao;
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public global::Beltaro.Tools.VisualStateRule IdTransacao { get { return _IdTransacao; }
			  set { if (_IdTransacao != value) {
						_IdTransacao = value;
						this.RaisePropertyChanged("IdTransacao");
					} } }

			private global::Beltaro.Tools.VisualStateRule _Imprimir;
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public global::Beltaro.Tools.VisualStateRule Imprimir { get { return _Imprimir; }
			  set { if (_Imprimir != value) {
						_Imprimir = value;
						this.RaisePropertyChanged("Imprimir");
					} } }

			private global::Beltaro.Tools.VisualStateRule _Incluir;
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public global::Beltaro.Tools.VisualStateRule Incluir { get { return _Incluir; }
			  set { if (_Incluir != value) {
						_Incluir = value;
						this.RaisePropertyChanged("Incluir");
					} } }

			private global::Beltaro.Tools.VisualStateRule _Pesquisar;
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.Runtime.Serialization.IgnoreDataMember]
			public global::Beltaro.Tools.VisualStateRule Pesquisar { get { return _Pesquisar; }
			  set { if (_Pesquisar != value) {
						_Pesquisar = value;
						this.RaisePropertyChanged("Pesquisar");
					} } }
		}
		#endregion
		#endregion
    }
}
