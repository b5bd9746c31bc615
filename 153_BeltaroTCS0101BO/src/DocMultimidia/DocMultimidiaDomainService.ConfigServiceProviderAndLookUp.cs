/*
 * Defines three types. The first is a configuration entity over the DOC_MULTIMIDIA_CONFIG table,
 * keyed by the two byte properties LxIdAplicativo and LxUsoMultimidia. The second is a service
 * provider that hands one DocMultimidiaDomainService to every caller. The third is a plain lookup
 * class for DOC_CLASSIFICADOR rows. Each entity data setter runs only when the value changes, in a
 * fixed order: ValidateProperty, RaiseDataMemberChanging, field write, RaiseDataMemberChanged.
 * CreateMetaDataMaps extends the base metadata list with this entity and its property-to-column
 * maps. The StateRule properties carry per-field visual rules outside serialization, and the two
 * Get…Values methods feed the combo-box fields from their domains.
 */
namespace Beltaro.TCS0101.BO.DocMultimidia
{
    #region Usings
			using System;
			using System.Collections.Generic;
			using System.ComponentModel.DataAnnotations;
			using System.Linq;
			using System.Runtime.Serialization;
			using System.ServiceModel;
			using System.ServiceModel.DomainServices.Hosting;
			using System.ServiceModel.DomainServices.Server;
			using System.Transactions;
			using System.Xml.Serialization;
			using Beltaro.Data;
			using Beltaro.Resources.Localization;
			using Beltaro.TCS0101_AUTORIZACAO.EDM;
			using Beltaro.Tools;
							using Beltaro.TCS0101.EDM;
						using Beltaro.TCS0101.BO.Domains;
    #endregion
	
/// <summary>
/// The PrimaryKeys list in the publication view names the same two columns that the KeyAttribute
/// properties LxIdAplicativo and LxUsoMultimidia map to, so the key is composite. IsUpdatable is
/// set to false for this view.
/// </summary>
[Serializable]
[DataContract(IsReference=false, Name="DocMultimidiaConfig")]
[BeltaroPublicationView(PrimaryKeys="DOC_MULTIMIDIA_CONFIG.LX_ID_APLICATIVO,DOC_MULTIMIDIA_CONFIG.LX_USO_MULTIMIDIA", IsUpdatable=false, EdmName="Beltaro.TCS0101.EDM.TCS0101")]
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[DocMultimidiaConfig];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[DOC_MULTIMIDIA_CONFIG];EdmParentEntityName[];IsIQueryable[true]")]
public class DocMultimidiaConfig : Entity
{
	#region Fields
	
	/// <summary>
	/// A nullable backing field, where null means no height is stored. This matches IsNull[true]
	/// and Precision[12:0] in the FunctionalPoint of DocAltura.
	/// </summary>
	private System.Nullable<int> _DocAltura;
	
	/// <summary>
	/// String backing fields are null until assigned. BeltaroStringLength(10) on the matching
	/// property bounds their content.
	/// </summary>
	private string _DocDuracao;
	
	private string _DocFormatoVisualizacao;
	
	private System.Nullable<int> _DocLargura;
	
	private string _DocTamanho;
	
	/// <summary>
	/// A composite-key part held as a byte, so only 0 to 255 fit, consistent with Precision[3:0].
	/// It is 0 until a value is assigned.
	/// </summary>
	private byte _LxIdAplicativo;
	
	private byte _LxUsoMultimidia;

	/// <summary>
	/// Visual state rule backing fields, one per data property. Their properties carry
	/// IgnoreDataMember and XmlIgnore, so they are not part of the serialized entity.
	/// </summary>
	private VisualStateRule _DocAlturaStateRule;
	
	private VisualStateRule _DocDuracaoStateRule;
	
	private VisualStateRule _DocFormatoVisualizacaoStateRule;
	
	private VisualStateRule _DocLarguraStateRule;
	
	private VisualStateRule _DocTamanhoStateRule;
	
	private VisualStateRule _LxIdAplicativoStateRule;
	
	private VisualStateRule _LxUsoMultimidiaStateRule;
	#endregion

	#region Public Properties

	[XmlAttributeAttribute()]
	[DataMemberAttribute(Name="DocAltura", EmitDefaultValue=true)]
	[DisplayAttribute(Name="Altura", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)] 
	[EditableAttribute(true)]
	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo="",EdmKey="DOC_MULTIMIDIA_CONFIG.DOC_ALTURA")]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_CONFIG.DOC_ALTURA]")]
	public System.Nullable<int> DocAltura
	{
		get
		{
			return this._DocAltura;
		}
		set
		{
			// The guard skips validation and both notifications when the same value is assigned
			// again. Nullable comparison treats null == null as equal, so setting null twice is
			// also a no-op.
			if ((this._DocAltura != value))
			{
				// Validation runs before the changing notification and before the field write. If
				// it throws, the field keeps its old value and no change event is raised.
				this.ValidateProperty("DocAltura", value);
				this.RaiseDataMemberChanging("DocAltura");
				this._DocAltura = value;
				this.RaiseDataMemberChanged("DocAltura");
			}
		}
	}

	[XmlAttributeAttribute()]
	[DataMemberAttribute(Name="DocDuracao", EmitDefaultValue=true)]
	[DisplayAttribute(Name="Duração", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)] 
	[BeltaroStringLength( 10 )]
	[EditableAttribute(true)]
	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo="",EdmKey="DOC_MULTIMIDIA_CONFIG.DOC_DURACAO")]
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_CONFIG.DOC_DURACAO]")]
	public string DocDuracao
	{
		get
		{
			return this._DocDuracao;
		}
		set
		{
			// For strings, != compares content, not reference, so an equal string assigned from
			// elsewhere raises nothing. Null and an empty string count as different values.
			if ((this._DocDuracao != value))
			{
				this.ValidateProperty("DocDuracao", value);
				this.RaiseDataMemberChanging("DocDuracao");
				this._DocDuracao = value;
				this.RaiseDataMemberChanged("DocDuracao");
			}
		}
	}

	[XmlAttributeAttribute()]
	[DataMemberAttribute(Name="DocFormatoVisualizacao", EmitDefaultValue=true)]
	[DisplayAttribute(Name="Formato da Visualização", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)] 
	[BeltaroStringLength( 10 )]
	[EditableAttribute(true)]
	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo="",EdmKey="DOC_MULTIMIDIA_CONFIG.DOC_FORMATO_VISUALIZACAO")]
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_CONFIG.DOC_FORMATO_VISUALIZACAO]")]
	public string DocFormatoVisualizacao
	{
		get
		{
			return this._DocFormatoVisualizacao;
		}
		set
		{
			if ((this._DocFormatoVisualizacao != value))
			{
				this.ValidateProperty("DocFormatoVisualizacao", value);
				this.RaiseDataMemberChanging("DocFormatoVisualizacao");
				this._DocFormatoVisualizacao = value;
				this.RaiseDataMemberChanged("DocFormatoVisualizacao");
			}
		}
	}

	[XmlAttributeAttribute()]
	[DataMemberAttribute(Name="DocLargura", EmitDefaultValue=true)]
	[DisplayAttribute(Name="Largura", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)] 
	[EditableAttribute(true)]
	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo="",EdmKey="DOC_MULTIMIDIA_CONFIG.DOC_LARGURA")]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_CONFIG.DOC_LARGURA]")]
	public System.Nullable<int> DocLargura
	{
		get
		{
			return this._DocLargura;
		}
		set
		{
			if ((this._DocLargura != value))
			{
				this.ValidateProperty("DocLargura", value);
				this.RaiseDataMemberChanging("DocLargura");
				this._DocLargura = value;
				this.RaiseDataMemberChanged("DocLargura");
			}
		}
	}

	[XmlAttributeAttribute()]
	[DataMemberAttribute(Name="DocTamanho", EmitDefaultValue=true)]
	[DisplayAttribute(Name="Tamanho", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)] 
	[BeltaroStringLength( 10 )]
	[EditableAttribute(true)]
	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo="",EdmKey="DOC_MULTIMIDIA_CONFIG.DOC_TAMANHO")]
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_CONFIG.DOC_TAMANHO]")]
	public string DocTamanho
	{
		get
		{
			return this._DocTamanho;
		}
		set
		{
			if ((this._DocTamanho != value))
			{
				this.ValidateProperty("DocTamanho", value);
				this.RaiseDataMemberChanging("DocTamanho");
				this._DocTamanho = value;
				this.RaiseDataMemberChanged("DocTamanho");
			}
		}
	}

	/// <summary>
	/// A required key with ForceAlways. Its ComboBox object class and DomainName[IdAplicativo] tie
	/// it to the values returned by GetLxIdAplicativoValues.
	/// </summary>
	[XmlAttributeAttribute()]
	[DataMemberAttribute(IsRequired=true, Name="LxIdAplicativo", EmitDefaultValue=true)]
	[DisplayAttribute(Name="Aplicativo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)] 
	[KeyAttribute()]
	[BeltaroRequired(ForceAlways = true, ErrorMessage="RequiredMessage")]
	[EditableAttribute(true)]
	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo="",EdmKey="DOC_MULTIMIDIA_CONFIG.LX_ID_APLICATIVO")]
	[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[IdAplicativo];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_CONFIG.LX_ID_APLICATIVO]")]
	public byte LxIdAplicativo
	{
		get
		{
			return this._LxIdAplicativo;
		}
		set
		{
			if ((this._LxIdAplicativo != value))
			{
				// Key properties go through the same validate-then-notify sequence as the non-key
				// fields. A byte cannot be null, so a zero value still reaches validation when it
				// differs from the current value.
				this.ValidateProperty("LxIdAplicativo", value);
				this.RaiseDataMemberChanging("LxIdAplicativo");
				this._LxIdAplicativo = value;
				this.RaiseDataMemberChanged("LxIdAplicativo");
			}
		}
	}

	/// <summary>
	/// The second composite-key part. Its FunctionalPoint links it to the UsoMultimidia domain that
	/// GetLxUsoMultimidiaValues reads.
	/// </summary>
	[XmlAttributeAttribute()]
	[DataMemberAttribute(IsRequired=true, Name="LxUsoMultimidia", EmitDefaultValue=true)]
	[DisplayAttribute(Name="Tipo de Uso", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)] 
	[KeyAttribute()]
	[BeltaroRequired(ForceAlways = true, ErrorMessage="RequiredMessage")]
	[EditableAttribute(true)]
	[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
	[BeltaroPublicationField(IsSuggestion = false,LookUpInfo="",EdmKey="DOC_MULTIMIDIA_CONFIG.LX_USO_MULTIMIDIA")]
	[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[UsoMultimidia];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_CONFIG.LX_USO_MULTIMIDIA]")]
	public byte LxUsoMultimidia
	{
		get
		{
			return this._LxUsoMultimidia;
		}
		set
		{
			if ((this._LxUsoMultimidia != value))
			{
				this.ValidateProperty("LxUsoMultimidia", value);
				this.RaiseDataMemberChanging("LxUsoMultimidia");
				this._LxUsoMultimidia = value;
				this.RaiseDataMemberChanged("LxUsoMultimidia");
			}
		}
	}
	#endregion

	#region Metadata maps
	/// <summary>
	/// Create maps for entity
	/// </summary>
	public override List<EdmEntityMetaData> CreateMetaDataMaps()
	{
		// Starts from the base class maps, then searches them by the qualified set name. If a
		// matching entry already exists, it is extended rather than a second one being added.
		List<EdmEntityMetaData> edmEntities = base.CreateMetaDataMaps();
		EdmEntityMetaData edmEntity = edmEntities.Where(e => e.QualifiedEntitySetName == "TCS0101.DOC_MULTIMIDIA_CONFIG").FirstOrDefault();
		if (edmEntity == null)
		{
			// Reached only when the base list has no entry for this set. The new entry points at
			// the EDM type DOC_MULTIMIDIA_CONFIG with CheckExistence set to false before it is
			// appended.
			edmEntity = new EdmEntityMetaData();
			edmEntity.CheckExistence = false;
			edmEntity.EdmEntityType = typeof(Beltaro.TCS0101.EDM.DOC_MULTIMIDIA_CONFIG);
			edmEntity.QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_CONFIG";
			edmEntities.Add(edmEntity);
		}
		// Each map pairs an entity property name (Source) with its table column (Target). For
		// example, DocAltura maps to DOC_ALTURA as a non-key, non-foreign-key column.
		edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DocAltura", Target = "DOC_ALTURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_CONFIG", RelationPropertyName="DOC_MULTIMIDIA_CONFIG"});
		edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DocDuracao", Target = "DOC_DURACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_CONFIG", RelationPropertyName="DOC_MULTIMIDIA_CONFIG"});
		edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DocLargura", Target = "DOC_LARGURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_CONFIG", RelationPropertyName="DOC_MULTIMIDIA_CONFIG"});
		edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DocTamanho", Target = "DOC_TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_CONFIG", RelationPropertyName="DOC_MULTIMIDIA_CONFIG"});
		// Only the two key properties set IsKey to true, which mirrors their KeyAttribute and the
		// PrimaryKeys list of the class. TargetKeyName is left empty.
		edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "LxIdAplicativo", Target = "LX_ID_APLICATIVO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_CONFIG", RelationPropertyName="DOC_MULTIMIDIA_CONFIG"});
		edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "LxUsoMultimidia", Target = "LX_USO_MULTIMIDIA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_CONFIG", RelationPropertyName="DOC_MULTIMIDIA_CONFIG"});
		// DocFormatoVisualizacao is mapped after the keys, so the map order does not follow the
		// Display Order values. Lookups by Source or Target do not depend on this order.
		edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DocFormatoVisualizacao", Target = "DOC_FORMATO_VISUALIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.DOC_MULTIMIDIA_CONFIG", RelationPropertyName="DOC_MULTIMIDIA_CONFIG"});

		// Returns the base list itself, now holding this entity's entry and its seven property
		// maps.
		return edmEntities;
	}
	#endregion

	#region Hooks

	/// <summary>
	/// Empty hook, so adding a record runs no extra logic here.
	/// </summary>
	public void OnAfterAdd()
	{
	}

			
	/// <summary>
	/// Empty hook, so deleting a record runs no extra logic here.
	/// </summary>
	public void OnBeforeDelete()
	{
	}
	#endregion

	#region BusinessProperties
	[IgnoreDataMember()]
	[XmlIgnore()]
	public IBusinessContextControl BusinessControl
	{
		// Always returns null, so this entity supplies no business context control. It is also
		// kept out of serialization.
		get
		{
			return null;
		}
	}
	#endregion

	#region StateRules
	[IgnoreDataMember()]
	[XmlIgnore()]
	public VisualStateRule DocAlturaStateRule
	{
		get
		{
			return this._DocAlturaStateRule;
		}
		set
		{
			// State rule setters skip the ValidateProperty and RaiseDataMember calls used by the
			// data properties. They only store the rule and raise PropertyChanged with the rule
			// property's own name.
			if ((this._DocAlturaStateRule != value))
			{
				this._DocAlturaStateRule = value;
				RaisePropertyChanged("DocAlturaStateRule");
			}
		}
	}
	
	[IgnoreDataMember()]
	[XmlIgnore()]
	public VisualStateRule DocDuracaoStateRule
	{
		get
		{
			return this._DocDuracaoStateRule;
		}
		set
		{
			// Same pattern as the other rule setters: an assignment equal to the current rule
			// raises no event.
			if ((this._DocDuracaoStateRule != value))
			{
				this._DocDuracaoStateRule = value;
				RaisePropertyChanged("DocDuracaoStateRule");
			}
		}
	}
	
	[IgnoreDataMember()]
	[XmlIgnore()]
	public VisualStateRule DocFormatoVisualizacaoStateRule
	{
		get
		{
			return this._DocFormatoVisualizacaoStateRule;
		}
		set
		{
			if ((this._DocFormatoVisualizacaoStateRule != value))
			{
				this._DocFormatoVisualizacaoStateRule = value;
				RaisePropertyChanged("DocFormatoVisualizacaoStateRule");
			}
		}
	}
	
	[IgnoreDataMember()]
	[XmlIgnore()]
	public VisualStateRule DocLarguraStateRule
	{
		get
		{
			return this._DocLarguraStateRule;
		}
		set
		{
			if ((this._DocLarguraStateRule != value))
			{
				this._DocLarguraStateRule = value;
				RaisePropertyChanged("DocLarguraStateRule");
			}
		}
	}
	
	[IgnoreDataMember()]
	[XmlIgnore()]
	public VisualStateRule DocTamanhoStateRule
	{
		get
		{
			return this._DocTamanhoStateRule;
		}
		set
		{
			if ((this._DocTamanhoStateRule != value))
			{
				this._DocTamanhoStateRule = value;
				RaisePropertyChanged("DocTamanhoStateRule");
			}
		}
	}
	
	[IgnoreDataMember()]
	[XmlIgnore()]
	public VisualStateRule LxIdAplicativoStateRule
	{
		get
		{
			return this._LxIdAplicativoStateRule;
		}
		set
		{
			// Key fields also carry a state rule, set in the same way as the non-key fields.
			if ((this._LxIdAplicativoStateRule != value))
			{
				this._LxIdAplicativoStateRule = value;
				RaisePropertyChanged("LxIdAplicativoStateRule");
			}
		}
	}
	
	/// <summary>
	/// Returns whatever dictionary the IdAplicativo domain produces, with string keys and values.
	/// This is the value source for the LxIdAplicativo combo box declared in its FunctionalPoint.
	/// </summary>
	public Dictionary<string, string> GetLxIdAplicativoValues()
	{
		return IdAplicativo.GetValues();
	}
	
	[IgnoreDataMember()]
	[XmlIgnore()]
	public VisualStateRule LxUsoMultimidiaStateRule
	{
		get
		{
			return this._LxUsoMultimidiaStateRule;
		}
		set
		{
			// Same pattern as the other rule setters: assigning the rule already held raises no
			// PropertyChanged.
			if ((this._LxUsoMultimidiaStateRule != value))
			{
				this._LxUsoMultimidiaStateRule = value;
				RaisePropertyChanged("LxUsoMultimidiaStateRule");
			}
		}
	}
	
	/// <summary>
	/// Returns the UsoMultimidia domain's string dictionary, matching DomainName[UsoMultimidia] on
	/// LxUsoMultimidia.
	/// </summary>
	public Dictionary<string, string> GetLxUsoMultimidiaValues()
	{
		return UsoMultimidia.GetValues();
	}	
	#endregion
}//class DocMultimidiaConfig

/// <summary>
///  Service provider that hands out the given service instance, used by all Entities
/// </summary>
public class DocMultimidiaServiceProvider : System.IServiceProvider
{
	    /// <summary>
	    /// Holds the one domain service instance given at construction. It stays null if the
	    /// constructor receives null.
	    /// </summary>
	    private DocMultimidiaDomainService instance = null;

        public DocMultimidiaServiceProvider(DocMultimidiaDomainService serviceInstance)
        {
            instance = serviceInstance;
        }
	    
	    /// <summary>
	    /// The serviceType argument is ignored. Every request, for any type, returns the same
	    /// stored domain service, or null if none was supplied, so a caller that casts the result
	    /// to another service type will fail the cast.
	    /// </summary>
	    public object GetService(System.Type serviceType)
        {
            return instance;
        }
}//class DocMultimidiaServiceProvider

		/// <summary>
	/// This Look Up is the container for all the references made to entity DOC_CLASSIFICADOR
	/// </summary>
	[FunctionalPoint("ClassDescription[Look Up DOC_CLASSIFICADOR];DisplayName[Look Up DOC_CLASSIFICADOR];Height[0];Width[0];Entities[DOC_CLASSIFICADOR:IdDocClassificador];EdmEntityName[DOC_CLASSIFICADOR]")]
	[Serializable]
	[DataContract(IsReference=false)]
	public class LookUpDocClassificador
		{
		
					#region Fields
			
			/// <summary>
			/// Description text, limited by StringLength(60) on its property.
			/// </summary>
			private string _DescDocClassificador;
					
			/// <summary>
			/// Identifier used as the lookup key through KeyAttribute on IdDocClassificador. It is
			/// 0 until set.
			/// </summary>
			private int _IdDocClassificador;
							#endregion
	
		#region Properties
		[DataMemberAttribute()]
		[DisplayAttribute(Name="Desc Doc Classificador", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)] 
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[DOC_CLASSIFICADOR.DESC_DOC_CLASSIFICADOR]")]
		[XmlAttribute()]
		[StringLength(60)]
		[EditableAttribute(true)]
		public string DescDocClassificador
		{
			get
			{
				return this._DescDocClassificador;
			}
			set
			{
				// Unlike the entity above, lookup setters only compare and assign. They run no
				// validation and raise no change notifications.
				if ((this._DescDocClassificador != value))
				{
					this._DescDocClassificador = value;
				}
			}
		}
		[DataMemberAttribute()]
		[DisplayAttribute(Name="Id Doc Classificador", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)] 
		[KeyAttribute()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[DOC_CLASSIFICADOR.ID_DOC_CLASSIFICADOR]")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		public int IdDocClassificador
		{
			get
			{
				return this._IdDocClassificador;
			}
			set
			{
				// Integer key setter: assigning the current value does nothing, and any other
				// value is stored directly.
				if ((this._IdDocClassificador != value))
				{
					this._IdDocClassificador = value;
				}
			}
		}
			#endregion
}//class LookUpDocClassificador
}//namespace Beltaro.TCS0101.BO.DocMultimidia
