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
	/// Fat grupo mov: one billing run (MID_FAT_GRUPO_MOV), its month and year, the date it was issued and whether it was
	/// billed; its products (MidFatGrupoMovProduto) hang from it. Written from the service's queries, operations and
	/// the rules that read it (MidFatGrupoMovRules, MidFatGrupoRules, 048's billing report).
	/// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdFatGrupoMov];ReadOnly[false];Entities[MID_FAT_GRUPO_MOV:IdFatGrupoMov];SubQueryInfo[];EdmEntityName[MID_FAT_GRUPO_MOV];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "MidFatGrupoMov")]
	[Serializable()]
	public class MidFatGrupoMov : Entity
	{
		// Atributo Campo
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV.ANO_FATURAMENTO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Ano Faturamento", Description="", Order = 1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="AnoFaturamento", IsRequired= true, EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(true)]
		public  int AnoFaturamento
        {
			get
			{
				return _AnoFaturamento;
			}
			set
            {
				if(_AnoFaturamento != value)
                {
					ValidateProperty("AnoFaturamento", value);
					RaiseDataMemberChanging("AnoFaturamento");
					_AnoFaturamento = value;
					RaiseDataMemberChanged("AnoFaturamento");
				}
			}
		}
		private int _AnoFaturamento;

		// Atributo Campo
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DatePicker];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV.DATA_EMISSAO]")]
		[Display(Name="Data Emissao", Description="", Order = 2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="DataEmissao", EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(true)]
		public  Nullable<DateTime> DataEmissao
        {
			get
			{
				return _DataEmissao;
			}
			set
            {
				if(_DataEmissao != value)
                {
					ValidateProperty("DataEmissao", value);
					RaiseDataMemberChanging("DataEmissao");
					_DataEmissao = value;
					RaiseDataMemberChanged("DataEmissao");
				}
			}
		}
		private Nullable<DateTime> _DataEmissao;

		// Atributo Chave
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV.ID_FAT_GRUPO_MOV]")]
		[KeyAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Id Fat Grupo Mov", Description="", Order = 0, AutoGenerateField=true, GroupName="", ResourceType=null)]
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

		// Atributo Campo
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV.INDICA_FATURADO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Indica Faturado", Description="", Order = 3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="IndicaFaturado", IsRequired= true, EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(true)]
		public  bool IndicaFaturado
        {
			get
			{
				return _IndicaFaturado;
			}
			set
            {
				if(_IndicaFaturado != value)
                {
					ValidateProperty("IndicaFaturado", value);
					RaiseDataMemberChanging("IndicaFaturado");
					_IndicaFaturado = value;
					RaiseDataMemberChanged("IndicaFaturado");
				}
			}
		}
		private bool _IndicaFaturado;

		// Atributo Campo
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV.LX_MES_FATURAMENTO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Lx Mes Faturamento", Description="", Order = 4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[DataMember(Name="LxMesFaturamento", IsRequired= true, EmitDefaultValue= true)]
		[RoundtripOriginal]
		[Editable(true)]
		public  byte LxMesFaturamento
        {
			get
			{
				return _LxMesFaturamento;
			}
			set
            {
				if(_LxMesFaturamento != value)
                {
					ValidateProperty("LxMesFaturamento", value);
					RaiseDataMemberChanging("LxMesFaturamento");
					_LxMesFaturamento = value;
					RaiseDataMemberChanged("LxMesFaturamento");
				}
			}
		}
		private byte _LxMesFaturamento;

		/// <summary>
		/// Método para preencher o objeto na estrutura da aplicação
		/// </summary>
		public virtual void  FillDetails(MidFatGrupoMovDSDomainService context, string serializedEntitySearch = null)
        {
			MidFatGrupoMovProdutoList = context.GetMidFatGrupoMovProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdFatGrupoMov ==  this.IdFatGrupoMov).ToArray();
		}

		/// <summary>
		/// Método para organizar o contrário (one-many) na hierarquia para salvar no banco de dados: the MidFatGrupoMovProduto entries
		/// of the change set that point at this record only by IdFatGrupoMov are joined to it, as MidFatGrupoMovEmissor does.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
			bool change = false;
			var entityNewList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidFatGrupoMovProduto && (object)((MidFatGrupoMovProduto)e.Entity).MidFatGrupoMov == null && e.Associations == null && e.OriginalAssociations == null && ((MidFatGrupoMovProduto)e.Entity).IdFatGrupoMov == this.IdFatGrupoMov).ToList();
			if (entityNewList.Count > 0 && MidFatGrupoMovProdutoList.Count() == 0)
			{
				MidFatGrupoMovProdutoList = entityNewList.Select(e => (MidFatGrupoMovProduto)e.Entity).ToList();

				List<int> changeIndexes = new List<int>();
				int index = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var item in entityNewList)
				{
					changeIndexes.Add(changeSet.ChangeSetEntries.IndexOf(item));
					((MidFatGrupoMovProduto)item.Entity).MidFatGrupoMov = this;
					item.Associations = new Dictionary<string, int[]>();
					item.Associations.Add("MidFatGrupoMov", new int[] { index });
				}

				change = true;
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				entity.Associations.Add("MidFatGrupoMovProdutoList", changeIndexes.ToArray());
			}
			return change;
		}

		/// <summary>
		/// Definição dos metadados para criar a relação de entidades deste objeto de negócio (método focado para mapeamento no DAO)
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var baseMaps = base.CreateMetaDataMaps();
			var parentMap = baseMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_FAT_GRUPO_MOV").FirstOrDefault();
			if (parentMap == null)
			{
				parentMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_FAT_GRUPO_MOV), QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV" };
				baseMaps.Add(parentMap);
			}
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AnoFaturamento", Target = "ANO_FATURAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV", RelationPropertyName = "MID_FAT_GRUPO_MOV" });
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataEmissao", Target = "DATA_EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV", RelationPropertyName = "MID_FAT_GRUPO_MOV" });
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdFatGrupoMov", Target = "ID_FAT_GRUPO_MOV", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV", RelationPropertyName = "MID_FAT_GRUPO_MOV" });
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaFaturado", Target = "INDICA_FATURADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV", RelationPropertyName = "MID_FAT_GRUPO_MOV" });
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxMesFaturamento", Target = "LX_MES_FATURAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV", RelationPropertyName = "MID_FAT_GRUPO_MOV" });

			return baseMaps;
		}

		/// <summary>
		/// Evento que executa após o registro ter sido atualizado ou inserido, para usar no caso de preenchimento de sequências:
		/// the key is drawn as MidFatGrupoMovEmissor draws its own.
		/// </summary>
		public void OnAfterAdd()
		{
			this.IdFatGrupoMov = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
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

		/// <summary>
		/// Regras de validação ao gravar: an inserted or updated billing run goes through MidFatGrupoRules' field rules
		/// (month, year, issue date), as MidFatGrupo goes through its own.
		/// </summary>
		public void OnSavingChanges(MidFatGrupoMovDSDomainService context, ChangeOperation changeOperation)
		{
		  switch (changeOperation)
			{
				case ChangeOperation.Insert:
				case ChangeOperation.Update:
					Beltaro.MID6601.BO.Classes.MidFatGrupoRules midFatGrupoRules = new Beltaro.MID6601.BO.Classes.MidFatGrupoRules();
					midFatGrupoRules.fvFatGrupoMov(this, changeOperation);
				break;
			}
		}

		public static void OnSearching(ref IQueryable<MidFatGrupoMov> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
		}

		[XmlIgnore()]
		[DataMember(Name="MidFatGrupoMovProdutoList", EmitDefaultValue= true)]
		[SoapIgnore]
		[Include]
		[Association("FK_MidFatGrupoMov_MidFatGrupoMovProduto", "IdFatGrupoMov", "IdFatGrupoMov", IsForeignKey=false)]
		[Composition]
		[Display(AutoGenerateField=false)]
		[XmlAttribute]
        public System.Collections.Generic.IEnumerable<MidFatGrupoMovProduto>  MidFatGrupoMovProdutoList
		{
			get
			{
				if(_MidFatGrupoMovProdutoList == null)
					_MidFatGrupoMovProdutoList = new System.Collections.Generic.List<MidFatGrupoMovProduto>();
				return _MidFatGrupoMovProdutoList;
			}
			set
			{
				if(!ReferenceEquals(_MidFatGrupoMovProdutoList, value))
				{
					_MidFatGrupoMovProdutoList = value;
					RaisePropertyChanged("MidFatGrupoMovProdutoList");
				}
			}
		}

		private System.Collections.Generic.IEnumerable<MidFatGrupoMovProduto> _MidFatGrupoMovProdutoList;
	}
}


#pragma warning restore 1591
