using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidServidorProcessoDS
{
    /// <summary>
    /// A server (MID_SERVIDOR) with the processes it runs, the root of this service's composition: written from
    /// the service's projections of MID_SERVIDOR and its change-set code, in the shape of its child
    /// MidProcessoServidor (the processes filter on the parent's ID_SERVIDOR).
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name="MidServidor")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Servidores];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidServidor];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdServidor];ReadOnly[false];Entities[MID_SERVIDOR:IdServidor];EdmEntityName[MID_SERVIDOR];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidServidor : Entity
    {
		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.ID_SERVIDOR]")]
		[XmlAttribute()]
		[Key()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public int IdServidor
		{
			get
			{
				return this._IdServidor;
			}
			set
			{
				if(this._IdServidor != value)
				{
					this.ValidateProperty("IdServidor", value);
					this.RaiseDataMemberChanging("IdServidor");
					this._IdServidor = value;
					this.RaiseDataMemberChanged("IdServidor");
				}
			}
		}
		private int _IdServidor;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.INATIVO]")]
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

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.LX_TIPO_SERVIDOR]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public byte? LxTipoServidor
		{
			get
			{
				return this._LxTipoServidor;
			}
			set
			{
				if(this._LxTipoServidor != value)
				{
					this.ValidateProperty("LxTipoServidor", value);
					this.RaiseDataMemberChanging("LxTipoServidor");
					this._LxTipoServidor = value;
					this.RaiseDataMemberChanged("LxTipoServidor");
				}
			}
		}
		private byte? _LxTipoServidor;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.PROXY_DOMINIO_USUARIO]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string ProxyDominioUsuario
		{
			get
			{
				return this._ProxyDominioUsuario;
			}
			set
			{
				if(this._ProxyDominioUsuario != value)
				{
					this.ValidateProperty("ProxyDominioUsuario", value);
					this.RaiseDataMemberChanging("ProxyDominioUsuario");
					this._ProxyDominioUsuario = value;
					this.RaiseDataMemberChanged("ProxyDominioUsuario");
				}
			}
		}
		private string _ProxyDominioUsuario;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.PROXY_INDICA_USUARIO_FIXO]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public bool ProxyIndicaUsuarioFixo
		{
			get
			{
				return this._ProxyIndicaUsuarioFixo;
			}
			set
			{
				if(this._ProxyIndicaUsuarioFixo != value)
				{
					this.ValidateProperty("ProxyIndicaUsuarioFixo", value);
					this.RaiseDataMemberChanging("ProxyIndicaUsuarioFixo");
					this._ProxyIndicaUsuarioFixo = value;
					this.RaiseDataMemberChanged("ProxyIndicaUsuarioFixo");
				}
			}
		}
		private bool _ProxyIndicaUsuarioFixo;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.PROXY_PORTA]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public int? ProxyPorta
		{
			get
			{
				return this._ProxyPorta;
			}
			set
			{
				if(this._ProxyPorta != value)
				{
					this.ValidateProperty("ProxyPorta", value);
					this.RaiseDataMemberChanging("ProxyPorta");
					this._ProxyPorta = value;
					this.RaiseDataMemberChanged("ProxyPorta");
				}
			}
		}
		private int? _ProxyPorta;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.PROXY_SENHA_USUARIO]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string ProxySenhaUsuario
		{
			get
			{
				return this._ProxySenhaUsuario;
			}
			set
			{
				if(this._ProxySenhaUsuario != value)
				{
					this.ValidateProperty("ProxySenhaUsuario", value);
					this.RaiseDataMemberChanging("ProxySenhaUsuario");
					this._ProxySenhaUsuario = value;
					this.RaiseDataMemberChanged("ProxySenhaUsuario");
				}
			}
		}
		private string _ProxySenhaUsuario;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.PROXY_SERVIDOR]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string ProxyServidor
		{
			get
			{
				return this._ProxyServidor;
			}
			set
			{
				if(this._ProxyServidor != value)
				{
					this.ValidateProperty("ProxyServidor", value);
					this.RaiseDataMemberChanging("ProxyServidor");
					this._ProxyServidor = value;
					this.RaiseDataMemberChanged("ProxyServidor");
				}
			}
		}
		private string _ProxyServidor;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.PROXY_USUARIO]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string ProxyUsuario
		{
			get
			{
				return this._ProxyUsuario;
			}
			set
			{
				if(this._ProxyUsuario != value)
				{
					this.ValidateProperty("ProxyUsuario", value);
					this.RaiseDataMemberChanging("ProxyUsuario");
					this._ProxyUsuario = value;
					this.RaiseDataMemberChanged("ProxyUsuario");
				}
			}
		}
		private string _ProxyUsuario;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.PROXY_UTILIZA]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public bool ProxyUtiliza
		{
			get
			{
				return this._ProxyUtiliza;
			}
			set
			{
				if(this._ProxyUtiliza != value)
				{
					this.ValidateProperty("ProxyUtiliza", value);
					this.RaiseDataMemberChanging("ProxyUtiliza");
					this._ProxyUtiliza = value;
					this.RaiseDataMemberChanged("ProxyUtiliza");
				}
			}
		}
		private bool _ProxyUtiliza;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.SERVIDOR]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string Servidor
		{
			get
			{
				return this._Servidor;
			}
			set
			{
				if(this._Servidor != value)
				{
					this.ValidateProperty("Servidor", value);
					this.RaiseDataMemberChanging("Servidor");
					this._Servidor = value;
					this.RaiseDataMemberChanged("Servidor");
				}
			}
		}
		private string _Servidor;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.SMTP_DISPLAY_NAME]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string SmtpDisplayName
		{
			get
			{
				return this._SmtpDisplayName;
			}
			set
			{
				if(this._SmtpDisplayName != value)
				{
					this.ValidateProperty("SmtpDisplayName", value);
					this.RaiseDataMemberChanging("SmtpDisplayName");
					this._SmtpDisplayName = value;
					this.RaiseDataMemberChanged("SmtpDisplayName");
				}
			}
		}
		private string _SmtpDisplayName;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.SMTP_EMAIL_DE]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string SmtpEmailDe
		{
			get
			{
				return this._SmtpEmailDe;
			}
			set
			{
				if(this._SmtpEmailDe != value)
				{
					this.ValidateProperty("SmtpEmailDe", value);
					this.RaiseDataMemberChanging("SmtpEmailDe");
					this._SmtpEmailDe = value;
					this.RaiseDataMemberChanged("SmtpEmailDe");
				}
			}
		}
		private string _SmtpEmailDe;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.SMTP_HOST]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string SmtpHost
		{
			get
			{
				return this._SmtpHost;
			}
			set
			{
				if(this._SmtpHost != value)
				{
					this.ValidateProperty("SmtpHost", value);
					this.RaiseDataMemberChanging("SmtpHost");
					this._SmtpHost = value;
					this.RaiseDataMemberChanged("SmtpHost");
				}
			}
		}
		private string _SmtpHost;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.SMTP_INDICA_CREDENCIAL]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public bool SmtpIndicaCredencial
		{
			get
			{
				return this._SmtpIndicaCredencial;
			}
			set
			{
				if(this._SmtpIndicaCredencial != value)
				{
					this.ValidateProperty("SmtpIndicaCredencial", value);
					this.RaiseDataMemberChanging("SmtpIndicaCredencial");
					this._SmtpIndicaCredencial = value;
					this.RaiseDataMemberChanged("SmtpIndicaCredencial");
				}
			}
		}
		private bool _SmtpIndicaCredencial;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.SMTP_INDICA_SSL]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public bool SmtpIndicaSsl
		{
			get
			{
				return this._SmtpIndicaSsl;
			}
			set
			{
				if(this._SmtpIndicaSsl != value)
				{
					this.ValidateProperty("SmtpIndicaSsl", value);
					this.RaiseDataMemberChanging("SmtpIndicaSsl");
					this._SmtpIndicaSsl = value;
					this.RaiseDataMemberChanged("SmtpIndicaSsl");
				}
			}
		}
		private bool _SmtpIndicaSsl;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.SMTP_PORTA]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public int? SmtpPorta
		{
			get
			{
				return this._SmtpPorta;
			}
			set
			{
				if(this._SmtpPorta != value)
				{
					this.ValidateProperty("SmtpPorta", value);
					this.RaiseDataMemberChanging("SmtpPorta");
					this._SmtpPorta = value;
					this.RaiseDataMemberChanged("SmtpPorta");
				}
			}
		}
		private int? _SmtpPorta;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.SMTP_SENHA_USUARIO]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string SmtpSenhaUsuario
		{
			get
			{
				return this._SmtpSenhaUsuario;
			}
			set
			{
				if(this._SmtpSenhaUsuario != value)
				{
					this.ValidateProperty("SmtpSenhaUsuario", value);
					this.RaiseDataMemberChanging("SmtpSenhaUsuario");
					this._SmtpSenhaUsuario = value;
					this.RaiseDataMemberChanged("SmtpSenhaUsuario");
				}
			}
		}
		private string _SmtpSenhaUsuario;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.SMTP_USUARIO]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string SmtpUsuario
		{
			get
			{
				return this._SmtpUsuario;
			}
			set
			{
				if(this._SmtpUsuario != value)
				{
					this.ValidateProperty("SmtpUsuario", value);
					this.RaiseDataMemberChanging("SmtpUsuario");
					this._SmtpUsuario = value;
					this.RaiseDataMemberChanged("SmtpUsuario");
				}
			}
		}
		private string _SmtpUsuario;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.UID_GRUPO_ACESSO]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public Guid? UidGrupoAcesso
		{
			get
			{
				return this._UidGrupoAcesso;
			}
			set
			{
				if(this._UidGrupoAcesso != value)
				{
					this.ValidateProperty("UidGrupoAcesso", value);
					this.RaiseDataMemberChanging("UidGrupoAcesso");
					this._UidGrupoAcesso = value;
					this.RaiseDataMemberChanged("UidGrupoAcesso");
				}
			}
		}
		private Guid? _UidGrupoAcesso;

		[DataMember(Name = "MidProcessoServidorList", EmitDefaultValue = true)]
		[Composition()]
		[Include()]
		[XmlIgnore()]
		[SoapIgnore()]
		[Display(AutoGenerateField = false)]
		[Association("FK_MidServidor_MidProcessoServidor", "IdServidor", "IdServidor", IsForeignKey = false)]
		public IEnumerable<MidProcessoServidor> MidProcessoServidorList
		{
			get
			{
				if (this._MidProcessoServidorList == null)
					this._MidProcessoServidorList = new List<MidProcessoServidor>();
				return this._MidProcessoServidorList;
			}
			set
			{
				if (this._MidProcessoServidorList != value)
				{
					this._MidProcessoServidorList = value;
					this.RaisePropertyChanged("MidProcessoServidorList");
				}
			}
		}
		private IEnumerable<MidProcessoServidor> _MidProcessoServidorList;

		/// <summary>
		/// Links process rows that reached the server with no parent reference and no associations to this
		/// server, matched by IdServidor, so that they save as one hierarchy (as the part's other composition
		/// roots do). Returns true only when it rewired something.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool associationOverridden = false;
			List<ChangeSetEntry> orphans = changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcessoServidor
				&& ((MidProcessoServidor)e.Entity).MidServidor == null && e.Associations == null && e.OriginalAssociations == null
				&& ((MidProcessoServidor)e.Entity).IdServidor == this.IdServidor).ToList();
			if (orphans.Count > 0 && this.MidProcessoServidorList.Count() == 0)
			{
				this.MidProcessoServidorList = orphans.Select(e => (MidProcessoServidor)e.Entity).ToList();
				List<int> indexes = new List<int>();
				int parentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry childEntity in orphans)
				{
					indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
					((MidProcessoServidor)childEntity.Entity).MidServidor = this;
					childEntity.Associations = new Dictionary<string, int[]>();
					childEntity.Associations.Add("MidServidor", new int[] { parentEntityIndex });
				}
				associationOverridden = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("MidProcessoServidorList", indexes.ToArray());
			}
			return associationOverridden;
		}

		/// <summary>
		/// Maps each property to its column in MID_SERVIDOR; IdServidor is the key.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var baseList = base.CreateMetaDataMaps();
			var entityMap = baseList.Where(e => e.QualifiedEntitySetName == "MID6601.MID_SERVIDOR").FirstOrDefault();
			if (entityMap == null)
			{
				entityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_SERVIDOR), QualifiedEntitySetName = "MID6601.MID_SERVIDOR" };
				baseList.Add(entityMap);
			}
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"IdServidor", Target = @"ID_SERVIDOR", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Inativo", Target = @"INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"LxTipoServidor", Target = @"LX_TIPO_SERVIDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"ProxyDominioUsuario", Target = @"PROXY_DOMINIO_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"ProxyIndicaUsuarioFixo", Target = @"PROXY_INDICA_USUARIO_FIXO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"ProxyPorta", Target = @"PROXY_PORTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"ProxySenhaUsuario", Target = @"PROXY_SENHA_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"ProxyServidor", Target = @"PROXY_SERVIDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"ProxyUsuario", Target = @"PROXY_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"ProxyUtiliza", Target = @"PROXY_UTILIZA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Servidor", Target = @"SERVIDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"SmtpDisplayName", Target = @"SMTP_DISPLAY_NAME", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"SmtpEmailDe", Target = @"SMTP_EMAIL_DE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"SmtpHost", Target = @"SMTP_HOST", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"SmtpIndicaCredencial", Target = @"SMTP_INDICA_CREDENCIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"SmtpIndicaSsl", Target = @"SMTP_INDICA_SSL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"SmtpPorta", Target = @"SMTP_PORTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"SmtpSenhaUsuario", Target = @"SMTP_SENHA_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"SmtpUsuario", Target = @"SMTP_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"UidGrupoAcesso", Target = @"UID_GRUPO_ACESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
			return baseList;
		}
	}
}
