using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidClientDs
{
    /// <summary>
    /// A client machine of an emitter (MID_CLIENT) with its products (MID_CLIENT_PRODUTO), the root of this
    /// service's composition: written from its child MidClientProduto (which names it through IdMidClient and
    /// Include), from MidClientRules' new MidClient { ... } and MidClientProdutoRules' reads (IdCadastro,
    /// MidClientProdutoList), in the shape of the part's other roots (MidServidor, MidClient).
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name="MidClient")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[MidClient];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidClient];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdMidClient];ReadOnly[false];Entities[MID_CLIENT:IdMidClient];EdmEntityName[MID_CLIENT];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidClient : Entity
    {
		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_CLIENT.ID_MID_CLIENT]")]
		[XmlAttribute()]
		[Key()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public Guid IdMidClient
		{
			get
			{
				return this._IdMidClient;
			}
			set
			{
				if(this._IdMidClient != value)
				{
					this.ValidateProperty("IdMidClient", value);
					this.RaiseDataMemberChanging("IdMidClient");
					this._IdMidClient = value;
					this.RaiseDataMemberChanged("IdMidClient");
				}
			}
		}
		private Guid _IdMidClient;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_CLIENT.ENDERECO_IP]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string EnderecoIp
		{
			get
			{
				return this._EnderecoIp;
			}
			set
			{
				if(this._EnderecoIp != value)
				{
					this.ValidateProperty("EnderecoIp", value);
					this.RaiseDataMemberChanging("EnderecoIp");
					this._EnderecoIp = value;
					this.RaiseDataMemberChanged("EnderecoIp");
				}
			}
		}
		private string _EnderecoIp;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_CLIENT.DATA_ULTIMA_CONEXAO]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public DateTime? DataUltimaConexao
		{
			get
			{
				return this._DataUltimaConexao;
			}
			set
			{
				if(this._DataUltimaConexao != value)
				{
					this.ValidateProperty("DataUltimaConexao", value);
					this.RaiseDataMemberChanging("DataUltimaConexao");
					this._DataUltimaConexao = value;
					this.RaiseDataMemberChanged("DataUltimaConexao");
				}
			}
		}
		private DateTime? _DataUltimaConexao;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_CLIENT.USUARIO_AUTORIZACAO]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string UsuarioAutorizacao
		{
			get
			{
				return this._UsuarioAutorizacao;
			}
			set
			{
				if(this._UsuarioAutorizacao != value)
				{
					this.ValidateProperty("UsuarioAutorizacao", value);
					this.RaiseDataMemberChanging("UsuarioAutorizacao");
					this._UsuarioAutorizacao = value;
					this.RaiseDataMemberChanged("UsuarioAutorizacao");
				}
			}
		}
		private string _UsuarioAutorizacao;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_CLIENT.DATA_CADASTRO]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public DateTime DataCadastro
		{
			get
			{
				return this._DataCadastro;
			}
			set
			{
				if(this._DataCadastro != value)
				{
					this.ValidateProperty("DataCadastro", value);
					this.RaiseDataMemberChanging("DataCadastro");
					this._DataCadastro = value;
					this.RaiseDataMemberChanged("DataCadastro");
				}
			}
		}
		private DateTime _DataCadastro;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_CLIENT.HOST_NAME]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string HostName
		{
			get
			{
				return this._HostName;
			}
			set
			{
				if(this._HostName != value)
				{
					this.ValidateProperty("HostName", value);
					this.RaiseDataMemberChanging("HostName");
					this._HostName = value;
					this.RaiseDataMemberChanged("HostName");
				}
			}
		}
		private string _HostName;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_CLIENT.MAC_ADDRESS]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public string MacAddress
		{
			get
			{
				return this._MacAddress;
			}
			set
			{
				if(this._MacAddress != value)
				{
					this.ValidateProperty("MacAddress", value);
					this.RaiseDataMemberChanging("MacAddress");
					this._MacAddress = value;
					this.RaiseDataMemberChanged("MacAddress");
				}
			}
		}
		private string _MacAddress;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_CLIENT.ID_CADASTRO_EMISSOR_FK]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		[Editable(true)]
		public int IdCadastro
		{
			get
			{
				return this._IdCadastro;
			}
			set
			{
				if(this._IdCadastro != value)
				{
					this.ValidateProperty("IdCadastro", value);
					this.RaiseDataMemberChanging("IdCadastro");
					this._IdCadastro = value;
					this.RaiseDataMemberChanged("IdCadastro");
				}
			}
		}
		private int _IdCadastro;

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_CLIENT.INATIVO]")]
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

		[FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[MID_CLIENT.ID_GPECON_FK]")]
		[XmlAttribute()]
		[DataMember(IsRequired=true)]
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

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_CLIENT.IDENTIFICACAO_DIGITAL]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string IdentificacaoDigital
		{
			get
			{
				return this._IdentificacaoDigital;
			}
			set
			{
				if(this._IdentificacaoDigital != value)
				{
					this.ValidateProperty("IdentificacaoDigital", value);
					this.RaiseDataMemberChanging("IdentificacaoDigital");
					this._IdentificacaoDigital = value;
					this.RaiseDataMemberChanged("IdentificacaoDigital");
				}
			}
		}
		private string _IdentificacaoDigital;

		[FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];FilterDataKey[MID_CLIENT.VERSAO]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string Versao
		{
			get
			{
				return this._Versao;
			}
			set
			{
				if(this._Versao != value)
				{
					this.ValidateProperty("Versao", value);
					this.RaiseDataMemberChanging("Versao");
					this._Versao = value;
					this.RaiseDataMemberChanged("Versao");
				}
			}
		}
		private string _Versao;

		/// <summary>
		/// The CNPJ of the emitter the machine is registered under (its MID_CADASTRO's CADASTRO.CNPJ_CPF, by ID_CADASTRO_EMISSOR_FK),
		/// by which MidClientRules' check finds a company's machines; read only, it is saved with the emitter.
		/// </summary>
		[FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[LookUpTextBox];FilterDataKey[MID_CLIENT.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		[Editable(false)]
		public string Cnpj
		{
			get
			{
				return this._Cnpj;
			}
			set
			{
				if(this._Cnpj != value)
				{
					this._Cnpj = value;
					this.RaisePropertyChanged("Cnpj");
				}
			}
		}
		private string _Cnpj;
		[DataMember(Name = "MidClientProdutoList", EmitDefaultValue = true)]
		[Composition()]
		[Include()]
		[XmlIgnore()]
		[SoapIgnore()]
		[Display(AutoGenerateField = false)]
		[Association("FK_MidClient_MidClientProduto", "IdMidClient", "IdMidClient", IsForeignKey = false)]
		public IEnumerable<MidClientProduto> MidClientProdutoList
		{
			get
			{
				if (this._MidClientProdutoList == null)
					this._MidClientProdutoList = new List<MidClientProduto>();
				return this._MidClientProdutoList;
			}
			set
			{
				if (this._MidClientProdutoList != value)
				{
					this._MidClientProdutoList = value;
					this.RaisePropertyChanged("MidClientProdutoList");
				}
			}
		}
		private IEnumerable<MidClientProduto> _MidClientProdutoList;

		/// <summary>
		/// A new machine gets its key here, in memory, before any save (its products copy it), as MidClientProduto's does.
		/// </summary>
		public void OnAfterAdd()
		{
			IdMidClient = Guid.NewGuid();
		}

		/// <summary>
		/// Links product rows that reached the server with no parent reference and no associations to this
		/// client machine, matched by IdMidClient, so that they save as one hierarchy (as the part's other composition
		/// roots do). Returns true only when it rewired something.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool associationOverridden = false;
			List<ChangeSetEntry> orphans = changeSet.ChangeSetEntries.Where(e => e.Entity is MidClientProduto
				&& ((MidClientProduto)e.Entity).MidClient == null && e.Associations == null && e.OriginalAssociations == null
				&& ((MidClientProduto)e.Entity).IdMidClient == this.IdMidClient).ToList();
			if (orphans.Count > 0 && this.MidClientProdutoList.Count() == 0)
			{
				this.MidClientProdutoList = orphans.Select(e => (MidClientProduto)e.Entity).ToList();
				List<int> indexes = new List<int>();
				int parentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry childEntity in orphans)
				{
					indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
					((MidClientProduto)childEntity.Entity).MidClient = this;
					childEntity.Associations = new Dictionary<string, int[]>();
					childEntity.Associations.Add("MidClient", new int[] { parentEntityIndex });
				}
				associationOverridden = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("MidClientProdutoList", indexes.ToArray());
			}
			return associationOverridden;
		}

		/// <summary>
		/// Maps each property to its column in MID_CLIENT; IdMidClient is the key.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var baseList = base.CreateMetaDataMaps();
			var entityMap = baseList.Where(e => e.QualifiedEntitySetName == "MID6601.MID_CLIENT").FirstOrDefault();
			if (entityMap == null)
			{
				entityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_CLIENT), QualifiedEntitySetName = "MID6601.MID_CLIENT" };
				baseList.Add(entityMap);
			}
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"IdMidClient", Target = @"ID_MID_CLIENT", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT", RelationPropertyName = "MID_CLIENT" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"EnderecoIp", Target = @"ENDERECO_IP", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT", RelationPropertyName = "MID_CLIENT" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"DataUltimaConexao", Target = @"DATA_ULTIMA_CONEXAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT", RelationPropertyName = "MID_CLIENT" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"UsuarioAutorizacao", Target = @"USUARIO_AUTORIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT", RelationPropertyName = "MID_CLIENT" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"DataCadastro", Target = @"DATA_CADASTRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT", RelationPropertyName = "MID_CLIENT" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"HostName", Target = @"HOST_NAME", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT", RelationPropertyName = "MID_CLIENT" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"MacAddress", Target = @"MAC_ADDRESS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT", RelationPropertyName = "MID_CLIENT" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"IdCadastro", Target = @"ID_CADASTRO_EMISSOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT", RelationPropertyName = "MID_CLIENT" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Inativo", Target = @"INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT", RelationPropertyName = "MID_CLIENT" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"IdGpecon", Target = @"ID_GPECON_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT", RelationPropertyName = "MID_CLIENT" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"IdentificacaoDigital", Target = @"IDENTIFICACAO_DIGITAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT", RelationPropertyName = "MID_CLIENT" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Versao", Target = @"VERSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT", RelationPropertyName = "MID_CLIENT" });
			return baseList;
		}
	}
}
