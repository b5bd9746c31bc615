using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    /// <summary>
    /// A sign-in user (TCS_USUARIO_AUTENTICACAO of the TCS0101_AUTORIZACAO model, 156), the root of this
    /// service's composition with its accesses, external identities and profiles (their lists and the
    /// access-group lookup stand in Beltaro.MID6601.BO_WebDomainService.cs). Written from the service's
    /// projections of TCS_USUARIO_AUTENTICACAO (the columns, plus the screen's members that no column holds)
    /// and its change-set code, in the shape of its children TcsUsuarioAcesso and TcsIdentidadeExterna.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name="TcsUsuarioAutenticacao")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "TCS_USUARIO_AUTENTICACAO.UID_USUARIO", EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Usuário];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsUsuarioAutenticacao,TcsUsuarioAutenticacao.TcsUsuarioAcesso,TcsUsuarioAutenticacao.TcsIdentidadeExterna,TcsUsuarioAutenticacao.TcsUsuarioPerfil];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidUsuario];ReadOnly[false];Entities[TCS_USUARIO_AUTENTICACAO:UidUsuario];SubQueryInfo[];EdmEntityName[TCS_USUARIO_AUTENTICACAO];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class TcsUsuarioAutenticacao : Entity
    {
		public TcsUsuarioAutenticacao()
		{
		}

		/// <summary>The screen's blank user (ClearTcsUsuarioAutenticacao), with its CriaUsuario flag.</summary>
		public TcsUsuarioAutenticacao(bool criaUsuario)
		{
			this.CriaUsuario = criaUsuario;
		}

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO_AUTENTICACAO.UID_USUARIO]")]
		[XmlAttribute()]
		[Key()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public Guid UidUsuario
		{
			get
			{
				return this._UidUsuario;
			}
			set
			{
				if(this._UidUsuario != value)
				{
					this.ValidateProperty("UidUsuario", value);
					this.RaiseDataMemberChanging("UidUsuario");
					this._UidUsuario = value;
					this.RaiseDataMemberChanged("UidUsuario");
				}
			}
		}
		private Guid _UidUsuario;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string NomeAutenticacao
		{
			get
			{
				return this._NomeAutenticacao;
			}
			set
			{
				if(this._NomeAutenticacao != value)
				{
					this.ValidateProperty("NomeAutenticacao", value);
					this.RaiseDataMemberChanging("NomeAutenticacao");
					this._NomeAutenticacao = value;
					this.RaiseDataMemberChanged("NomeAutenticacao");
				}
			}
		}
		private string _NomeAutenticacao;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO_AUTENTICACAO.NOME_USUARIO]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string NomeUsuario
		{
			get
			{
				return this._NomeUsuario;
			}
			set
			{
				if(this._NomeUsuario != value)
				{
					this.ValidateProperty("NomeUsuario", value);
					this.RaiseDataMemberChanging("NomeUsuario");
					this._NomeUsuario = value;
					this.RaiseDataMemberChanged("NomeUsuario");
				}
			}
		}
		private string _NomeUsuario;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO_AUTENTICACAO.NOME_CURTO_USUARIO]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string NomeCurtoUsuario
		{
			get
			{
				return this._NomeCurtoUsuario;
			}
			set
			{
				if(this._NomeCurtoUsuario != value)
				{
					this.ValidateProperty("NomeCurtoUsuario", value);
					this.RaiseDataMemberChanging("NomeCurtoUsuario");
					this._NomeCurtoUsuario = value;
					this.RaiseDataMemberChanged("NomeCurtoUsuario");
				}
			}
		}
		private string _NomeCurtoUsuario;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[CheckBox];FilterDataKey[TCS_USUARIO_AUTENTICACAO.INATIVO]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if(this._Inativo != value)
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		private bool _Inativo;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[DateTimeTextBox];FilterDataKey[TCS_USUARIO_AUTENTICACAO.VIGENCIA_INICIAL]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public DateTime VigenciaInicial
		{
			get
			{
				return this._VigenciaInicial;
			}
			set
			{
				if(this._VigenciaInicial != value)
				{
					this.ValidateProperty("VigenciaInicial", value);
					this.RaiseDataMemberChanging("VigenciaInicial");
					this._VigenciaInicial = value;
					this.RaiseDataMemberChanged("VigenciaInicial");
				}
			}
		}
		private DateTime _VigenciaInicial;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[DateTimeTextBox];FilterDataKey[TCS_USUARIO_AUTENTICACAO.VIGENCIA_FINAL]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public DateTime VigenciaFinal
		{
			get
			{
				return this._VigenciaFinal;
			}
			set
			{
				if(this._VigenciaFinal != value)
				{
					this.ValidateProperty("VigenciaFinal", value);
					this.RaiseDataMemberChanging("VigenciaFinal");
					this._VigenciaFinal = value;
					this.RaiseDataMemberChanged("VigenciaFinal");
				}
			}
		}
		private DateTime _VigenciaFinal;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[DateTimeTextBox];FilterDataKey[TCS_USUARIO_AUTENTICACAO.DATA_EXPIRACAO_SENHA]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public DateTime DataExpiracaoSenha
		{
			get
			{
				return this._DataExpiracaoSenha;
			}
			set
			{
				if(this._DataExpiracaoSenha != value)
				{
					this.ValidateProperty("DataExpiracaoSenha", value);
					this.RaiseDataMemberChanging("DataExpiracaoSenha");
					this._DataExpiracaoSenha = value;
					this.RaiseDataMemberChanged("DataExpiracaoSenha");
				}
			}
		}
		private DateTime _DataExpiracaoSenha;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO_AUTENTICACAO.EMAIL]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if(this._Email != value)
				{
					this.ValidateProperty("Email", value);
					this.RaiseDataMemberChanging("Email");
					this._Email = value;
					this.RaiseDataMemberChanged("Email");
				}
			}
		}
		private string _Email;

		/// <summary>No column: the sign-in name typed a second time on the user screen.</summary>
		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey['']")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string ConfirmacaoUsuario
		{
			get
			{
				return this._ConfirmacaoUsuario;
			}
			set
			{
				if(this._ConfirmacaoUsuario != value)
				{
					this.ValidateProperty("ConfirmacaoUsuario", value);
					this.RaiseDataMemberChanging("ConfirmacaoUsuario");
					this._ConfirmacaoUsuario = value;
					this.RaiseDataMemberChanged("ConfirmacaoUsuario");
				}
			}
		}
		private string _ConfirmacaoUsuario;

		/// <summary>No column: whether the screen creates the user (the blank template says false).</summary>
		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey['']")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public bool CriaUsuario
		{
			get
			{
				return this._CriaUsuario;
			}
			set
			{
				if(this._CriaUsuario != value)
				{
					this.ValidateProperty("CriaUsuario", value);
					this.RaiseDataMemberChanging("CriaUsuario");
					this._CriaUsuario = value;
					this.RaiseDataMemberChanged("CriaUsuario");
				}
			}
		}
		private bool _CriaUsuario;

		/// <summary>No column: a count the screen keeps; the queries give 0.</summary>
		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey['']")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public int QtdeCopias
		{
			get
			{
				return this._QtdeCopias;
			}
			set
			{
				if(this._QtdeCopias != value)
				{
					this.ValidateProperty("QtdeCopias", value);
					this.RaiseDataMemberChanging("QtdeCopias");
					this._QtdeCopias = value;
					this.RaiseDataMemberChanged("QtdeCopias");
				}
			}
		}
		private int _QtdeCopias;

		/// <summary>No column: the economic group the screen works in; the queries give 0.</summary>
		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey['']")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				if(this._IdGpecon != value)
				{
					this.ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		private int _IdGpecon;

		/// <summary>No column: the moment the row was read (the queries give DateTime.Now), which the business filter compares.</summary>
		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey['']")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public DateTime DataCriacao
		{
			get
			{
				return this._DataCriacao;
			}
			set
			{
				if(this._DataCriacao != value)
				{
					this.ValidateProperty("DataCriacao", value);
					this.RaiseDataMemberChanging("DataCriacao");
					this._DataCriacao = value;
					this.RaiseDataMemberChanged("DataCriacao");
				}
			}
		}
		private DateTime _DataCriacao;

		/// <summary>
		/// The service's query hook: the user queries return their rows as they are (no rule narrows them).
		/// </summary>
		public static void OnSearching(ref IQueryable<TcsUsuarioAutenticacao> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
		}

		/// <summary>
		/// Checked before a user is saved: an inserted or updated user's e-mail must be given and valid
		/// (TcsUsuarioRules.Valida_email, the users' e-mail rule).
		/// </summary>
		public void OnSavingChanges(TcsUsuarioDSDomainService context, ChangeOperation changeOperation)
		{
			if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
				new Beltaro.MID6601.BO.Classes.TcsUsuarioRules().Valida_email(this.Email);
		}

		/// <summary>Before the users' changes are committed: no rule of its own.</summary>
		public static void OnTransactingContextChanges(TcsUsuarioDSDomainService context, ChangeSetEntry[] entities)
		{
		}

		/// <summary>After the users' changes are committed: no rule of its own.</summary>
		public static void OnTransactedContextChanges(TcsUsuarioDSDomainService context, ChangeSetEntry[] entities)
		{
		}

		/// <summary>
		/// Links access, external-identity and profile rows that reached the service with no parent reference
		/// and no associations to this user, matched by UidUsuario, so that they save as one hierarchy (as the
		/// part's other composition roots do). Returns true only when it rewired something.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool associationOverridden = false;
			if (this.TcsUsuarioAcessoList == null || this.TcsUsuarioAcessoList.Count() == 0)
			{
				List<TcsUsuarioAcesso> children;
				if (Adopt(entity, changeSet, "TcsUsuarioAcessoList", e => e is TcsUsuarioAcesso && ((TcsUsuarioAcesso)e).TcsUsuarioAutenticacao == null && ((TcsUsuarioAcesso)e).UidUsuario == this.UidUsuario,
					e => ((TcsUsuarioAcesso)e).TcsUsuarioAutenticacao = this, out children))
				{
					this.TcsUsuarioAcessoList = children;
					associationOverridden = true;
				}
			}
			if (this.TcsIdentidadeExternaList == null || this.TcsIdentidadeExternaList.Count() == 0)
			{
				List<TcsIdentidadeExterna> children;
				if (Adopt(entity, changeSet, "TcsIdentidadeExternaList", e => e is TcsIdentidadeExterna && ((TcsIdentidadeExterna)e).TcsUsuarioAutenticacao == null && ((TcsIdentidadeExterna)e).UidUsuario == this.UidUsuario,
					e => ((TcsIdentidadeExterna)e).TcsUsuarioAutenticacao = this, out children))
				{
					this.TcsIdentidadeExternaList = children;
					associationOverridden = true;
				}
			}
			if (this.TcsUsuarioPerfilList == null || this.TcsUsuarioPerfilList.Count() == 0)
			{
				List<TcsUsuarioPerfil> children;
				if (Adopt(entity, changeSet, "TcsUsuarioPerfilList", e => e is TcsUsuarioPerfil && ((TcsUsuarioPerfil)e).TcsUsuarioAutenticacao == null && ((TcsUsuarioPerfil)e).UidUsuario == this.UidUsuario,
					e => ((TcsUsuarioPerfil)e).TcsUsuarioAutenticacao = this, out children))
				{
					this.TcsUsuarioPerfilList = children;
					associationOverridden = true;
				}
			}
			return associationOverridden;
		}

		/// <summary>The orphan rows of one child list, each pointed at this user (entity and associations).</summary>
		static bool Adopt<T>(ChangeSetEntry entity, ChangeSet changeSet, string listName, Func<object, bool> isOrphan, Action<object> setParent, out List<T> children)
		{
			List<ChangeSetEntry> orphans = changeSet.ChangeSetEntries.Where(e => isOrphan(e.Entity) && e.Associations == null && e.OriginalAssociations == null).ToList();
			children = orphans.Select(e => (T)e.Entity).ToList();
			if (orphans.Count == 0)
				return false;
			List<int> indexes = new List<int>();
			int parentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
			foreach (ChangeSetEntry childEntity in orphans)
			{
				indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
				setParent(childEntity.Entity);
				childEntity.Associations = new Dictionary<string, int[]>();
				childEntity.Associations.Add("TcsUsuarioAutenticacao", new int[] { parentEntityIndex });
			}
			if (entity.Associations == null)
				entity.Associations = new Dictionary<string, int[]>();
			entity.Associations.Add(listName, indexes.ToArray());
			return true;
		}

		/// <summary>
		/// Maps each column property to its column in TCS_USUARIO_AUTENTICACAO; UidUsuario is the key. The
		/// screen's members without a column are not mapped.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var baseList = base.CreateMetaDataMaps();
			var entityMap = baseList.Where(e => e.QualifiedEntitySetName == "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO").FirstOrDefault();
			if (entityMap == null)
			{
				entityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_USUARIO_AUTENTICACAO), QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO" };
				baseList.Add(entityMap);
			}
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"UidUsuario", Target = @"UID_USUARIO", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"NomeAutenticacao", Target = @"NOME_AUTENTICACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"NomeUsuario", Target = @"NOME_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"NomeCurtoUsuario", Target = @"NOME_CURTO_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Inativo", Target = @"INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"VigenciaInicial", Target = @"VIGENCIA_INICIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"VigenciaFinal", Target = @"VIGENCIA_FINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"DataExpiracaoSenha", Target = @"DATA_EXPIRACAO_SENHA", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Email", Target = @"EMAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });
			return baseList;
		}
	}
}
