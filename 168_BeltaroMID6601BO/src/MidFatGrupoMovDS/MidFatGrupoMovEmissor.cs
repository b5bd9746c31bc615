#pragma warning disable 1591


namespace Beltaro.MID6601.BO.MidFatGrupoMovDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

	/// <summary>
	/// Fat grupo mov emissor
	/// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdFatGrupoMovEmissor];ReadOnly[false];Entities[MID_FAT_GRUPO_MOV_EMISSOR:IdFatGrupoMovEmissor|MID_CADASTRO:IdCadastro];SubQueryInfo[Select 1 From MID_FAT_GRUPO_MOV_EMISSOR as #Alias#  where #Alias#.ID_FAT_GRUPO_MOV_PRODUTO_FK == #ParentAlias#.ID_FAT_GRUPO_MOV_PRODUTO];EdmEntityName[MID_FAT_GRUPO_MOV_EMISSOR];EdmParentEntityName[MID_FAT_GRUPO_MOV_PRODUTO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "MidFatGrupoMovEmissor")]
	[Serializable()]
	public class MidFatGrupoMovEmissor : Entity
	{
		// Atributo Campo 
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_EMISSOR.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF]")]
		[BeltaroStringLength(20)]
		[Display(Name="Cnpj Cpf", Description="", Order = 4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="CnpjCpf", EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(true)]
		public  string CnpjCpf
        {
			get
			{
				return _CnpjCpf;
			}
			set
            {
				// Every mapped setter follows the same order: compare, validate, raise Changing,
				// assign, raise Changed. Because validation runs first, an invalid value throws
				// and the field is never assigned. Setting an equal value does nothing and raises
				// no events.
				if(_CnpjCpf != value)
                {
					ValidateProperty("CnpjCpf", value);
					RaiseDataMemberChanging("CnpjCpf");
					_CnpjCpf = value;
					RaiseDataMemberChanged("CnpjCpf");
				}
				
			}
		}
		/// <summary>
		/// Filled from the linked register (FilterDataKey walks CADASTRO_EMISSOR.CADASTRO), limited
		/// to 20 characters and marked not editable in the FunctionalPoint metadata. Null is
		/// allowed.
		/// </summary>
		private string _CnpjCpf;

		// Atributo Campo 
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_EMISSOR.CADASTRO_EMISSOR.ID_CADASTRO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Id Cadastro", Description="", Order = 2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="IdCadastro", IsRequired= true, EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(true)]
		public  int IdCadastro
        {
			get
			{
				return _IdCadastro;
			}
			set
            {
				if(_IdCadastro != value)
                {
					ValidateProperty("IdCadastro", value);
					RaiseDataMemberChanging("IdCadastro");
					_IdCadastro = value;
					RaiseDataMemberChanged("IdCadastro");
				}
				
			}
		}
		/// <summary>
		/// Required, and mapped as the foreign key to MID_CADASTRO in CreateMetaDataMaps.
		/// </summary>
		private int _IdCadastro;

		// Atributo Chave 
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_EMISSOR.ID_FAT_GRUPO_MOV_EMISSOR]")]
		[KeyAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Id Fat Grupo Mov Emissor", Description="", Order = 2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="IdFatGrupoMovEmissor", IsRequired= true, EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(true)]
		public  int IdFatGrupoMovEmissor
        {
			get
			{
				return _IdFatGrupoMovEmissor;
			}
			set
            {
				if(_IdFatGrupoMovEmissor != value)
                {
					ValidateProperty("IdFatGrupoMovEmissor", value);
					RaiseDataMemberChanging("IdFatGrupoMovEmissor");
					_IdFatGrupoMovEmissor = value;
					RaiseDataMemberChanged("IdFatGrupoMovEmissor");
				}
				
			}
		}
		/// <summary>
		/// Primary key (KeyAttribute), marked as an automatic sequence in the metadata. The
		/// association with the item list joins on this value.
		/// </summary>
		private int _IdFatGrupoMovEmissor;

		// Atributo Campo Chave Estrangeira (ISREFERENCE)
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_EMISSOR.ID_FAT_GRUPO_MOV_PRODUTO_FK]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Id Fat Grupo Mov Produto Fk", Description="", Order = 3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="IdFatGrupoMovProduto", IsRequired= true, EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(true)]
		public  int IdFatGrupoMovProduto
        {
			get
			{
				return _IdFatGrupoMovProduto;
			}
			set
            {
				if(_IdFatGrupoMovProduto != value)
                {
					ValidateProperty("IdFatGrupoMovProduto", value);
					RaiseDataMemberChanging("IdFatGrupoMovProduto");
					_IdFatGrupoMovProduto = value;
					RaiseDataMemberChanged("IdFatGrupoMovProduto");
				}
				
			}
		}
		/// <summary>
		/// Joins to MidFatGrupoMovProduto by the key named in the Association attribute. Changing
		/// this value does not update the MidFatGrupoMovProduto reference.
		/// </summary>
		private int _IdFatGrupoMovProduto;

		// Atributo Campo 
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_EMISSOR.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO]")]
		[BeltaroStringLength(40)]
		[Display(Name="Nome Fantasia Apelido", Description="", Order = 20, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="NomeFantasiaApelido", EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(true)]
		public  string NomeFantasiaApelido
        {
			get
			{
				return _NomeFantasiaApelido;
			}
			set
            {
				if(_NomeFantasiaApelido != value)
                {
					ValidateProperty("NomeFantasiaApelido", value);
					RaiseDataMemberChanging("NomeFantasiaApelido");
					_NomeFantasiaApelido = value;
					RaiseDataMemberChanged("NomeFantasiaApelido");
				}
				
			}
		}
		/// <summary>
		/// Comes from the linked register, limited to 40 characters, and may be null.
		/// </summary>
		private string _NomeFantasiaApelido;

		// Atributo Campo 
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_EMISSOR.QTDE]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Qtde", Description="", Order = 4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="Qtde", IsRequired= true, EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(true)]
		public  int Qtde
        {
			get
			{
				return _Qtde;
			}
			set
            {
				if(_Qtde != value)
                {
					ValidateProperty("Qtde", value);
					RaiseDataMemberChanging("Qtde");
					_Qtde = value;
					RaiseDataMemberChanged("Qtde");
				}
				
			}
		}
		private int _Qtde;

		// Atributo Temporary Key
		[Display(Name="Id Fat Grupo Mov Emissor (Tmp)", Description="Temporary Key", Order = 2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue= true)]
		[Editable(true)]
		public  int TemporaryIdFatGrupoMovEmissor
        {
			get
			{
				// On first read, while the temporary key is still unset, it copies the real key.
				// Once the temporary key holds a value it stays fixed, so later changes to
				// IdFatGrupoMovEmissor (for example in OnAfterAdd) do not reach it.
				if(_TemporaryIdFatGrupoMovEmissor.IsNullOrEmpty())
					_TemporaryIdFatGrupoMovEmissor = _IdFatGrupoMovEmissor;
				return _TemporaryIdFatGrupoMovEmissor;
			}
			set
            {
				// Plain assignment: unlike the mapped fields it skips validation and change
				// notification, and it is not in the database column map.
				if(_TemporaryIdFatGrupoMovEmissor != value)
					_TemporaryIdFatGrupoMovEmissor = value;
			}
		}
		private int _TemporaryIdFatGrupoMovEmissor;

		[XmlIgnore]
		// Atributo Este lado
		[DataMember(Name="MidFatGrupoMovProduto", EmitDefaultValue= true)]
		[SoapIgnore]
		[Include]
		[Association("FK_MidFatGrupoMovProduto_MidFatGrupoMovEmissor", "IdFatGrupoMovProduto", "IdFatGrupoMovProduto", IsForeignKey=true)]
		[Display(AutoGenerateField=false)]
		[XmlAttribute]
		public  MidFatGrupoMovProduto  MidFatGrupoMovProduto
		{
			get
			{
				return _MidFatGrupoMovProduto;
			}
			set
			{
				// Checks for the same object, not for equal keys, so setting a different instance
				// with the same IdFatGrupoMovProduto still replaces the reference and notifies.
				if(!ReferenceEquals(_MidFatGrupoMovProduto, value))
				{
					_MidFatGrupoMovProduto = value;
					RaisePropertyChanged("MidFatGrupoMovProduto");
				}
			}
		}

		private MidFatGrupoMovProduto _MidFatGrupoMovProduto;



		/// <summary>
		/// Método para preencher o objeto na estrutura da aplicação
		/// </summary>
		/// <param name="context">Domain service com os métodos de preenchimento</param>
		public virtual void  FillDetails(MidFatGrupoMovDSDomainService context, string serializedEntitySearch = null)
        {
			// Loads every item matching the serialized search and keeps only those whose
			// IdFatGrupoMovEmissor equals this record's key. The search itself is not limited to
			// this parent, and ToArray fixes the result at call time.
			MidFatGrupoMovEmissorItemList = context.GetMidFatGrupoMovEmissorItemByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdFatGrupoMovEmissor ==  this.IdFatGrupoMovEmissor).ToArray();
		}
		/// <summary>
		/// Método para organizar o contrário (one-many) na hierarquia para salvar no banco de dados
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
			bool change = false;
			// Picks out the item entries in this change set that point at this record only by
			// IdFatGrupoMovEmissor, with no object reference and no associations or original
			// associations. These are the children the client sent flat, without the link RIA
			// Services needs to save the composition.
			var entityNewList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidFatGrupoMovEmissorItem && (object)((MidFatGrupoMovEmissorItem)e.Entity).MidFatGrupoMovEmissor == null && e.Associations == null && e.OriginalAssociations == null && ((MidFatGrupoMovEmissorItem)e.Entity).IdFatGrupoMovEmissor == IdFatGrupoMovEmissor).ToList();
			// Runs only when such unlinked items exist and this record has no items yet, so an
			// item list that is already loaded is never replaced. With no matching entries it
			// returns false and leaves the change set as it was.
			if (entityNewList.Count > 0 && MidFatGrupoMovEmissorItemList.Count() == 0) 
			{
				MidFatGrupoMovEmissorItemList = entityNewList.Select(e => (MidFatGrupoMovEmissorItem)e.Entity).ToList(); 

				List<int> changeIndexes = new List<int>();
				// Position of this record in the change set. Every adopted item names it in its
				// association; IndexOf returns -1 when the entry is not in ChangeSetEntries.
				int index = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var item in entityNewList)
				{
					changeIndexes.Add(changeSet.ChangeSetEntries.IndexOf(item));
					((MidFatGrupoMovEmissorItem)item.Entity).MidFatGrupoMovEmissor = this;
					// Overwrites the item's association map. The filter only lets through entries
					// whose Associations was null, so nothing is lost.
					item.Associations = new Dictionary<string, int[]>();
					item.Associations.Add("MidFatGrupoMovEmissor", new int[] { index });
				}

				change = true;
				// Only the parent side may already carry associations, so the map is created just
				// when it is missing. Add throws if the key "MidFatGrupoMovEmissorItemList" is
				// already there, so this must run once per record and change set.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				// The change set indexes of the adopted items are stored in the same order as
				// entityNewList, which is the order they appear in the change set.
				entity.Associations.Add("MidFatGrupoMovEmissorItemList", changeIndexes.ToArray());
			}
			return change;
		}
		/// <summary>
		/// Definição dos metadados para criar a relação de entidades deste objeto de negócio (método focado para mapeamento no DAO)
		/// </summary>
		/// <returns>Lista das Entidades de mapeado no banco de dados e suas ligações</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var baseMaps = base.CreateMetaDataMaps();
			// Looks for a map for this table that the base class may already have built. A new one
			// is created only when none exists, so the table appears once in the list.
			var parentMap = baseMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_FAT_GRUPO_MOV_EMISSOR").FirstOrDefault();
			if (parentMap == null)
			{
				parentMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_FAT_GRUPO_MOV_EMISSOR), QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV_EMISSOR" };
				baseMaps.Add(parentMap);
			}
			// Source is the property name on this class and Target is the database column.
			// Renaming either side without changing this line breaks the mapping.
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV_EMISSOR", RelationPropertyName = "MID_FAT_GRUPO_MOV_EMISSOR" });
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdFatGrupoMovEmissor", Target = "ID_FAT_GRUPO_MOV_EMISSOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV_EMISSOR", RelationPropertyName = "MID_FAT_GRUPO_MOV_EMISSOR" });
			// The parent key column is mapped with IsFK false, so this entry is handled as a plain
			// column of this table.
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdFatGrupoMovProduto", Target = "ID_FAT_GRUPO_MOV_PRODUTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV_EMISSOR", RelationPropertyName = "MID_FAT_GRUPO_MOV_EMISSOR" });
			// The only entry with IsFK true. It points into the MID_CADASTRO set through the
			// CADASTRO_EMISSOR relation, which matches the second set named in the class's
			// Entities attribute.
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "CADASTRO_EMISSOR" });

			return baseMaps;
		}

		/// <summary>
		/// Evento que executa após o registro ter sido atualizado ou inserido, para usar no caso de preenchimento de sequências
		/// Exemplo:
		/// public void OnAfterAdd()
		/// {
		/// 	this.DMSID = this.IdTabela;
		/// }
		/// </summary>
		public void OnAfterAdd()
		{
			// Replaces whatever key the record had with one derived from a fresh Guid: its first
			// four bytes are read as an Int32 and made non-negative. Two records can draw the same
			// value, so this key is not guaranteed unique.
			this.IdFatGrupoMovEmissor = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		
		/// <summary>
		/// Evento que executa antes do delete. Use esse tipo de evento para implementar as regras de negócio necessárias.
		/// Para ir pro banco atualize alguma coisa na entidade atual, na outra extremidade ou nas duas, dependendo da natureza.
		/// Normalmente, atualize EntityState ou RowVersion (Essa também é uma propriedade chave para o tratamento transacional!)
		/// Exemplo:
		/// public void OnBeforeDelete()
		/// {
		/// 	this.Valor = this.ValorCategoria.ValorBaseCategoria;
		/// 	if (validation testando um erro)
		///			throw new ValidationException("Whoops, não posso deletar esse registro!");
		///		else
		///			this.ParentTable.RowVersion = Guid.NewGuid();
		///			this.ChildTable.RowVersion = Guid.NewGuid();
		/// }
		/// 
		/// </summary>		
		public void OnBeforeDelete()
		{
		}

		#pragma warning disable 1591
		[XmlIgnore()]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			// Always returns null. Callers must handle having no business context control on this
			// type.
			get { return null; }
		}
		#pragma warning restore 1591

        /// <summary>
		/// VisualStateRule para a propriedade CnpjCpf
		/// </summary>
		/// <value>Variável para o estado da propriedade CnpjCpf em relação a uma regra de negócio</value>
		[XmlIgnore()]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CnpjCpfStateRule
        {
			get
			{
				return _CnpjCpfStateRule;
			}
			set
			{
				if (_CnpjCpfStateRule != value)
				{
					_CnpjCpfStateRule = value;
					RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}
		
		Beltaro.Tools.VisualStateRule _CnpjCpfStateRule;
		/// <summary>
		/// VisualStateRule para a propriedade IdCadastro
		/// </summary>
		/// <value>Variável para o estado da propriedade IdCadastro em relação a uma regra de negócio</value>
		[IgnoreDataMember]
		[XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdCadastroStateRule
        {
			get
			{
				return _IdCadastroStateRule;
			}
			set
			{
				if (_IdCadastroStateRule != value)
				{
					_IdCadastroStateRule = value;
					RaisePropertyChanged("IdCadastroStateRule");
				}
			}
		}
		
		Beltaro.Tools.VisualStateRule _IdCadastroStateRule;
		/// <summary>
		/// VisualStateRule para a propriedade IdFatGrupoMovEmissor
		/// </summary>
		/// <value>Variável para o estado da propriedade IdFatGrupoMovEmissor em relação a uma regra de negócio</value>
		[XmlIgnore()]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdFatGrupoMovEmissorStateRule
        {
			get
			{
				return _IdFatGrupoMovEmissorStateRule;
			}
			set
			{
				if (_IdFatGrupoMovEmissorStateRule != value)
				{
					_IdFatGrupoMovEmissorStateRule = value;
					RaisePropertyChanged("IdFatGrupoMovEmissorStateRule");
				}
			}
		}
		
		Beltaro.Tools.VisualStateRule _IdFatGrupoMovEmissorStateRule;
		/// <summary>
		/// VisualStateRule para a propriedade IdFatGrupoMovProduto
		/// </summary>
		/// <value>Variável para o estado da propriedade IdFatGrupoMovProduto em relação a uma regra de negócio</value>
		[XmlIgnore()]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdFatGrupoMovProdutoStateRule
        {
			get
			{
				return _IdFatGrupoMovProdutoStateRule;
			}
			set
			{
				if (_IdFatGrupoMovProdutoStateRule != value)
				{
					_IdFatGrupoMovProdutoStateRule = value;
					RaisePropertyChanged("IdFatGrupoMovProdutoStateRule");
				}
			}
		}
		
		Beltaro.Tools.VisualStateRule _IdFatGrupoMovProdutoStateRule;
		/// <summary>
		/// VisualStateRule para a propriedade NomeFantasiaApelido
		/// </summary>
		/// <value>Variável para o estado da propriedade NomeFantasiaApelido em relação a uma regra de negócio</value>
		[XmlIgnore()]
		[IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NomeFantasiaApelidoStateRule
        {
			get
			{
				return _NomeFantasiaApelidoStateRule;
			}
			set
			{
				if (_NomeFantasiaApelidoStateRule != value)
				{
					_NomeFantasiaApelidoStateRule = value;
					RaisePropertyChanged("NomeFantasiaApelidoStateRule");
				}
			}
		}
		
		Beltaro.Tools.VisualStateRule _NomeFantasiaApelidoStateRule;
		/// <summary>
		/// VisualStateRule para a propriedade Qtde
		/// </summary>
		/// <value>Variável para o estado da propriedade Qtde em relação a uma regra de negócio</value>
		[IgnoreDataMember]
		[XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeStateRule
        {
			get
			{
				return _QtdeStateRule;
			}
			set
			{
				if (_QtdeStateRule != value)
				{
					_QtdeStateRule = value;
					RaisePropertyChanged("QtdeStateRule");
				}
			}
		}
		
		Beltaro.Tools.VisualStateRule _QtdeStateRule;
		/// <summary>
		/// VisualStateRule para a propriedade MidFatGrupoMovEmissorItemList
		/// </summary>
		/// <value>Variável para o estado da propriedade MidFatGrupoMovEmissorItemList em relação a uma regra de negócio</value>
		[XmlIgnore()]
		[IgnoreDataMember]
        public MidFatGrupoMovEmissorItemVisualStateRule MidFatGrupoMovEmissorItemListStateRule
        {
			get
			{
				// Created lazily on first read and never replaced, since the property has no
				// setter, so bindings keep working against the same instance.
				if (_MidFatGrupoMovEmissorItemListStateRule == null)
					_MidFatGrupoMovEmissorItemListStateRule = new MidFatGrupoMovEmissorItemVisualStateRule();
				return _MidFatGrupoMovEmissorItemListStateRule;
			}
		}
		
		MidFatGrupoMovEmissorItemVisualStateRule _MidFatGrupoMovEmissorItemListStateRule;

		/// <summary>
		/// Define classe para gerenciar propriedades de visual state rule na entidade MidFatGrupoMovEmissor para a navegação MidFatGrupoMovEmissorItemList
		/// </summary>
		#pragma warning disable 1591
		public class MidFatGrupoMovEmissorItemVisualStateRule : INotifyPropertyChanged 
        #pragma warning restore 1591
        {
		
			#pragma warning disable 1591
			public event PropertyChangedEventHandler PropertyChanged;
			#pragma warning restore 1591

			#pragma warning disable 1591
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				// Copies nothing before invoking: if the last handler is removed on another thread
				// between the check and the call, the call can fail.
				if (!PropertyChanged.IsNull())
				{
					PropertyChanged(this, e);
				}
			}
			#pragma warning restore 1591

			#pragma warning disable 1591
			protected void RaisePropertyChanged(string propertyName)
			{
				OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}
			#pragma warning restore 1591

			#pragma warning disable 1591
			[XmlIgnore()]
			[IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule All
            {
				get
				{
					return _All;
				}
				set
				{
					if (_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				}
			}
			#pragma warning restore 1591
			
			Beltaro.Tools.VisualStateRule _All;
			/// <summary>
			/// VisualStateRule para a propriedade IdFatGrupoMovEmissor
			/// </summary>
		    /// <value>Variável para o estado da propriedade IdFatGrupoMovEmissor em relação a uma regra de negócio</value>
			[XmlIgnore()]
			[IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IdFatGrupoMovEmissor
            {
				get
				{
					return _IdFatGrupoMovEmissor;
				}
				set
				{
					if (_IdFatGrupoMovEmissor != value)
					{
						_IdFatGrupoMovEmissor = value;
						RaisePropertyChanged("IdFatGrupoMovEmissor");
					}
				}
			}
			
			Beltaro.Tools.VisualStateRule _IdFatGrupoMovEmissor;
			/// <summary>
			/// VisualStateRule para a propriedade IdFatGrupoMovEmissorItem
			/// </summary>
		    /// <value>Variável para o estado da propriedade IdFatGrupoMovEmissorItem em relação a uma regra de negócio</value>
			[XmlIgnore()]
			[IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IdFatGrupoMovEmissorItem
            {
				get
				{
					return _IdFatGrupoMovEmissorItem;
				}
				set
				{
					if (_IdFatGrupoMovEmissorItem != value)
					{
						_IdFatGrupoMovEmissorItem = value;
						RaisePropertyChanged("IdFatGrupoMovEmissorItem");
					}
				}
			}
			
			Beltaro.Tools.VisualStateRule _IdFatGrupoMovEmissorItem;
			/// <summary>
			/// VisualStateRule para a propriedade IdNota
			/// </summary>
		    /// <value>Variável para o estado da propriedade IdNota em relação a uma regra de negócio</value>
			[XmlIgnore()]
			[IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IdNota
            {
				get
				{
					return _IdNota;
				}
				set
				{
					if (_IdNota != value)
					{
						_IdNota = value;
						RaisePropertyChanged("IdNota");
					}
				}
			}
			
			Beltaro.Tools.VisualStateRule _IdNota;
			/// <summary>
			/// VisualStateRule para a propriedade NfNumero
			/// </summary>
		    /// <value>Variável para o estado da propriedade NfNumero em relação a uma regra de negócio</value>
			[XmlIgnore()]
			[IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule NfNumero
            {
				get
				{
					return _NfNumero;
				}
				set
				{
					if (_NfNumero != value)
					{
						_NfNumero = value;
						RaisePropertyChanged("NfNumero");
					}
				}
			}
			
			Beltaro.Tools.VisualStateRule _NfNumero;
			/// <summary>
			/// VisualStateRule para a propriedade NfNumeroFinal
			/// </summary>
		    /// <value>Variável para o estado da propriedade NfNumeroFinal em relação a uma regra de negócio</value>
			[XmlIgnore()]
			[IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule NfNumeroFinal
            {
				get
				{
					return _NfNumeroFinal;
				}
				set
				{
					if (_NfNumeroFinal != value)
					{
						_NfNumeroFinal = value;
						RaisePropertyChanged("NfNumeroFinal");
					}
				}
			}
			
			Beltaro.Tools.VisualStateRule _NfNumeroFinal;
			/// <summary>
			/// VisualStateRule para a propriedade NfSerie
			/// </summary>
		    /// <value>Variável para o estado da propriedade NfSerie em relação a uma regra de negócio</value>
			[XmlIgnore()]
			[IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule NfSerie
            {
				get
				{
					return _NfSerie;
				}
				set
				{
					if (_NfSerie != value)
					{
						_NfSerie = value;
						RaisePropertyChanged("NfSerie");
					}
				}
			}
			Beltaro.Tools.VisualStateRule _NfSerie;
		}

		[XmlIgnore()]
		[DataMember(Name="MidFatGrupoMovEmissorItemList", EmitDefaultValue= true)]
		[SoapIgnore]
		[Include]
		[Association("FK_MidFatGrupoMovEmissor_MidFatGrupoMovEmissorItem", "IdFatGrupoMovEmissor", "IdFatGrupoMovEmissor", IsForeignKey=false)]
		[Composition]
		[Display(AutoGenerateField=false)]
		[XmlAttribute]
        public System.Collections.Generic.IEnumerable<MidFatGrupoMovEmissorItem>  MidFatGrupoMovEmissorItemList
		{
			get
			{
				// Returns an empty list instead of null so that Count() in
				// AdjustHierarchyForSaving and other callers can enumerate it safely. The empty
				// list is kept, so later reads return that same object.
				if(_MidFatGrupoMovEmissorItemList == null)
					_MidFatGrupoMovEmissorItemList = new System.Collections.Generic.List<MidFatGrupoMovEmissorItem>();
				return _MidFatGrupoMovEmissorItemList;
			}
			set
			{
				// Compared by reference only, so assigning a different collection with the same
				// contents still raises the notification.
				if(!ReferenceEquals(_MidFatGrupoMovEmissorItemList, value))
				{
					_MidFatGrupoMovEmissorItemList = value;
					RaisePropertyChanged("MidFatGrupoMovEmissorItemList");
				}
			}
		}

		private System.Collections.Generic.IEnumerable<MidFatGrupoMovEmissorItem> _MidFatGrupoMovEmissorItemList;
	}
}


#pragma warning restore 1591
