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
	/// Fat grupo mov produto: a billing run's count of one product for one billing group (MID_FAT_GRUPO_MOV_PRODUTO), with
	/// the group's billing party (its CNPJ and billing CNPJ) and the product's description read along; its emitters
	/// (MidFatGrupoMovEmissor) hang from it. Written from the service's queries and operations, MidFatGrupoMovEmissor's
	/// association and 048's billing report.
	/// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdFatGrupoMovProduto];ReadOnly[false];Entities[MID_FAT_GRUPO_MOV_PRODUTO:IdFatGrupoMovProduto];SubQueryInfo[Select 1 From MID_FAT_GRUPO_MOV_PRODUTO as #Alias#  where #Alias#.ID_FAT_GRUPO_MOV_FK == #ParentAlias#.ID_FAT_GRUPO_MOV];EdmEntityName[MID_FAT_GRUPO_MOV_PRODUTO];EdmParentEntityName[MID_FAT_GRUPO_MOV];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "MidFatGrupoMovProduto")]
	[Serializable()]
	public class MidFatGrupoMovProduto : Entity
	{
		// Atributo Campo (read from the billing group's records)
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_PRODUTO.MFAT_GRUPO.CADASTRO_FATURAMENTO.CADASTRO.CNPJ_CPF]")]
		[Display(Name="CnpjCpf", Description="", Order = 6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="CnpjCpf", EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(false)]
		public  string CnpjCpf
        {
			get { return _CnpjCpf; }
			set
            {
				if(_CnpjCpf != value)
                {
					RaiseDataMemberChanging("CnpjCpf");
					_CnpjCpf = value;
					RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}
		private string _CnpjCpf;

		// Atributo Campo (read from the billing group's records)
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_PRODUTO.MFAT_GRUPO.CADASTRO_FATURAMENTO.CADASTRO.CNPJ_FATURAMENTO]")]
		[Display(Name="CnpjFaturamento", Description="", Order = 7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="CnpjFaturamento", EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(false)]
		public  string CnpjFaturamento
        {
			get { return _CnpjFaturamento; }
			set
            {
				if(_CnpjFaturamento != value)
                {
					RaiseDataMemberChanging("CnpjFaturamento");
					_CnpjFaturamento = value;
					RaiseDataMemberChanged("CnpjFaturamento");
				}
			}
		}
		private string _CnpjFaturamento;

		// Atributo Campo (read from the billing group's records)
		[FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_PRODUTO.MPRODUTO.DESCR_PRODUTO]")]
		[Display(Name="DescrProduto", Description="", Order = 8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="DescrProduto", EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(false)]
		public  string DescrProduto
        {
			get { return _DescrProduto; }
			set
            {
				if(_DescrProduto != value)
                {
					RaiseDataMemberChanging("DescrProduto");
					_DescrProduto = value;
					RaiseDataMemberChanged("DescrProduto");
				}
			}
		}
		private string _DescrProduto;

		// Atributo Campo
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_PRODUTO.ID_FAT_GRUPO_FK]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Id Fat Grupo", Description="", Order = 2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="IdFatGrupo", IsRequired= true, EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(true)]
		public  int IdFatGrupo
        {
			get
			{
				return _IdFatGrupo;
			}
			set
            {
				if(_IdFatGrupo != value)
                {
					ValidateProperty("IdFatGrupo", value);
					RaiseDataMemberChanging("IdFatGrupo");
					_IdFatGrupo = value;
					RaiseDataMemberChanged("IdFatGrupo");
				}
			}
		}
		private int _IdFatGrupo;

		// Atributo Campo
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_PRODUTO.ID_FAT_GRUPO_MOV_FK]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Id Fat Grupo Mov", Description="", Order = 1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="IdFatGrupoMov", IsRequired= true, EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(true)]
		public  int IdFatGrupoMov
        {
			get
			{
				return _IdFatGrupoMov;
			}
			set
            {
				if(_IdFatGrupoMov != value)
                {
					ValidateProperty("IdFatGrupoMov", value);
					RaiseDataMemberChanging("IdFatGrupoMov");
					_IdFatGrupoMov = value;
					RaiseDataMemberChanged("IdFatGrupoMov");
				}
			}
		}
		private int _IdFatGrupoMov;

		// Atributo Chave
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_PRODUTO.ID_FAT_GRUPO_MOV_PRODUTO]")]
		[KeyAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Id Fat Grupo Mov Produto", Description="", Order = 0, AutoGenerateField=true, GroupName="", ResourceType=null)]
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
		private int _IdFatGrupoMovProduto;

		// Atributo Campo
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_PRODUTO.ID_GPECON_FK]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Id Gpecon", Description="", Order = 3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="IdGpecon", IsRequired= true, EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(true)]
		public  int IdGpecon
        {
			get
			{
				return _IdGpecon;
			}
			set
            {
				if(_IdGpecon != value)
                {
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		private int _IdGpecon;

		// Atributo Campo
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_PRODUTO.ID_PRODUTO_FK]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Id Produto", Description="", Order = 4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="IdProduto", IsRequired= true, EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(true)]
		public  int IdProduto
        {
			get
			{
				return _IdProduto;
			}
			set
            {
				if(_IdProduto != value)
                {
					ValidateProperty("IdProduto", value);
					RaiseDataMemberChanging("IdProduto");
					_IdProduto = value;
					RaiseDataMemberChanged("IdProduto");
				}
			}
		}
		private int _IdProduto;

		// Atributo Campo
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_PRODUTO.QTDE]")]
		[Display(Name="Qtde", Description="", Order = 5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="Qtde", EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(true)]
		public  Nullable<int> Qtde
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
		private Nullable<int> _Qtde;

		[XmlIgnore]
		[DataMember(Name="MidFatGrupoMov", EmitDefaultValue= true)]
		[SoapIgnore]
		[Include]
		[Association("FK_MidFatGrupoMov_MidFatGrupoMovProduto", "IdFatGrupoMov", "IdFatGrupoMov", IsForeignKey=true)]
		[Display(AutoGenerateField=false)]
		[XmlAttribute]
		public  MidFatGrupoMov  MidFatGrupoMov
		{
			get
			{
				return _MidFatGrupoMov;
			}
			set
			{
				if(!ReferenceEquals(_MidFatGrupoMov, value))
				{
					_MidFatGrupoMov = value;
					RaisePropertyChanged("MidFatGrupoMov");
				}
			}
		}

		private MidFatGrupoMov _MidFatGrupoMov;

		/// <summary>
		/// Método para preencher o objeto na estrutura da aplicação
		/// </summary>
		public virtual void  FillDetails(MidFatGrupoMovDSDomainService context, string serializedEntitySearch = null)
        {
			MidFatGrupoMovEmissorList = context.GetMidFatGrupoMovEmissorByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdFatGrupoMovProduto ==  this.IdFatGrupoMovProduto).ToArray();
		}

		/// <summary>
		/// Método para organizar o contrário (one-many) na hierarquia para salvar no banco de dados: the MidFatGrupoMovEmissor entries
		/// of the change set that point at this record only by IdFatGrupoMovProduto are joined to it, as MidFatGrupoMovEmissor does.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
			bool change = false;
			var entityNewList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidFatGrupoMovEmissor && (object)((MidFatGrupoMovEmissor)e.Entity).MidFatGrupoMovProduto == null && e.Associations == null && e.OriginalAssociations == null && ((MidFatGrupoMovEmissor)e.Entity).IdFatGrupoMovProduto == this.IdFatGrupoMovProduto).ToList();
			if (entityNewList.Count > 0 && MidFatGrupoMovEmissorList.Count() == 0)
			{
				MidFatGrupoMovEmissorList = entityNewList.Select(e => (MidFatGrupoMovEmissor)e.Entity).ToList();

				List<int> changeIndexes = new List<int>();
				int index = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var item in entityNewList)
				{
					changeIndexes.Add(changeSet.ChangeSetEntries.IndexOf(item));
					((MidFatGrupoMovEmissor)item.Entity).MidFatGrupoMovProduto = this;
					item.Associations = new Dictionary<string, int[]>();
					item.Associations.Add("MidFatGrupoMovProduto", new int[] { index });
				}

				change = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				entity.Associations.Add("MidFatGrupoMovEmissorList", changeIndexes.ToArray());
			}
			return change;
		}

		/// <summary>
		/// Definição dos metadados para criar a relação de entidades deste objeto de negócio (método focado para mapeamento no DAO)
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var baseMaps = base.CreateMetaDataMaps();
			var parentMap = baseMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_FAT_GRUPO_MOV_PRODUTO").FirstOrDefault();
			if (parentMap == null)
			{
				parentMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_FAT_GRUPO_MOV_PRODUTO), QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV_PRODUTO" };
				baseMaps.Add(parentMap);
			}
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdFatGrupo", Target = "ID_FAT_GRUPO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV_PRODUTO", RelationPropertyName = "MID_FAT_GRUPO_MOV_PRODUTO" });
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdFatGrupoMov", Target = "ID_FAT_GRUPO_MOV_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV_PRODUTO", RelationPropertyName = "MID_FAT_GRUPO_MOV_PRODUTO" });
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdFatGrupoMovProduto", Target = "ID_FAT_GRUPO_MOV_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV_PRODUTO", RelationPropertyName = "MID_FAT_GRUPO_MOV_PRODUTO" });
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdGpecon", Target = "ID_GPECON_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV_PRODUTO", RelationPropertyName = "MID_FAT_GRUPO_MOV_PRODUTO" });
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdProduto", Target = "ID_PRODUTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV_PRODUTO", RelationPropertyName = "MID_FAT_GRUPO_MOV_PRODUTO" });
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV_PRODUTO", RelationPropertyName = "MID_FAT_GRUPO_MOV_PRODUTO" });

			return baseMaps;
		}

		/// <summary>
		/// Evento que executa após o registro ter sido atualizado ou inserido, para usar no caso de preenchimento de sequências:
		/// the key is drawn as MidFatGrupoMovEmissor draws its own.
		/// </summary>
		public void OnAfterAdd()
		{
			this.IdFatGrupoMovProduto = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		public void OnBeforeDelete()
		{
		}

		[XmlIgnore()]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get { return null; }
		}

		[XmlIgnore()]
		[DataMember(Name="MidFatGrupoMovEmissorList", EmitDefaultValue= true)]
		[SoapIgnore]
		[Include]
		[Association("FK_MidFatGrupoMovProduto_MidFatGrupoMovEmissor", "IdFatGrupoMovProduto", "IdFatGrupoMovProduto", IsForeignKey=false)]
		[Composition]
		[Display(AutoGenerateField=false)]
		[XmlAttribute]
        public System.Collections.Generic.IEnumerable<MidFatGrupoMovEmissor>  MidFatGrupoMovEmissorList
		{
			get
			{
				if(_MidFatGrupoMovEmissorList == null)
					_MidFatGrupoMovEmissorList = new System.Collections.Generic.List<MidFatGrupoMovEmissor>();
				return _MidFatGrupoMovEmissorList;
			}
			set
			{
				if(!ReferenceEquals(_MidFatGrupoMovEmissorList, value))
				{
					_MidFatGrupoMovEmissorList = value;
					RaisePropertyChanged("MidFatGrupoMovEmissorList");
				}
			}
		}

		private System.Collections.Generic.IEnumerable<MidFatGrupoMovEmissor> _MidFatGrupoMovEmissorList;
	}
}


#pragma warning restore 1591
