using System;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;

namespace Beltaro.MID6601.BO.MidCertificadoDS 
{
	/// <summary>
	/// <para xml:lang="pt-BR">Entidade de Cadastro Certificado</para>
	/// <para xml:lang="en-US">Class for Class Certificado Registry</para>
	/// </summary>
	[Serializable]
	
	[BeltaroPublicationViewAttribute(PrimaryKeys = "MID_CERTIFICADO.ID_CERTIFICADO", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="MidCertificado")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[MidCertificadoDSDomainService:LxStatusEtl];CompositionHierarchy[MidCertificado,MidCertificado.MidCadastroCertificado];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdCertificado];ReadOnly[false];Entities[MID_CERTIFICADO:IdCertificado|MID_CADASTRO:IdCadastro|TBC_GRUPO_ECONOMICO:IdGpecon];SubQueryInfo[];EdmEntityName[MID_CERTIFICADO];EdmParentEntityName[];IsIQueryable[true]")]
	public class MidCertificado : Beltaro.Data.Entity
	{
	
		/// <summary>
		/// <para xml:lang="pt-BR">Inicializa nova instância da classe com valores padrões.</para>
		/// <para xml:lang="en-US">Initializes a new instance of the class with default values.</para>
		/// </summary>
		public MidCertificado() : this(true)
		{
		}
		
		/// <summary>
		/// <para xml:lang="pt-BR">Inicializa nova instância da classe atribuindo valores padrões opcionais.</para>
		/// <para xml:lang="en-US">Initializes a new instance of the class with set default values optionally.</para>
		/// </summary>
		/// <param name="setDefaults">
		/// <para xml:lang="pt-BR">Se verdadeiro preenche as propriedades com seus valores padrões de criação.</para>
		/// <para xml:lang="en-US">If true assign the properties with their creation default values.</para>
		/// </param>
		public MidCertificado(bool setDefaults)
		{
			// Defaults are applied only when asked. The parameterless constructor always passes
			// true, so new entities start with IndicaCriptografado false. Passing false leaves
			// every field at its type default.
			if(setDefaults)
			{
				this.IndicaCriptografado = false;
			}
		}
		
		#region Serializers

		#region FillDetails
		/// <summary>
		/// <para xml:lang="pt-BR">Método para preencher os detalhes da entidade</para>
		/// <para xml:lang="en-US">Method to fill entity details</para>
		/// </summary>
		/// <param name="context">
		/// <para xml:lang="pt-BR">Contexto de domínio da entidade</para>
		/// <para xml:lang="en-US">Entity domain context</para>
		/// </param>
		/// <param name="serializedEntitySearch">
		/// <para xml:lang="pt-BR">String com o serializado de pesquisa de entidades</para>
		/// <para xml:lang="en-US">String with searching of entities serialized</para>
		/// </param>
		public virtual void FillDetails(global::Beltaro.MID6601.BO.MidCertificadoDS.MidCertificadoDSDomainService context, 
					string serializedEntitySearch = null)
		{
			// Children are loaded through the shared search and then filtered in memory by
			// IdCertificado. The filter runs over the whole search result, not inside the query.
			// ToArray materialises the list so later reads do not query again.
			MidCadastroCertificadoList = context.GetMidCadastroCertificadoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdCertificado == this.IdCertificado).ToArray();
		}
		#endregion

		#region AdjustHierarchyForSaving
		/// <summary>
		/// <para xml:lang="pt-BR">Ajusta a ligação entre as entidades do set de alterações</para>
		/// <para xml:lang="en-US">Adjusts a binding between entities on a set of changes</para>
		/// </summary>
		/// <param name="entity">
		/// <para xml:lang="pt-BR">Entidade envolvida no set de alterações</para>
		/// <para xml:lang="en-US">Entity involved in the set of changes</para>
		/// </param>
		/// <param name="changeSet">
		/// <para xml:lang="pt-BR">Árvore que contém o conjunto de set de alterações</para>
		/// <para xml:lang="en-US">Tree containing the set of the set of changes</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="pt-BR">Se verdadeiro a entidade é reenviada para novo processamento de entidades organizado para salvar</para>
		/// <para xml:lang="en-US">If true the entity is sent to process entities organized to save again</para>
		/// </returns>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool result = false;
			// This collects the child registrations in the change set that point to this
			// certificate by key but have no object reference and no association map. These are
			// children sent flat by the client that still need to be wired to their parent.
			var childEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is MidCadastroCertificado && (e.Entity as MidCadastroCertificado).MidCertificado == null && e.Associations == null && e.OriginalAssociations == null && (e.Entity as MidCadastroCertificado).IdCertificado == this.IdCertificado).ToList();
			// Wiring happens only when the in-memory list is still empty. A list that is already
			// filled is left as it is, so calling this again does not add the same children twice.
			if( childEntities.Count > 0 &&
				this.MidCadastroCertificadoList.Count() == 0) 
			{
				// The collection is replaced with the matched children, in the order they appear
				// in the change set.
				this.MidCadastroCertificadoList = childEntities.Select(e => e.Entity as MidCadastroCertificado).ToList();
				List<int> relatedEntities = new List<int>();
				// Associations refer to change-set entries by their position in ChangeSetEntries,
				// so the parent's index is read once and stored on every child.
				int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var childEntity in childEntities)
				{
					// Each child's index is recorded so the parent can carry the reverse mapping
					// under MidCadastroCertificadoList.
					relatedEntities.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
					((MidCadastroCertificado)childEntity.Entity).MidCertificado = this;
					// A new dictionary is always created here, because the query above only
					// matched entries whose Associations was null.
					childEntity.Associations = new Dictionary<string, int[]>();
					childEntity.Associations.Add("MidCertificado", new int[] { entityIndex });
				}
				// True tells the caller to process this entity again now that the hierarchy has
				// been rebuilt.
				result = true;
				// The parent may already hold associations for other relations. Those are kept,
				// and only the child list key is added.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				// Add throws if the key is already there. The empty-list guard above keeps this
				// from running twice on the same entity.
				entity.Associations.Add("MidCadastroCertificadoList", relatedEntities.ToArray());
			}
			return result;
		}
		#endregion
		#endregion

		#region Primitive Properties
		/// <summary>
		/// <para xml:lang="pt-BR">Nome ou sigla do responsável pelo certificado (Nome ou grupo=grupamento=diretoria)</para>
		/// <para xml:lang="en-US">Name or acronym of the person responsible for certificate (Name or group=grouping=directorate)</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CERTIFICADO.CERTIFICADO_RESPONSAVEL")]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.CERTIFICADO_RESPONSAVEL]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Responsável", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="CertificadoResponsavel", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public string CertificadoResponsavel
		{
			get
			{
				return this._CertificadoResponsavel;
			}
			set
			{
				if((this._CertificadoResponsavel != value))
				{
					this.ValidateProperty("CertificadoResponsavel", value);
					this.RaiseDataMemberChanging("CertificadoResponsavel");
					this._CertificadoResponsavel = value;
					this.RaiseDataMemberChanged("CertificadoResponsavel");
				}
			}
		}
		private string _CertificadoResponsavel = default(string);
		
		/// <summary>
		/// <para xml:lang="pt-BR">CNPJ ou CPF da Unidade responsável pelo certificado</para>
		/// <para xml:lang="en-US">Cnpj or Cpf of the Unit responsible for the certificate</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CnpjCpf#false#::LookUpCadastroMatriz##false#false#CADASTRO_MATRIZ#MID_CADASTRO#Beltaro.MID6601.BO.MidCertificadoDS#IQueryable", EdmKey = "MID_CERTIFICADO.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF")]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Cnpj/Cpf", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="CnpjCpf", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroStringLengthAttribute(20)]
		public string CnpjCpf
		{
			get
			{
				return this._CnpjCpf;
			}
			set
			{
				if((this._CnpjCpf != value))
				{
					this.ValidateProperty("CnpjCpf", value);
					this.RaiseDataMemberChanging("CnpjCpf");
					this._CnpjCpf = value;
					this.RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}
		private string _CnpjCpf = default(string);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Código PFJ da matriz garantidora(emitente, comprador)</para>
		/// <para xml:lang="en-US">Pfj Code of the guarantor master(emitent, buyer)</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodigoPfj#false#::LookUpCadastroMatriz##false#false#CADASTRO_MATRIZ#MID_CADASTRO#Beltaro.MID6601.BO.MidCertificadoDS#IQueryable", EdmKey = "MID_CERTIFICADO.CADASTRO_MATRIZ.CADASTRO.CODIGO_PFJ")]
		[FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.CADASTRO_MATRIZ.CADASTRO.CODIGO_PFJ]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Matriz", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="CodigoPfj", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroStringLengthAttribute(18)]
		public string CodigoPfj
		{
			get
			{
				return this._CodigoPfj;
			}
			set
			{
				if((this._CodigoPfj != value))
				{
					this.ValidateProperty("CodigoPfj", value);
					this.RaiseDataMemberChanging("CodigoPfj");
					this._CodigoPfj = value;
					this.RaiseDataMemberChanged("CodigoPfj");
				}
			}
		}
		private string _CodigoPfj = default(string);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Campo utilizado para salvar o binário do certificado</para>
		/// <para xml:lang="en-US">Field used to save the binary format certificate</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CERTIFICADO.CONTEUDO")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.CONTEUDO]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Conteudo", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Conteudo", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public byte[] Conteudo
		{
			get
			{
				return this._Conteudo;
			}
			set
			{
				if((this._Conteudo != value))
				{
					this.ValidateProperty("Conteudo", value);
					this.RaiseDataMemberChanging("Conteudo");
					this._Conteudo = value;
					this.RaiseDataMemberChanged("Conteudo");
				}
			}
		}
		private byte[] _Conteudo = default(byte[]);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Data de início de validade do certificado</para>
		/// <para xml:lang="en-US">Certificate expiration start date</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CERTIFICADO.DATA_VALIDADE_INICIO")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy hh:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.DATA_VALIDADE_INICIO]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Validade Inicio", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataValidadeInicio", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public System.DateTime DataValidadeInicio
		{
			get
			{
				return this._DataValidadeInicio;
			}
			set
			{
				if((this._DataValidadeInicio != value))
				{
					this.ValidateProperty("DataValidadeInicio", value);
					this.RaiseDataMemberChanging("DataValidadeInicio");
					this._DataValidadeInicio = value;
					this.RaiseDataMemberChanged("DataValidadeInicio");
				}
			}
		}
		private System.DateTime _DataValidadeInicio = default(System.DateTime);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Data de término de validade do certificado</para>
		/// <para xml:lang="en-US">Certificate expiration end date</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CERTIFICADO.DATA_VALIDADE_TERMINO")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy hh:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.DATA_VALIDADE_TERMINO]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Validade Fim", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataValidadeTermino", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public System.DateTime DataValidadeTermino
		{
			get
			{
				return this._DataValidadeTermino;
			}
			set
			{
				if((this._DataValidadeTermino != value))
				{
					this.ValidateProperty("DataValidadeTermino", value);
					this.RaiseDataMemberChanging("DataValidadeTermino");
					this._DataValidadeTermino = value;
					this.RaiseDataMemberChanged("DataValidadeTermino");
				}
			}
		}
		private System.DateTime _DataValidadeTermino = default(System.DateTime);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Descrição do grupo econômico</para>
		/// <para xml:lang="en-US">Description of the economic group</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescGrupoEconomico#false#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidCertificadoDS#IQueryable", EdmKey = "MID_CERTIFICADO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Desc Grupo Economico", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="DescGrupoEconomico", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public string DescGrupoEconomico
		{
			get
			{
				return this._DescGrupoEconomico;
			}
			set
			{
				if((this._DescGrupoEconomico != value))
				{
					this.ValidateProperty("DescGrupoEconomico", value);
					this.RaiseDataMemberChanging("DescGrupoEconomico");
					this._DescGrupoEconomico = value;
					this.RaiseDataMemberChanged("DescGrupoEconomico");
				}
			}
		}
		private string _DescGrupoEconomico = default(string);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Id do cadastro matriz do emissor</para>
		/// <para xml:lang="en-US">Id of the emitter master registry</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdCadastro#true#::LookUpCadastroMatriz##false#false#CADASTRO_MATRIZ#MID_CADASTRO#Beltaro.MID6601.BO.MidCertificadoDS#IQueryable", EdmKey = "MID_CERTIFICADO.CADASTRO_MATRIZ.ID_CADASTRO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.CADASTRO_MATRIZ.ID_CADASTRO]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Emissor Matriz", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdCadastro", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int IdCadastro
		{
			get
			{
				return this._IdCadastro;
			}
			set
			{
				if((this._IdCadastro != value))
				{
					this.ValidateProperty("IdCadastro", value);
					this.RaiseDataMemberChanging("IdCadastro");
					this._IdCadastro = value;
					this.RaiseDataMemberChanged("IdCadastro");
				}
			}
		}
		private int _IdCadastro = default(int);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Chave da matriz guarantidora(emitente, comprador)</para>
		/// <para xml:lang="en-US">Key of the guarantor master(emitent, buyer)</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CERTIFICADO.CADASTRO_MATRIZ.ID_CADASTRO_MATRIZ_FK")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.CADASTRO_MATRIZ.ID_CADASTRO_MATRIZ_FK]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Cadastro Matriz Fk", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdCadastroMatrizFk", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public System.Nullable<int> IdCadastroMatrizFk
		{
			get
			{
				return this._IdCadastroMatrizFk;
			}
			set
			{
				if((this._IdCadastroMatrizFk != value))
				{
					this.ValidateProperty("IdCadastroMatrizFk", value);
					this.RaiseDataMemberChanging("IdCadastroMatrizFk");
					this._IdCadastroMatrizFk = value;
					this.RaiseDataMemberChanged("IdCadastroMatrizFk");
				}
			}
		}
		private System.Nullable<int> _IdCadastroMatrizFk = default(System.Nullable<int>);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Id único de cada certificado</para>
		/// <para xml:lang="en-US">Unique Id of each certificate</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CERTIFICADO.ID_CERTIFICADO")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.ID_CERTIFICADO]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id. Certificado", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdCertificado", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Key()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public System.Guid IdCertificado
		{
			get
			{
				return this._IdCertificado;
			}
			set
			{
				if((this._IdCertificado != value))
				{
					this.ValidateProperty("IdCertificado", value);
					this.RaiseDataMemberChanging("IdCertificado");
					this._IdCertificado = value;
					this.RaiseDataMemberChanged("IdCertificado");
				}
			}
		}
		private System.Guid _IdCertificado = default(System.Guid);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Id do Grupo Econômico associado ao certificado</para>
		/// <para xml:lang="en-US">Id of the economic group associated with the certificate</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidCertificadoDS#IQueryable", EdmKey = "MID_CERTIFICADO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Grupo Econômico", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdGpecon", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				if((this._IdGpecon != value))
				{
					this.ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		private int _IdGpecon = default(int);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Indica se o certificado digital utilizado está inativo ou não</para>
		/// <para xml:lang="en-US">Indicate if the certificate used is inactive or not</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CERTIFICADO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.INATIVO]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Inativo", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if((this._Inativo != value))
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		private bool _Inativo = default(bool);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Indica se o caminho do certificado digital no servidor esta criptografado</para>
		/// <para xml:lang="en-US">Indica whether the path of the digital certificate on the server is encrypted</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "true")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaCriptografado", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool IndicaCriptografado
		{
			get
			{
				return this._IndicaCriptografado;
			}
			set
			{
				if((this._IndicaCriptografado != value))
				{
					this.ValidateProperty("IndicaCriptografado", value);
					this.RaiseDataMemberChanging("IndicaCriptografado");
					this._IndicaCriptografado = value;
					this.RaiseDataMemberChanged("IndicaCriptografado");
				}
			}
		}
		private bool _IndicaCriptografado = default(bool);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Indicador de cadastro principal da matriz onde é SIM apenas para o cadastro matriz principal e com Cnpj e Pfj único</para>
		/// <para xml:lang="en-US">Main registry indicator of the master where its YES only for the main master having unique Cnpj and Pfj code</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Boolean#IndicaPrincipal#false#::LookUpCadastroMatriz##false#false#CADASTRO_MATRIZ#MID_CADASTRO#Beltaro.MID6601.BO.MidCertificadoDS#IQueryable", EdmKey = "MID_CERTIFICADO.CADASTRO_MATRIZ.INDICA_PRINCIPAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.CADASTRO_MATRIZ.INDICA_PRINCIPAL]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Indica Principal", Description = @"", Order = 9, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaPrincipal", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool IndicaPrincipal
		{
			get
			{
				return this._IndicaPrincipal;
			}
			set
			{
				if((this._IndicaPrincipal != value))
				{
					this.ValidateProperty("IndicaPrincipal", value);
					this.RaiseDataMemberChanging("IndicaPrincipal");
					this._IndicaPrincipal = value;
					this.RaiseDataMemberChanged("IndicaPrincipal");
				}
			}
		}
		private bool _IndicaPrincipal = default(bool);
		
		/// <summary>
		/// <para xml:lang="pt-BR">KPI que recupera status do certificado (-1 = vencido, 0 = vencendo, 1 = vence em 7 dias, 2 =15 dias, 3 =30 dias)</para>
		/// <para xml:lang="en-US">KPI that retrieves certificate's status (-1 = expired, 0 = expiring, 1 = expires in 7 days, 2 = 15 days, 3 = 30 days)</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "(int)EntityFunctions.DiffDays(DateTime.Now, entity0.DATA_VALIDADE_TERMINO)")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[kpiStatusCertificado];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(int)EntityFunctions.DiffDays(DateTime.Now, entity0.DATA_VALIDADE_TERMINO)]")]
		[System.ComponentModel.DataAnnotations.Display(Name = "kpiStatus", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="kpiStatus", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int kpiStatus
		{
			// The mapped expression is the whole-day difference from now to DataValidadeTermino.
			// For example, an expiry ten days ahead reads 10, and one three days past reads -3.
			// How that number falls into the status ranges is decided by the KPI ranges.
			get
			{
				return this._kpiStatus;
			}
			set
			{
				if((this._kpiStatus != value))
				{
					this.ValidateProperty("kpiStatus", value);
					this.RaiseDataMemberChanging("kpiStatus");
					this._kpiStatus = value;
					this.RaiseDataMemberChanged("kpiStatus");
				}
			}
		}
		private int _kpiStatus = default(int);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Nome fantasia ou apelido do cadastro matriz</para>
		/// <para xml:lang="en-US">Fantasy name or nickname of master registry</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#NomeFantasiaApelido#false#::LookUpCadastroMatriz##false#false#CADASTRO_MATRIZ#MID_CADASTRO#Beltaro.MID6601.BO.MidCertificadoDS#IQueryable", EdmKey = "MID_CERTIFICADO.CADASTRO_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO")]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.CADASTRO_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Nome Fantasia", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="NomeFantasiaApelido", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[BeltaroStringLengthAttribute(40)]
		public string NomeFantasiaApelido
		{
			get
			{
				return this._NomeFantasiaApelido;
			}
			set
			{
				if((this._NomeFantasiaApelido != value))
				{
					this.ValidateProperty("NomeFantasiaApelido", value);
					this.RaiseDataMemberChanging("NomeFantasiaApelido");
					this._NomeFantasiaApelido = value;
					this.RaiseDataMemberChanged("NomeFantasiaApelido");
				}
			}
		}
		private string _NomeFantasiaApelido = default(string);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Número de série do certificado digital</para>
		/// <para xml:lang="en-US">Digital certificate serial number</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CERTIFICADO.NR_SERIE")]
		[FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.NR_SERIE]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Nr. Série", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="NrSerie", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public string NrSerie
		{
			get
			{
				return this._NrSerie;
			}
			set
			{
				if((this._NrSerie != value))
				{
					this.ValidateProperty("NrSerie", value);
					this.RaiseDataMemberChanging("NrSerie");
					this._NrSerie = value;
					this.RaiseDataMemberChanged("NrSerie");
				}
			}
		}
		private string _NrSerie = default(string);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Palavra chave que viabiliza a utilização do certificado digital quando for criptografado.</para>
		/// <para xml:lang="en-US">Keyword that allows the digital certificate to be used when encrypted.</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "MID_CERTIFICADO.SENHA")]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CERTIFICADO.SENHA]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Senha", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="Senha", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public string Senha
		{
			get
			{
				return this._Senha;
			}
			set
			{
				if((this._Senha != value))
				{
					this.ValidateProperty("Senha", value);
					this.RaiseDataMemberChanging("Senha");
					this._Senha = value;
					this.RaiseDataMemberChanged("Senha");
				}
			}
		}
		private string _Senha = default(string);
		
		/// <summary>
		/// <para xml:lang="pt-BR">KPI que recupera status do certificado (-1 = vencido, 0 = vencendo, 1 = vence em 7 dias, 2 =15 dias, 3 =30 dias)</para>
		/// <para xml:lang="en-US">KPI that retrieves certificate's status (-1 = expired, 0 = expiring, 1 = expires in 7 days, 2 = 15 days, 3 = 30 days)</para>
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[kpiStatus];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[KpiBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Status Certificado", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="kpiStatusKpiInfo", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		public string kpiStatusKpiInfo
		{
			get
			{
				return this._kpiStatusKpiInfo;
			}
			set
			{
				if((this._kpiStatusKpiInfo != value))
				{
					this.ValidateProperty("kpiStatusKpiInfo", value);
					this.RaiseDataMemberChanging("kpiStatusKpiInfo");
					this._kpiStatusKpiInfo = value;
					this.RaiseDataMemberChanged("kpiStatusKpiInfo");
				}
			}
		}
		private string _kpiStatusKpiInfo = default(string);
		private System.Guid _TemporaryIdCertificado = default(System.Guid);
		
		/// <summary>
		/// <para xml:lang="pt-BR">Id único de cada certificado</para>
		/// <para xml:lang="en-US">Unique Id of each certificate</para>
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id. Certificado (Tmp)", Description = @"Temporary Key", Order = 7, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		public System.Guid TemporaryIdCertificado
		{
			get
			{
				// The temporary key is filled lazily from the real key the first time it is read
				// while empty. It keeps that value after IdCertificado changes, unless it is set
				// again explicitly.
				if(this._TemporaryIdCertificado.IsNullOrEmpty())
				{
					this._TemporaryIdCertificado = this._IdCertificado;
				}
				return this._TemporaryIdCertificado;
			}
			set
			{
				if((this._TemporaryIdCertificado != value))
				{
					this._TemporaryIdCertificado = value;
				}
			}
		}
		#endregion
		#region Associations
		/// <summary>
		/// A null backing field is replaced by an empty list on first read. Callers therefore never
		/// see null, and Count() works on a new entity.
		/// </summary>
		private IEnumerable<global::Beltaro.MID6601.BO.MidCertificadoDS.MidCadastroCertificado> _MidCadastroCertificadoList = null;
		
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define os registros relacionados em FK_MidCertificado_MidCadastroCertificado</para>
		/// <para xml:lang="en-US">Gets or sets the list of related records in FK_MidCertificado_MidCadastroCertificado</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Association("FK_MidCertificado_MidCadastroCertificado", "IdCertificado", "IdCertificado", IsForeignKey = false)]
		[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="MidCadastroCertificadoList", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Composition()]
		[System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
		[System.Xml.Serialization.SoapIgnore()]
		public IEnumerable<global::Beltaro.MID6601.BO.MidCertificadoDS.MidCadastroCertificado> MidCadastroCertificadoList
		{
			get
			{
				if((this._MidCadastroCertificadoList == null))
				{
					this._MidCadastroCertificadoList = new List<global::Beltaro.MID6601.BO.MidCertificadoDS.MidCadastroCertificado>();
				}
				return this._MidCadastroCertificadoList;
			}
			set
			{
				// Assigning the same reference raises no notification. Changes made inside the
				// existing collection are not announced by this setter.
				if((this._MidCadastroCertificadoList != value))
				{
					this._MidCadastroCertificadoList = value;
					this.RaisePropertyChanged("MidCadastroCertificadoList");
				}
			}
		}
		#endregion
		
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var resultBaseList = base.CreateMetaDataMaps();
			// The base map may already contain this entity set. It is reused so the property list
			// below extends it instead of adding a second map for the same table.
			var entityMetaMap = resultBaseList.Where(e => e.QualifiedEntitySetName == "MID6601.MID_CERTIFICADO").FirstOrDefault();
			if (entityMetaMap == null)
			{
				entityMetaMap = new EdmEntityMetaData() 
				{ 
					CheckExistence = false, 
					EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_CERTIFICADO),
					QualifiedEntitySetName = "MID6601.MID_CERTIFICADO"
				};
				resultBaseList.Add(entityMetaMap);
			}
			// Each entry pairs an entity property with its column. IdCertificado is the only key.
			// IdCadastro and IdGpecon are marked as foreign keys into MID_CADASTRO and
			// TBC_GRUPO_ECONOMICO through their named relations. A property that has no entry here
			// is not covered by this map.
			entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Senha", Target = "SENHA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CERTIFICADO", RelationPropertyName = "MID_CERTIFICADO" });
			entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CERTIFICADO", RelationPropertyName = "MID_CERTIFICADO" });
			entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Conteudo", Target = "CONTEUDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CERTIFICADO", RelationPropertyName = "MID_CERTIFICADO" });
			entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NrSerie", Target = "NR_SERIE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CERTIFICADO", RelationPropertyName = "MID_CERTIFICADO" });
			entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCertificado", Target = "ID_CERTIFICADO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CERTIFICADO", RelationPropertyName = "MID_CERTIFICADO" });
			entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataValidadeInicio", Target = "DATA_VALIDADE_INICIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CERTIFICADO", RelationPropertyName = "MID_CERTIFICADO" });
			entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataValidadeTermino", Target = "DATA_VALIDADE_TERMINO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CERTIFICADO", RelationPropertyName = "MID_CERTIFICADO" });
			entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CertificadoResponsavel", Target = "CERTIFICADO_RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CERTIFICADO", RelationPropertyName = "MID_CERTIFICADO" });
			// The relation name CADASTRO_MATRIZ matches the EdmKey paths used by the head-office
			// lookup fields.
			entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "CADASTRO_MATRIZ" });
			entityMetaMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });

			return resultBaseList;
		}
		
		#region kpiStatusKPI
		private static KpiInfo _kpiStatusKPI;
		#endregion
		
		#region Business Control
		#region KPIs Methods
		/// <summary>
		/// <para xml:lang="pt-BR">Retorna o valor do KPI relacionado ao campo kpiStatus</para>
		/// <para xml:lang="en-US">Returns the kpi value for the related field kpiStatus</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="pt-BR">valor do KPI relacionado ao campo kpiStatus</para>
		/// <para xml:lang="en-US">Kpi value for the related field kpiStatus</para>
		/// </returns>
		public string GetKpiForkpiStatus()
		{
			// The KPI definition is refreshed before each lookup, so range descriptions reflect
			// the manager's current data rather than what was cached at first use.
			Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(GetkpiStatusKPI());
			KpiRangeItem kpiRange = GetkpiStatusKPI().GetRangeByValue(this.kpiStatus);
			// A value outside every defined range gives an empty description, not an exception.
			if (!kpiRange.IsNull())
			{
				return kpiRange.Description;
			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Calcula o valor do campo kpiStatusKpiInfo com base no kpi para o campo kpiStatus</para>
		/// <para xml:lang="en-US">Calculates the field kpiStatusKpiInfo value from the kpi for the field kpiStatus</para>
		/// </summary>
		public void CalculatekpiStatusKpiInfo()
		{
			this.kpiStatusKpiInfo = this.GetKpiForkpiStatus();
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Equivalente ao método On Changed para a entidade</para>
		/// <para xml:lang="en-US">Equivalent to on received method for entity</para>
		/// </summary>
		/// <param name="e">
		/// <para xml:lang="pt-BR">Parâmetro que contém informações do campo ou propriedade que está sendo alterado</para>
		/// <para xml:lang="en-US">The parameter containing the properties from the field that is being changed</para>
		/// </param>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			// The property name is wrapped in commas and searched in a comma-delimited list. For
			// example, "kpiStatus" becomes ",kpiStatus," and matches. "kpiStatusKpiInfo" does not
			// match, because the closing comma prevents a prefix match. This also keeps the
			// recalculation below from triggering itself. New KPI source fields must be added
			// inside the commas.
			if( ",kpiStatus,".IndexOf("," + e.PropertyName + ",") >= 0 )
			{
				this.CalculatekpiStatusKpiInfo();
			}
		}
		#endregion KPIs Methods
		
		#region When Save Changes
		public void OnSavingChanges(
			global::Beltaro.MID6601.BO.MidCertificadoDS.MidCertificadoDSDomainService context, 
			ChangeOperation changeOperation)
		{
			// Validation rules run only for inserts and updates. Deletes pass through without
			// calling MidCertificadoRules.
			if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
			{
				Beltaro.MID6601.BO.Classes.MidCertificadoRules rules = new Beltaro.MID6601.BO.Classes.MidCertificadoRules();
				rules.fvCertificado(this, changeOperation);
			}
		}
		
		public void OnSavedChanges(
			global::Beltaro.MID6601.BO.MidCertificadoDS.MidCertificadoDSDomainService context, 
			ChangeOperation changeOperation)
		{
			// The post-save rules use the same insert and update filter as the pre-save step.
			if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
			{
				Beltaro.MID6601.BO.Classes.MidCertificadoRules rules = new Beltaro.MID6601.BO.Classes.MidCertificadoRules();
				rules.fvCertificadoSaved(this, changeOperation);
			}
		}
		
		public void OnTransactingChanges(
			global::Beltaro.MID6601.BO.MidCertificadoDS.MidCertificadoDSDomainService context, 
			ChangeOperation changeOperation)
		{
			if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
			{
				// ETL data is written inside the transaction and uses the domain service's own
				// EDM, so it belongs to the same unit of work as the certificate change.
				Beltaro.MID6601.BO.Classes.ETL.InsereDadosETL(this, context.GetEDM());
			}
		}
		#endregion
		
		#region On Transacted
		public static void OnTransactedContextChanges(
			global::Beltaro.MID6601.BO.MidCertificadoDS.MidCertificadoDSDomainService context, 
			ChangeSetEntry[] entities)
		{
			// Only the first change-set entry is examined for the active-status cascade and the
			// PFJ update. Auditing below still walks every entry.
			if (entities.Count() > 0)
			{
				// The entry is assumed to hold a MidCertificado. Any other type makes entity1
				// null, and the next line throws.
				MidCertificado entity1 = entities[0].Entity as MidCertificado;
				MidCertificado originalEntity = entities[0].OriginalEntity as MidCertificado;
				Guid idCertificado = entity1.IdCertificado;
				
				bool novoInativo = entity1.Inativo;
				// With no original entity, as on an insert, the old value is taken to equal the
				// new one, so nothing cascades.
				bool antigoInativo = novoInativo;
				if (originalEntity != null)
				{
					antigoInativo = originalEntity.Inativo;
				}

				// The flag is passed on to linked registrations only when it actually flipped. For
				// example, false to true marks every registration linked to this certificate as
				// inactive.
				if (novoInativo != antigoInativo)
				{
					//CNPJ/CPF'SINATIVOS
					var listaCadastroCertificados = context.GetMidCadastroCertificado().Where(t => t.IdCertificado == idCertificado).ToList();
					
					// Each registration is updated and saved on its own. A failure partway through
					// leaves the earlier ones already saved.
					foreach (var midCadastroCertificado in listaCadastroCertificados)
					{
						midCadastroCertificado.Inativo = novoInativo;

						//Salva
						context.UpdateMidCadastroCertificado(midCadastroCertificado);
						context.SaveCustomChanges();
					}
				}

				// This runs on every transacted change set that has at least one entry, whether or
				// not Inativo changed. The rules object is disposed when the call returns.
				using (Beltaro.MID6601.BO.Classes.MidPfjRules midRules = new Beltaro.MID6601.BO.Classes.MidPfjRules())
                {
                    midRules.Atualiza_CNPJ_Alteracao_Certificado(idCertificado);
                }				

				// Auditing comes last, so it runs only after the cascade and the PFJ update have
				// completed without throwing.
				Auditoria(context, entities);
			}
		}

		public static void Auditoria(
			MidCertificadoDSDomainService context, 
			ChangeSetEntry[] entities) 
		{
			string UserName = string.Empty;

			string realizadoPor = string.Empty;
			string log = string.Empty;
			string tipoAcao = string.Empty;
			string dadosModificados = string.Empty;

			MidCertificado entity1 = null;
			MidCertificado originalEntity = null;

			try
			{
				// Failing to resolve the current user does not stop auditing. The log then records
				// an empty user name.
				UserName = Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserAuthenticationName();
			}
			catch (Exception) { }

			foreach (var entity in entities)
			{
				entity1 = entity.Entity as MidCertificado;
				originalEntity = entity.OriginalEntity as MidCertificado;

				// The three checks map operations to Portuguese action labels. Only Insert, Update
				// and Delete produce a log entry.
				if (entity.Operation == DomainOperation.Insert)
				{
					tipoAcao = "Inclusão";
				}
				if (entity.Operation == DomainOperation.Update)
				{
					tipoAcao = "Alteração";
				}
				if (entity.Operation == DomainOperation.Delete)
				{
					tipoAcao = "Exclusão";
				}

				if (!string.IsNullOrEmpty(tipoAcao))
				{
					realizadoPor = "Modificação em Cadastro de Certificado";
					// The log line is built from the entity's current values. For a delete, this
					// is the entity as sent in the change set.
					log = "ID: " + entity1.IdCertificado + " - Serie: " + entity1.NrSerie + " - Operação: " + tipoAcao + " - Usuário: " + UserName;
					
					// A field-by-field difference is computed only for updates, because only
					// updates carry both an old and a new version.
					if (tipoAcao.Equals("Alteração"))
					{
						dadosModificados = Beltaro.MID6601.BO.Classes.Util.GetModificacoesObjeto(entity1, originalEntity);
					}

					if (!string.IsNullOrEmpty(dadosModificados))
					{
						log = log + "\n\nModificações:\n" + dadosModificados;
					}

					// A separate log domain service saves the entry on its own, outside the
					// certificate's change set. Type 2 classifies the record for that log table.
					MidProcessoServidorLogDS.MidProcessoServidorLogDSDomainService logDomainService = new MidProcessoServidorLogDS.MidProcessoServidorLogDSDomainService();

					logDomainService.InsertMidProcessoServidorLog(new MidProcessoServidorLogDS.MidProcessoServidorLog()
					{
						IdProcessoServidorLog = System.Guid.NewGuid(),
						DataLog = System.DateTime.Now,
						Log = realizadoPor,
						LogDetalhe = log,
						LxTipoProcessoServidorLog = 2
					});
					logDomainService.SaveCustomChanges();

					using (Beltaro.MID6601.BO.Classes.MidLogHistoricoAlteracaoRules logRule = new Beltaro.MID6601.BO.Classes.MidLogHistoricoAlteracaoRules())
					{
						// The same text is also written to the change-history log, under the
						// resolved user name.
						logRule.InsertMidLogHistoricoAlteracao(UserName, tipoAcao, realizadoPor, log);
						log = "";
					}
				}
			}
		}
		#endregion
		#endregion
		
		#region State Rules
		/// <summary>
		/// <para xml:lang="pt-BR">Método chamado no carregamento da entidade para definir as regras de visualização de seus campos e relacionamentos dela com outras entidades</para>
		/// <para xml:lang="en-US">Method called in the loading of the entity to define the field's visualization rules and its relationships with other entities</para>
		/// </summary>
		public void OnSelected()
		{
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Monta o filtro da pesquisa do lookup de cadastro matriz</para>
		/// <para xml:lang="en-US">Builds the search filter of the master registry lookup</para>
		/// </summary>
		public EntitySearch BeforeGetLookUpCadastroMatrizQuery()
		{
			// The lookup always lists only principal head-office registrations.
			EntitySearch search = new EntitySearch();
			search.Expressions.Add(new EntitySearchExpression("Field", "IndicaPrincipal"));
			search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
			search.Expressions.Add(new EntitySearchExpression("Value", true));
			// The economic-group condition is added only when IdGpecon passes the IsNullOrEmpty
			// check. Without a group, the lookup shows principal registrations from every group.
			if (!this.IdGpecon.IsNullOrEmpty())
			{
				search.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				search.Expressions.Add(new EntitySearchExpression("Field", "IdGpeconFk"));
				search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
				search.Expressions.Add(new EntitySearchExpression("Value", this.IdGpecon));
			}
			return search;
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Método chamado após a seleção no lookup de cadastro matriz</para>
		/// <para xml:lang="en-US">Method called after selection in the master registry lookup</para>
		/// </summary>
		public void OnLookUpedCADASTRO_MATRIZ(object lookUpElement)
		{
			// Only the head-office FK is copied from the chosen row. The other lookup-bound fields
			// are filled through their LookUpInfo attributes.
			this.IdCadastroMatrizFk = ((LookUpCadastroMatriz)lookUpElement).IdCadastroMatrizFk;
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Método chamado após a inclusão da entidade</para>
		/// <para xml:lang="en-US">Method called after the entity is added</para>
		/// </summary>
		public void OnAfterAdd()
		{
			// A new key is generated on every add, replacing any key the instance already had. The
			// encryption flag is reset to false, the same default the constructor sets.
			this.IdCertificado = System.Guid.NewGuid();
			this.IndicaCriptografado = false;
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Método chamado antes da exclusão da entidade</para>
		/// <para xml:lang="en-US">Method called before the entity is deleted</para>
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Obtém o controle de negócio da entidade</para>
		/// <para xml:lang="en-US">Gets the business control of the entity</para>
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				// No business control object is provided for this entity.
				return null;
			}
		}

		#region CERTIFICADO_RESPONSAVEL
		private Beltaro.Tools.VisualStateRule _CertificadoResponsavelStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo CertificadoResponsavel</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field CertificadoResponsavel</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CertificadoResponsavelStateRule
		{
			get
			{
				return this._CertificadoResponsavelStateRule;
			}
			set
			{
				if((this._CertificadoResponsavelStateRule != value))
				{
					this._CertificadoResponsavelStateRule = value;
					this.RaisePropertyChanged("CertificadoResponsavelStateRule");
				}
			}
		}
		#endregion

		#region CNPJ_CPF
		private Beltaro.Tools.VisualStateRule _CnpjCpfStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo CnpjCpf</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field CnpjCpf</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CnpjCpfStateRule
		{
			get
			{
				return this._CnpjCpfStateRule;
			}
			set
			{
				if((this._CnpjCpfStateRule != value))
				{
					this._CnpjCpfStateRule = value;
					this.RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}
		#endregion

		#region CODIGO_PFJ
		private Beltaro.Tools.VisualStateRule _CodigoPfjStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo CodigoPfj</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field CodigoPfj</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodigoPfjStateRule
		{
			get
			{
				return this._CodigoPfjStateRule;
			}
			set
			{
				if((this._CodigoPfjStateRule != value))
				{
					this._CodigoPfjStateRule = value;
					this.RaisePropertyChanged("CodigoPfjStateRule");
				}
			}
		}
		#endregion

		#region CONTEUDO
		private Beltaro.Tools.VisualStateRule _ConteudoStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo Conteudo</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field Conteudo</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ConteudoStateRule
		{
			get
			{
				return this._ConteudoStateRule;
			}
			set
			{
				if((this._ConteudoStateRule != value))
				{
					this._ConteudoStateRule = value;
					this.RaisePropertyChanged("ConteudoStateRule");
				}
			}
		}
		#endregion

		#region DATA_VALIDADE_INICIO
		private Beltaro.Tools.VisualStateRule _DataValidadeInicioStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo DataValidadeInicio</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field DataValidadeInicio</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataValidadeInicioStateRule
		{
			get
			{
				return this._DataValidadeInicioStateRule;
			}
			set
			{
				if((this._DataValidadeInicioStateRule != value))
				{
					this._DataValidadeInicioStateRule = value;
					this.RaisePropertyChanged("DataValidadeInicioStateRule");
				}
			}
		}
		#endregion

		#region DATA_VALIDADE_TERMINO
		private Beltaro.Tools.VisualStateRule _DataValidadeTerminoStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo DataValidadeTermino</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field DataValidadeTermino</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataValidadeTerminoStateRule
		{
			get
			{
				return this._DataValidadeTerminoStateRule;
			}
			set
			{
				if((this._DataValidadeTerminoStateRule != value))
				{
					this._DataValidadeTerminoStateRule = value;
					this.RaisePropertyChanged("DataValidadeTerminoStateRule");
				}
			}
		}
		#endregion

		#region DESC_GRUPO_ECONOMICO
		private Beltaro.Tools.VisualStateRule _DescGrupoEconomicoStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo DescGrupoEconomico</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field DescGrupoEconomico</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DescGrupoEconomicoStateRule
		{
			get
			{
				return this._DescGrupoEconomicoStateRule;
			}
			set
			{
				if((this._DescGrupoEconomicoStateRule != value))
				{
					this._DescGrupoEconomicoStateRule = value;
					this.RaisePropertyChanged("DescGrupoEconomicoStateRule");
				}
			}
		}
		#endregion

		#region ID_CADASTRO
		private Beltaro.Tools.VisualStateRule _IdCadastroStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo IdCadastro</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field IdCadastro</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdCadastroStateRule
		{
			get
			{
				return this._IdCadastroStateRule;
			}
			set
			{
				if((this._IdCadastroStateRule != value))
				{
					this._IdCadastroStateRule = value;
					this.RaisePropertyChanged("IdCadastroStateRule");
				}
			}
		}
		#endregion

		#region ID_CADASTRO_MATRIZ_FK
		private Beltaro.Tools.VisualStateRule _IdCadastroMatrizFkStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo IdCadastroMatrizFk</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field IdCadastroMatrizFk</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdCadastroMatrizFkStateRule
		{
			get
			{
				return this._IdCadastroMatrizFkStateRule;
			}
			set
			{
				if((this._IdCadastroMatrizFkStateRule != value))
				{
					this._IdCadastroMatrizFkStateRule = value;
					this.RaisePropertyChanged("IdCadastroMatrizFkStateRule");
				}
			}
		}
		#endregion

		#region ID_CERTIFICADO
		private Beltaro.Tools.VisualStateRule _IdCertificadoStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo IdCertificado</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field IdCertificado</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdCertificadoStateRule
		{
			get
			{
				return this._IdCertificadoStateRule;
			}
			set
			{
				if((this._IdCertificadoStateRule != value))
				{
					this._IdCertificadoStateRule = value;
					this.RaisePropertyChanged("IdCertificadoStateRule");
				}
			}
		}
		#endregion

		#region ID_GPECON
		private Beltaro.Tools.VisualStateRule _IdGpeconStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo IdGpecon</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field IdGpecon</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdGpeconStateRule
		{
			get
			{
				return this._IdGpeconStateRule;
			}
			set
			{
				if((this._IdGpeconStateRule != value))
				{
					this._IdGpeconStateRule = value;
					this.RaisePropertyChanged("IdGpeconStateRule");
				}
			}
		}
		#endregion

		#region INATIVO
		private Beltaro.Tools.VisualStateRule _InativoStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo Inativo</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field Inativo</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule InativoStateRule
		{
			get
			{
				return this._InativoStateRule;
			}
			set
			{
				if((this._InativoStateRule != value))
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		#endregion

		#region INDICA_CRIPTOGRAFADO
		private Beltaro.Tools.VisualStateRule _IndicaCriptografadoStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo IndicaCriptografado</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field IndicaCriptografado</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IndicaCriptografadoStateRule
		{
			get
			{
				return this._IndicaCriptografadoStateRule;
			}
			set
			{
				if((this._IndicaCriptografadoStateRule != value))
				{
					this._IndicaCriptografadoStateRule = value;
					this.RaisePropertyChanged("IndicaCriptografadoStateRule");
				}
			}
		}
		#endregion

		#region INDICA_PRINCIPAL
		private Beltaro.Tools.VisualStateRule _IndicaPrincipalStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo IndicaPrincipal</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field IndicaPrincipal</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IndicaPrincipalStateRule
		{
			get
			{
				return this._IndicaPrincipalStateRule;
			}
			set
			{
				if((this._IndicaPrincipalStateRule != value))
				{
					this._IndicaPrincipalStateRule = value;
					this.RaisePropertyChanged("IndicaPrincipalStateRule");
				}
			}
		}
		#endregion

		#region kpiStatus
		private Beltaro.Tools.VisualStateRule _kpiStatusStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo kpiStatus</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field kpiStatus</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule kpiStatusStateRule
		{
			get
			{
				return this._kpiStatusStateRule;
			}
			set
			{
				if((this._kpiStatusStateRule != value))
				{
					this._kpiStatusStateRule = value;
					this.RaisePropertyChanged("kpiStatusStateRule");
				}
			}
		}

		/// <summary>
		/// <para xml:lang="pt-BR">Obtém o kpi relacionado ao campo kpiStatus</para>
		/// <para xml:lang="en-US">Gets the kpi for the field kpiStatus</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="pt-BR">Objeto de KPI relacionado ao campo</para>
		/// <para xml:lang="en-US">Kpi object related to the mentioned field</para>
		/// </returns>
		public static KpiInfo GetkpiStatusKPI()
		{
			// The KPI instance is created lazily and shared across all certificates through a
			// static field. Creation has no lock, so concurrent first calls may each build one
			// before a single instance remains.
			if(_kpiStatusKPI == null)
			{
				_kpiStatusKPI = new Beltaro.MID6601.BO.KPIs.kpiStatusCertificado();
			}
			return _kpiStatusKPI;
		}
		#endregion

		#region NOME_FANTASIA_APELIDO
		private Beltaro.Tools.VisualStateRule _NomeFantasiaApelidoStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo NomeFantasiaApelido</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field NomeFantasiaApelido</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule NomeFantasiaApelidoStateRule
		{
			get
			{
				return this._NomeFantasiaApelidoStateRule;
			}
			set
			{
				if((this._NomeFantasiaApelidoStateRule != value))
				{
					this._NomeFantasiaApelidoStateRule = value;
					this.RaisePropertyChanged("NomeFantasiaApelidoStateRule");
				}
			}
		}
		#endregion

		#region NR_SERIE
		private Beltaro.Tools.VisualStateRule _NrSerieStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo NrSerie</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field NrSerie</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule NrSerieStateRule
		{
			get
			{
				return this._NrSerieStateRule;
			}
			set
			{
				if((this._NrSerieStateRule != value))
				{
					this._NrSerieStateRule = value;
					this.RaisePropertyChanged("NrSerieStateRule");
				}
			}
		}
		#endregion

		#region SENHA
		private Beltaro.Tools.VisualStateRule _SenhaStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo Senha</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field Senha</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule SenhaStateRule
		{
			get
			{
				return this._SenhaStateRule;
			}
			set
			{
				if((this._SenhaStateRule != value))
				{
					this._SenhaStateRule = value;
					this.RaisePropertyChanged("SenhaStateRule");
				}
			}
		}
		#endregion

		#region kpiStatusKpiInfo
		private Beltaro.Tools.VisualStateRule _kpiStatusKpiInfoStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém ou define regras de visualização para o campo kpiStatusKpiInfo</para>
		/// <para xml:lang="en-US">Gets or sets visual states rules for the field kpiStatusKpiInfo</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule kpiStatusKpiInfoStateRule
		{
			get
			{
				return this._kpiStatusKpiInfoStateRule;
			}
			set
			{
				if((this._kpiStatusKpiInfoStateRule != value))
				{
					this._kpiStatusKpiInfoStateRule = value;
					this.RaisePropertyChanged("kpiStatusKpiInfoStateRule");
				}
			}
		}
		#endregion

		#region MidCadastroCertificadoList
		private MidCadastroCertificadoVisualStateRule _MidCadastroCertificadoListStateRule;
		/// <summary>
		/// <para xml:lang="pt-BR">Obtém regras de visualização da associação referente à coleção MidCadastroCertificadoList</para>
		/// <para xml:lang="en-US">Gets the visualization rules of association related to collection MidCadastroCertificadoList</para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public MidCadastroCertificadoVisualStateRule MidCadastroCertificadoListStateRule
		{
			get
			{
				// The association rule holder is created on first read and then reused, so
				// bindings always get the same object.
				if ((this._MidCadastroCertificadoListStateRule == null))
				{
					this._MidCadastroCertificadoListStateRule = new MidCadastroCertificadoVisualStateRule();
				}
				return this._MidCadastroCertificadoListStateRule;
			}
		}
		#endregion
	#region MidCadastroCertificado
		/// <summary>
		/// <para xml:lang="pt-BR">Classe das regras da associação referente a entidade MidCadastroCertificado</para>
		/// <para xml:lang="en-US">Class of rules for association related to the entity MidCadastroCertificado</para>
		/// </summary>
		public class MidCadastroCertificadoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			#region State Rule Properties

			#region All
			private Beltaro.Tools.VisualStateRule _All;
			/// <summary>
			/// <para xml:lang="pt-BR">Obtém ou define a regra de visualização para todos os campos de MidCadastroCertificado</para>
			/// <para xml:lang="en-US">Gets or sets the visualization rule for all the fields of MidCadastroCertificado</para>
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule All
			{
				get
				{
					return this._All;
				}
				set
				{
					if((this._All != value))
					{
						this._All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			#endregion

			#region CNPJ_CPF
			private Beltaro.Tools.VisualStateRule _CnpjCpf;
			/// <summary>
			/// <para xml:lang="pt-BR">Obtém ou define a regra de visualização do campo CnpjCpf de MidCadastroCertificado</para>
			/// <para xml:lang="en-US">Gets or sets the visualization rule of the field CnpjCpf of MidCadastroCertificado</para>
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule CnpjCpf
			{
				get
				{
					return this._CnpjCpf;
				}
				set
				{
					if((this._CnpjCpf != value))
					{
						this._CnpjCpf = value;
						this.RaisePropertyChanged("CnpjCpf");
					}
				}
			}
			#endregion

			#region CODIGO_PFJ
			private Beltaro.Tools.VisualStateRule _CodigoPfj;
			/// <summary>
			/// <para xml:lang="pt-BR">Obtém ou define a regra de visualização do campo CodigoPfj de MidCadastroCertificado</para>
			/// <para xml:lang="en-US">Gets or sets the visualization rule of the field CodigoPfj of MidCadastroCertificado</para>
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule CodigoPfj
			{
				get
				{
					return this._CodigoPfj;
				}
				set
				{
					if((this._CodigoPfj != value))
					{
						this._CodigoPfj = value;
						this.RaisePropertyChanged("CodigoPfj");
					}
				}
			}
			#endregion

			#region ID_CADASTRO
			private Beltaro.Tools.VisualStateRule _IdCadastro;
			/// <summary>
			/// <para xml:lang="pt-BR">Obtém ou define a regra de visualização do campo IdCadastro de MidCadastroCertificado</para>
			/// <para xml:lang="en-US">Gets or sets the visualization rule of the field IdCadastro of MidCadastroCertificado</para>
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdCadastro
			{
				get
				{
					return this._IdCadastro;
				}
				set
				{
					if((this._IdCadastro != value))
					{
						this._IdCadastro = value;
						this.RaisePropertyChanged("IdCadastro");
					}
				}
			}
			#endregion

			#region ID_CERTIFICADO_CADASTRO
			private Beltaro.Tools.VisualStateRule _IdCadastroCertificado;
			/// <summary>
			/// <para xml:lang="pt-BR">Obtém ou define a regra de visualização do campo IdCadastroCertificado de MidCadastroCertificado</para>
			/// <para xml:lang="en-US">Gets or sets the visualization rule of the field IdCadastroCertificado of MidCadastroCertificado</para>
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdCadastroCertificado
			{
				get
				{
					return this._IdCadastroCertificado;
				}
				set
				{
					if((this._IdCadastroCertificado != value))
					{
						this._IdCadastroCertificado = value;
						this.RaisePropertyChanged("IdCadastroCertificado");
					}
				}
			}
			#endregion

			#region ID_CADASTRO_MATRIZ_FK
			private Beltaro.Tools.VisualStateRule _IdCadastroMatrizFk;
			/// <summary>
			/// <para xml:lang="pt-BR">Obtém ou define a regra de visualização do campo IdCadastroMatrizFk de MidCadastroCertificado</para>
			/// <para xml:lang="en-US">Gets or sets the visualization rule of the field IdCadastroMatrizFk of MidCadastroCertificado</para>
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdCadastroMatrizFk
			{
				get
				{
					return this._IdCadastroMatrizFk;
				}
				set
				{
					if((this._IdCadastroMatrizFk != value))
					{
						this._IdCadastroMatrizFk = value;
						this.RaisePropertyChanged("IdCadastroMatrizFk");
					}
				}
			}
			#endregion

			#region ID_CERTIFICADO
			private Beltaro.Tools.VisualStateRule _IdCertificado;
			/// <summary>
			/// <para xml:lang="pt-BR">Obtém ou define a regra de visualização do campo IdCertificado de MidCadastroCertificado</para>
			/// <para xml:lang="en-US">Gets or sets the visualization rule of the field IdCertificado of MidCadastroCertificado</para>
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdCertificado
			{
				get
				{
					return this._IdCertificado;
				}
				set
				{
					if((this._IdCertificado != value))
					{
						this._IdCertificado = value;
						this.RaisePropertyChanged("IdCertificado");
					}
				}
			}
			#endregion

			#region INATIVO
			private Beltaro.Tools.VisualStateRule _Inativo;
			/// <summary>
			/// <para xml:lang="pt-BR">Obtém ou define a regra de visualização do campo Inativo de MidCadastroCertificado</para>
			/// <para xml:lang="en-US">Gets or sets the visualization rule of the field Inativo of MidCadastroCertificado</para>
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule Inativo
			{
				get
				{
					return this._Inativo;
				}
				set
				{
					if((this._Inativo != value))
					{
						this._Inativo = value;
						this.RaisePropertyChanged("Inativo");
					}
				}
			}
			#endregion

			#region NOME_FANTASIA_APELIDO
			private Beltaro.Tools.VisualStateRule _NomeFantasiaApelido;
			/// <summary>
			/// <para xml:lang="pt-BR">Obtém ou define a regra de visualização do campo NomeFantasiaApelido de MidCadastroCertificado</para>
			/// <para xml:lang="en-US">Gets or sets the visualization rule of the field NomeFantasiaApelido of MidCadastroCertificado</para>
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule NomeFantasiaApelido
			{
				get
				{
					return this._NomeFantasiaApelido;
				}
				set
				{
					if((this._NomeFantasiaApelido != value))
					{
						this._NomeFantasiaApelido = value;
						this.RaisePropertyChanged("NomeFantasiaApelido");
					}
				}
			}
			#endregion
			#endregion

			#region Changed events

			/// <summary>
			/// <para xml:lang="pt-BR">Evento que comunica mudanças nas propriedades das regras</para>
			/// <para xml:lang="en-US">Event to comunicate property changes</para>
			/// </summary>
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// <para xml:lang="pt-BR">Método que aciona o evento de mudança de propriedades do objeto de associação</para>
			/// <para xml:lang="en-US">Method that triggers the change property event of the association object</para>
			/// </summary>
			/// <param name="e">
			/// <para xml:lang="pt-BR">Parâmetros sobre as propriedades alteradas</para>
			/// <para xml:lang="en-US">Arguments about the changed properties</para>
			/// </param>
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				// The event is raised only when there are subscribers. This avoids calling a null
				// delegate.
				if(!this.PropertyChanged.IsNull())
				{
					this.PropertyChanged(this, e);
				}
			}

			/// <summary>
			/// <para xml:lang="pt-BR">Método que aciona o evento de alteração da propriedade com o nome indicado</para>
			/// <para xml:lang="en-US">Method that triggers the change event with the name given</para>
			/// </summary>
			/// <param name="propertyName">
			/// <para xml:lang="pt-BR">Nome da propriedade</para>
			/// <para xml:lang="en-US">Property name</para>
			/// </param>
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			#endregion
		}
		#endregion
		#endregion
	}
}
