namespace SolsaDex.App.SolsaDexApp
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data;
	using System.Data.Entity;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using SolsaDex.EDM;

/// <summary>
/// The 'LjEtlLogStatusItem' business entity.
/// <FunctionalPoint>ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LJ_ETL_LOG_STATUS as #Alias#  where #Alias#.ID_ETL_ARQUIVO == #ParentAlias#.ID_ETL_ARQUIVO];EdmEntityName[LJ_ETL_LOG_STATUS];EdmParentEntityName[LJ_ETL_LOG_STATUS];IsIQueryable[true]</FunctionalPoint>
/// </summary>
[Serializable]
[BeltaroPublicationView(PrimaryKeys = "LjEtlLogStatusItem.EntityUniqueKey", EdmName = "SolsaDex.EDM.ETL", IsUpdatable = false)]
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LJ_ETL_LOG_STATUS as #Alias#  where #Alias#.ID_ETL_ARQUIVO == #ParentAlias#.ID_ETL_ARQUIVO];EdmEntityName[LJ_ETL_LOG_STATUS];EdmParentEntityName[LJ_ETL_LOG_STATUS];IsIQueryable[true]")]
[DataContract(Name = "LjEtlLogStatusItem", IsReference = false)]
public class LjEtlLogStatusItem : global::Beltaro.Data.Entity
{
	#region Extensibility Method Definitions
	/// <summary>
	/// Empty hook, left so callers that invoke it after the entity is added still compile.
	/// </summary>
	public void OnAfterAdd()
	{
	}
	
	/// <summary>
	/// Empty hook that runs before a delete. Nothing is checked or cleaned up here.
	/// </summary>
	public void OnBeforeDelete()
	{
	}
	#endregion    

	/// <summary>
	/// Metodo utilizado para montar as informacoes que relacionam o objeto entidade
	/// aos parametros utilizados com o conteudo do Database na funcao SaveChanges
	/// </summary>
	public override List<EdmEntityMetaData> CreateMetaDataMaps()
	{
		// Incializa a lista com o(s) (possivel(eis)) folha(s) da hierarquia de herança
		List<EdmEntityMetaData> l = base.CreateMetaDataMaps();

		// Recupera os dados do mapeamento da entidade 'LJ_ETL_LOG_STATUS' para a entidade de negócio
		EdmEntityMetaData e = l.Where(c => c.QualifiedEntitySetName == "ETL.LJ_ETL_LOG_STATUS").FirstOrDefault();
		
		// Caso a entidade não tenha sido incluida em nenhum pai deve ser criada aqui para ser definido se
		// ela deve ser criada, atualizada ou excluida no EntityFramework. As informações do mapeamento da tabela 
		// são montadas a partir das keywords FunctionalPoint.
		if (e == null)
		{
			// Runs only when no mapping for "ETL.LJ_ETL_LOG_STATUS" came back from the base list;
			// the three column maps below are then added to this new entry. When a base mapping
			// exists, they are appended to that entry instead.
			e = new EdmEntityMetaData()
			{		
				CheckExistence = false,
				EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_LOG_STATUS),
				QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS"
			};
			
			// Adiciona a referencia do mapeamento a lista de retorno
			l.Add(e);
		}

		{
			// Monta o mapeamento para a tabela 'LJ_ETL_LOG_STATUS' e coluna para o campo 'CodigoRetorno'
			e.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CodigoRetorno", Target = "COD_RETORNO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS",
				RelationPropertyName = "LJ_ETL_LOG_STATUS"
			});
		}

		{
			// Monta o mapeamento para a tabela 'LJ_ETL_LOG_STATUS' e coluna para o campo 'IdEtlArquivo'
			e.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdEtlArquivo", Target = "ID_ETL_ARQUIVO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS",
				RelationPropertyName = "LJ_ETL_LOG_STATUS"
			});
		}

		{
			// Monta o mapeamento para a tabela 'LJ_ETL_LOG_STATUS' e coluna para o campo 'CriticaProcesso'
			e.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CriticaProcesso", Target = "CRITICA_PROCESSO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ETL.LJ_ETL_LOG_STATUS",
				RelationPropertyName = "LJ_ETL_LOG_STATUS"
			});
		}

		// Retorna a lista de mapeamentos		
		return l;
	}

	#region Extended Properties
	
    /// <summary>
    /// Retorna a instancia do contexto de negócios associado à entidade
    /// </summary>		
	[XmlIgnore]
	[IgnoreDataMember]
    public IBusinessContextControl BusinessControl
    {
        get
        {
			// Always null, so callers must not count on a business context from this entity.
			return null;
        }
    }	
	
	/// <summary>
	/// Backs a column declared with 12 digits of precision, while an int holds at most 10. A value
	/// near int.MaxValue (2147483647) fits in the column, but larger column values cannot come back
	/// through this field.
	/// </summary>
	private int _CodigoRetorno;
	private string _CriticaProcesso;
	/// <summary>
	/// Backs the link to the parent log record. It uses the same int range as CodigoRetorno against
	/// a 12-digit column.
	/// </summary>
	private int _IdEtlArquivo;
	
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.COD_RETORNO]")]
    [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodigoRetorno")]
	[DisplayAttribute(Order = 1, Name = "Cod Retorno", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[XmlAttribute()]
	[Editable(true)]
	[RoundtripOriginal]
	[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	[BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJ_ETL_LOG_STATUS.COD_RETORNO", LookUpInfo = "")]
    public int CodigoRetorno 
    {
		get { return _CodigoRetorno; }
        set 
		{
			// The equality guard keeps validation and the changing/changed notices from firing
			// when the same value is assigned again. Assigning 0 to a fresh instance therefore
			// raises nothing, since the field already starts at 0.
			if (this._CodigoRetorno != value)
			{
			    // Validation runs before the changing notice and before the field is written, so a
			    // value that fails validation is never stored and no change is announced.
			    this.ValidateProperty("CodigoRetorno", value);
				this.RaiseDataMemberChanging("CodigoRetorno");
				this._CodigoRetorno = value;
				this.RaiseDataMemberChanged("CodigoRetorno");
			}
        }
    }	
	
	[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.CRITICA_PROCESSO]")]
    [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CriticaProcesso")]
	[DisplayAttribute(Order = 3, Name = "Critica Processo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[XmlAttribute()]
	[Editable(true)]
	[RoundtripOriginal]
	[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	[BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJ_ETL_LOG_STATUS.CRITICA_PROCESSO", LookUpInfo = "")]
    public string CriticaProcesso 
    {
		get { return _CriticaProcesso; }
        set 
		{
			// String comparison here is by value, so assigning an equal string held by another
			// instance does nothing. Null is a valid first value and equals the initial field, so
			// assigning null to a fresh instance raises nothing.
			if (this._CriticaProcesso != value)
			{
			    this.ValidateProperty("CriticaProcesso", value);
				this.RaiseDataMemberChanging("CriticaProcesso");
				this._CriticaProcesso = value;
				this.RaiseDataMemberChanged("CriticaProcesso");
			}
        }
    }	
	
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO]")]
    [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdEtlArquivo")]
	[DisplayAttribute(Order = 4, Name = "Id Etl Arquivo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
	[XmlAttribute()]
	[Editable(true)]
	[RoundtripOriginal]
	[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	[BeltaroPublicationField(IsSuggestion = false, EdmKey = "LJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO", LookUpInfo = "")]
    public int IdEtlArquivo 
    {
		get { return _IdEtlArquivo; }
        set 
		{
			// IdEtlArquivo is also the key that links this line to its parent LjEtlLogStatus
			// through the association below. Changing it does not update or clear the
			// LjEtlLogStatus reference.
			if (this._IdEtlArquivo != value)
			{
			    this.ValidateProperty("IdEtlArquivo", value);
				this.RaiseDataMemberChanging("IdEtlArquivo");
				this._IdEtlArquivo = value;
				this.RaiseDataMemberChanged("IdEtlArquivo");
			}
        }
    }	
	
	/// <summary>
	/// Holds the parent log record that shares this line's IdEtlArquivo. It is serialized as a
	/// DataMember but skipped by the XML and SOAP serializers.
	/// </summary>
	private LjEtlLogStatus _LjEtlLogStatus;
	
    /// <summary>
    /// Apontamento reverso da chave com entidade LjEtlLogStatus.
    /// </summary>
	[Include]
	[SoapIgnore]
	[XmlIgnore]
	[DataMember(Name = "LjEtlLogStatus", EmitDefaultValue = true)]
	[Display(AutoGenerateField = false)]
	[Association("FK_LjEtlLogStatus_LjEtlLogStatusItem", "IdEtlArquivo", "IdEtlArquivo", IsForeignKey = true)]
	[XmlAttribute()]
	public LjEtlLogStatus LjEtlLogStatus 
	{
	    get
	    {
            return this._LjEtlLogStatus;
	    }
        set
        {
            // Compares by reference, so assigning a different instance that holds the same parent
            // still raises the change notice.
            if (this._LjEtlLogStatus != value)
            {
                this._LjEtlLogStatus = value;
                this.RaisePropertyChanged("LjEtlLogStatus");
            }
        }
	}
	
	/// <summary>
	/// These state rules are ignored by both serializers, so they exist only on the side that
	/// creates them and are never sent with the entity.
	/// </summary>
	private VisualStateRule _CodigoRetornoStateRule;
	
	/// <summary>
	/// Alterna o estado dos posicionamentos de tela baseadas nos valores EditorState.Enabled, EditorState.ReadOnly, 
	/// Visibility.Visible e Visibility.Collapsed das propriedades associadas aos objetos alvos (Setter).
	/// </summary>
	[XmlIgnore()]
	[IgnoreDataMember()]
	public VisualStateRule CodigoRetornoStateRule
	{
	    get
	    {
            return this._CodigoRetornoStateRule;
	    }
        set
        {
            if (this._CodigoRetornoStateRule != value)
            {
                this._CodigoRetornoStateRule = value;
                this.RaisePropertyChanged("CodigoRetornoStateRule");
            }
        }
	}
	
	private VisualStateRule _CriticaProcessoStateRule;
	
	/// <summary>
	/// Alterna o estado dos posicionamentos de tela baseadas nos valores EditorState.Enabled, EditorState.ReadOnly, 
	/// Visibility.Visible e Visibility.Collapsed das propriedades associadas aos objetos alvos (Setter).
	/// </summary>
	[XmlIgnore()]
	[IgnoreDataMember()]
	public VisualStateRule CriticaProcessoStateRule
	{
	    get
	    {
            return this._CriticaProcessoStateRule;
	    }
        set
        {
            if (this._CriticaProcessoStateRule != value)
            {
                this._CriticaProcessoStateRule = value;
                this.RaisePropertyChanged("CriticaProcessoStateRule");
            }
        }
	}
	
	private VisualStateRule _IdEtlArquivoStateRule;
	
	/// <summary>
	/// Alterna o estado dos posicionamentos de tela baseadas nos valores EditorState.Enabled, EditorState.ReadOnly, 
	/// Visibility.Visible e Visibility.Collapsed das propriedades associadas aos objetos alvos (Setter).
	/// </summary>
	[XmlIgnore()]
	[IgnoreDataMember()]
	public VisualStateRule IdEtlArquivoStateRule
	{
	    get
	    {
            return this._IdEtlArquivoStateRule;
	    }
        set
        {
            if (this._IdEtlArquivoStateRule != value)
            {
                this._IdEtlArquivoStateRule = value;
                this.RaisePropertyChanged("IdEtlArquivoStateRule");
            }
        }
	}

    #endregion
}

/// <summary>
/// Parte inerente a montagem automativa da propriedade Service.
/// </summary>
public class SolsaDexAppServiceProvider : IServiceProvider
{
    /// <summary>
    /// The single service instance given to every caller of GetService. This provider neither
    /// creates it nor disposes of it.
    /// </summary>
    private SolsaDexAppDomainService instance;
    
    public SolsaDexAppServiceProvider(SolsaDexAppDomainService serviceInstance)
    {
        instance = serviceInstance;
    }    
    
    #region IServiceProvider members
    /// <summary>
    /// Ignores serviceType and always returns the domain service passed to the constructor,
    /// whatever type is asked for, including null when the provider was built with null.
    /// </summary>
    public object GetService(Type serviceType)
    {
        return instance;
    }
    #endregion
}	
}
