/*
 * Represents one row of the POS9502 table PARAMETROS_LOJA_TERMINAL as an entity whose publication
 * attribute sets IsUpdatable=false and whose identity is the triple CodigoFilial, Parametro and
 * Terminal. Each data property setter skips equal values, calls ValidateProperty with the new
 * value, raises RaiseDataMemberChanging, writes the field and then raises RaiseDataMemberChanged,
 * so the base Entity sees every change in that order. CreateMetaDataMaps turns the properties into
 * column maps for the POS9502 store, and the ParametrosLoja association links the row to its
 * parent by CodigoFilial and Parametro. The StateRule properties and BusinessControl are
 * client-side only and excluded from serialization. LjEtlParametrosLojasServiceProvider hands one
 * domain service instance to any caller that asks for a service.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlParametrosLojas
{

#region Entities

    /// <summary>
    /// The 'ParametrosLojaTerminal' entity class.<br />
    /// </summary>
	[BeltaroPublicationView(PrimaryKeys="PARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL,PARAMETROS_LOJA_TERMINAL.PARAMETRO,PARAMETROS_LOJA_TERMINAL.TERMINAL", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
    [DataContract(IsReference=false, Name="ParametrosLojaTerminal")]
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];" +
        "SubQueryInfo[Select 1 From PARAMETROS_LOJA_TERMINAL as #Alias#  where #Alias#.C" +
        "ODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.PARAMETRO == #ParentAlias#" +
        ".PARAMETRO];EdmEntityName[PARAMETROS_LOJA_TERMINAL];EdmParentEntityName[PARAMETROS_LOJA" +
        "];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_parametro == null) _parametro =  String.Empty;
            if (_terminal == null) _terminal =  String.Empty;")]
	public class ParametrosLojaTerminal: Beltaro.Data.Entity
    {
    	#region Attributes

        #region CodigoFilial

        /// <summary>
        /// Backing field for the first part of the three-part key; the attributes require it and
        /// cap it at 6 characters, and it can hold null until the getter normalizes it.
        /// </summary>
        private string _CodigoFilial;

        /// <summary>
        /// The value of the 'CodigoFilial' field.<br />
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [Key()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(6)]
        [Display(Name="Codigo Filial", GroupName="", Description="", Order=5, ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1" +
            "];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_" +
            "TERMINAL.CODIGO_FILIAL]")]
        [DataMember(Name="CodigoFilial", IsRequired = true, EmitDefaultValue = true)]
		public string CodigoFilial
        {
            get
            {
                // Whenever IsNullOrEmpty reports true the field is overwritten with string.Empty,
                // so a read never returns null; the read itself changes the field without raising
                // any change event.
                if (_CodigoFilial.IsNullOrEmpty())
                    _CodigoFilial = string.Empty;

                return _CodigoFilial;
            }
            set
            {
                // Equal values return early, so assigning the code already stored triggers no
                // validation and no events and leaves the entity unchanged.
                if (_CodigoFilial != value)
                {
                    // Validation sees the incoming value while the field still holds the old one;
                    // nothing has been raised or written at this point.
                    ValidateProperty("CodigoFilial", value);
                    // The changing notice is raised before the write so listeners can still read
                    // the previous value; the changed notice two lines below follows the write.
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        #endregion

        #region DataParaTransferencia

        /// <summary>
        /// Nullable backing field; null means no transfer date is set, and unlike the key strings
        /// the getter returns it without normalization.
        /// </summary>
        private DateTime? _DataParaTransferencia;

        /// <summary>
        /// The value of the 'DataParaTransferencia' field.<br />
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA_TERMINAL.DATA_PARA_TRANSFERENCIA")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [Display(Name="Data Para Transferencia", GroupName="", Description="", Order=1, ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOri" +
            "entation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass" +
            "[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];F" +
            "ilterDataKey[PARAMETROS_LOJA_TERMINAL.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue = true)]
		public DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // For DateTime? the != operator is lifted: null against null counts as equal and
                // skips the events, while null against any date counts as a change.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        #endregion

        #region Parametro

        /// <summary>
        /// Backing field for the second key part, required and limited to 25 characters.
        /// </summary>
        private string _Parametro;

        /// <summary>
        /// The value of the 'Parametro' field.<br />
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA_TERMINAL.PARAMETRO")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [Key()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(25)]
        [Display(Name="Parametro", GroupName="", Description="", Order=6, ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1" +
            "];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_" +
            "TERMINAL.PARAMETRO]")]
        [DataMember(Name="Parametro", IsRequired = true, EmitDefaultValue = true)]
		public string Parametro
        {
            get
            {
                // Same normalization as CodigoFilial: a null or empty parameter reads as
                // string.Empty, so none of the key parts reads as null through its property.
                if (_Parametro.IsNullOrEmpty())
                    _Parametro = string.Empty;

                return _Parametro;
            }
            set
            {
                if (_Parametro != value)
                {
                    ValidateProperty("Parametro", value);
                    RaiseDataMemberChanging("Parametro");
                    _Parametro = value;
                    RaiseDataMemberChanged("Parametro");
                }
            }
        }

        #endregion

        #region PermiteAlterarNoTerminal

        /// <summary>
        /// Being a value type, this field always has a value and starts as false on a new entity,
        /// so the required attribute on the property is always met.
        /// </summary>
        private bool _PermiteAlterarNoTerminal;

        /// <summary>
        /// The value of the 'PermiteAlterarNoTerminal' field.<br />
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA_TERMINAL.PERMITE_ALTERAR_NO_TERMINAL")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Display(Name="Permite Alterar No Terminal", GroupName="", Description="", Order=3, ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1" +
            "];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_" +
            "TERMINAL.PERMITE_ALTERAR_NO_TERMINAL]")]
        [DataMember(IsRequired = true, Name="PermiteAlterarNoTerminal", EmitDefaultValue = true)]
		public bool PermiteAlterarNoTerminal
        {
            get
            {
                return _PermiteAlterarNoTerminal;
            }
            set
            {
                // A bool only differs when it flips between true and false, so repeated
                // assignments of the same flag raise nothing.
                if (_PermiteAlterarNoTerminal != value)
                {
                    ValidateProperty("PermiteAlterarNoTerminal", value);
                    RaiseDataMemberChanging("PermiteAlterarNoTerminal");
                    _PermiteAlterarNoTerminal = value;
                    RaiseDataMemberChanged("PermiteAlterarNoTerminal");
                }
            }
        }

        #endregion

        #region Terminal

        /// <summary>
        /// Third key part, limited to 3 characters; its FunctionalPoint marks
        /// IsAutomaticSequency[true], unlike the other two key parts.
        /// </summary>
        private string _Terminal;

        /// <summary>
        /// The value of the 'Terminal' field.<br />
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Key()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA_TERMINAL.TERMINAL")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(3)]
        [Display(Name="Terminal", GroupName="", Description="", Order=4, ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggreg" +
            "ationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_TERMINA" +
            "L.TERMINAL]")]
        [DataMember(Name="Terminal", IsRequired = true, EmitDefaultValue = true)]
		public string Terminal
        {
            get
            {
                // Null or empty terminal codes read as string.Empty, matching the handling of the
                // other key parts.
                if (_Terminal.IsNullOrEmpty())
                    _Terminal = string.Empty;

                return _Terminal;
            }
            set
            {
                if (_Terminal != value)
                {
                    ValidateProperty("Terminal", value);
                    RaiseDataMemberChanging("Terminal");
                    _Terminal = value;
                    RaiseDataMemberChanged("Terminal");
                }
            }
        }

        #endregion

        #region ValorAtual

        /// <summary>
        /// Backing field for VALOR_ATUAL, required and limited to 100 characters.
        /// </summary>
        private string _ValorAtual;

        /// <summary>
        /// The value of the 'ValorAtual' field.<br />
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PARAMETROS_LOJA_TERMINAL.VALOR_ATUAL")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(100)]
        [Display(Name="Valor Atual", GroupName="", Description="", Order=2, ResourceType=null, AutoGenerateField=true)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1" +
            "];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PARAMETROS_LOJA_" +
            "TERMINAL.VALOR_ATUAL]")]
        [DataMember(IsRequired = true, Name="ValorAtual", EmitDefaultValue = true)]
		public string ValorAtual
        {
            get
            {
                // Unlike the key strings this getter does no normalization, so a field that was
                // never set comes back as null.
                return _ValorAtual;
            }
            set
            {
                if (_ValorAtual != value)
                {
                    ValidateProperty("ValorAtual", value);
                    RaiseDataMemberChanging("ValorAtual");
                    _ValorAtual = value;
                    RaiseDataMemberChanged("ValorAtual");
                }
            }
        }

        #endregion

        #region ParametrosLoja

        /// <summary>
        /// Reference to the parent ParametrosLoja row; the association matches it by CodigoFilial
        /// and Parametro on both sides and marks this end as the foreign key.
        /// </summary>
        private ParametrosLoja _ParametrosLoja;

        /// <summary>
        /// The 'ParametrosLoja' association. This property is used to get or set the entity selected in the 'ParametrosLojasList' table.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="ParametrosLoja", EmitDefaultValue = true)]
        [Include()]
        [Association("FK_ParametrosLoja_ParametrosLojaTerminal", "CodigoFilial,Parametro", "CodigoFilial,Parametro", IsForeignKey=true)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Display(AutoGenerateField=false)]
        public ParametrosLoja ParametrosLoja
        {
            get
            {
                return _ParametrosLoja;
            }            
            set
            {
                // This setter neither validates nor raises the data-member events; it only raises
                // RaisePropertyChanged, and swapping the parent does not alter this entity's
                // CodigoFilial or Parametro values.
                if (_ParametrosLoja != value)
                {
                    _ParametrosLoja = value;
                    RaisePropertyChanged("ParametrosLoja");
                }
           }
        }

        #endregion
    
        #endregion
        
        #region Association Methods
        
        /// <summary>
        /// Creates the meta data required to create the transaction across all data stores.<br />
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            Beltaro.Data.EdmEntityMetaData metaData;
            // Starts from the list built by the base class so its entries are kept; this method
            // only adds or extends the PARAMETROS_LOJA_TERMINAL entry.
            var metaDataList = base.CreateMetaDataMaps();

            // Looks up an existing entry by its qualified set name so the entity set is not
            // registered twice in the returned list.
            metaData = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9502.PARAMETROS_LOJA_TERMINAL").FirstOrDefault();
            if (metaData == null)
            {
                // With no matching entry, a new one is created with CheckExistence set and the EDM
                // type PARAMETROS_LOJA_TERMINAL, then appended so the maps below have a target.
                metaData = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9502.EDM.PARAMETROS_LOJA_TERMINAL), QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL" };
                metaDataList.Add(metaData);
            }

            // Each map ties a property name (Source) to a column (Target); Terminal, Parametro and
            // CodigoFilial carry IsKey true, and none of the six maps is a foreign key. Maps are
            // appended to whatever PropertiesMap the entry already holds. Example: CodigoFilial
            // maps to CODIGO_FILIAL with IsKey true.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ Source = "Terminal", Target = "TERMINAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL" });

            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ Source = "Parametro", Target = "PARAMETRO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL" });

            // Non-key maps leave TargetKeyName unset and keep IsKey false.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ Source = "ValorAtual", Target = "VALOR_ATUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL" });

            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL" });

            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL" });

            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{ Source = "PermiteAlterarNoTerminal", Target = "PERMITE_ALTERAR_NO_TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS_LOJA_TERMINAL", RelationPropertyName = "PARAMETROS_LOJA_TERMINAL" });

            // Returns the same list received from the base class, now holding this entity's entry
            // and its six column maps.
            return metaDataList;
        }

		
        #region SilverlightDesktop Methods
		

        /// <summary>
        /// Hook with an empty body; calling it has no effect on the entity.
        /// </summary>
        public void OnAfterAdd()
        {
            
        }
        
 		
        #endregion
        
 		
        #region Silverlight Methods
		

        /// <summary>
        /// Hook with an empty body; calling it before a delete changes nothing and does not prevent
        /// the delete.
        /// </summary>
        public void OnBeforeDelete()
        {
            
        }


        #endregion

        #endregion
        
        #region visual control       
        
       	#region CodigoFilial
       	
        /// <summary>
        /// Client-side visual rule for the CodigoFilial field; the property is excluded from
        /// data-contract and XML serialization, so it is not sent with the entity.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
        
        /// <summary>
        /// Rule to apply a 'VisualState' (visual enable feature).
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
       		}
            set
            {
                // Only a different rule instance raises the notification, which is named after the
                // property itself, not after the data field.
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        
        #endregion
        
       	#region DataParaTransferencia
       	
        /// <summary>
        /// Visual rule for DataParaTransferencia, kept out of serialization like the other rules
        /// and unrelated to the stored date value.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        
        /// <summary>
        /// Rule to apply a 'VisualState' (visual enable feature).
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
       		}
            set
            {
                // Replacing the rule raises a plain property change, not the data-member events,
                // so it does not count as an edit of the row.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        #endregion
        
       	#region Parametro
       	
        /// <summary>
        /// Visual rule for the Parametro field, local to the client instance.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ParametroStateRule;
        
        /// <summary>
        /// Rule to apply a 'VisualState' (visual enable feature).
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ParametroStateRule
        {
            get
            {
                return _ParametroStateRule;
       		}
            set
            {
                if (_ParametroStateRule != value)
                {
                    _ParametroStateRule = value;
                    RaisePropertyChanged("ParametroStateRule");
                }
            }
        }
        
        #endregion
        
       	#region PermiteAlterarNoTerminal
       	
        /// <summary>
        /// Visual rule for the PermiteAlterarNoTerminal check box, local to the client instance.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PermiteAlterarNoTerminalStateRule;
        
        /// <summary>
        /// Rule to apply a 'VisualState' (visual enable feature).
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PermiteAlterarNoTerminalStateRule
        {
            get
            {
                return _PermiteAlterarNoTerminalStateRule;
       		}
            set
            {
                if (_PermiteAlterarNoTerminalStateRule != value)
                {
                    _PermiteAlterarNoTerminalStateRule = value;
                    RaisePropertyChanged("PermiteAlterarNoTerminalStateRule");
                }
            }
        }
        
        #endregion
        
       	#region Terminal
       	
        /// <summary>
        /// Visual rule for the Terminal field, local to the client instance.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TerminalStateRule;
        
        /// <summary>
        /// Rule to apply a 'VisualState' (visual enable feature).
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TerminalStateRule
        {
            get
            {
                return _TerminalStateRule;
       		}
            set
            {
                if (_TerminalStateRule != value)
                {
                    _TerminalStateRule = value;
                    RaisePropertyChanged("TerminalStateRule");
                }
            }
        }
        
        #endregion
        
       	#region ValorAtual
       	
        /// <summary>
        /// Visual rule for ValorAtual; like the other five rules it starts as null until something
        /// assigns it.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ValorAtualStateRule;
        
        /// <summary>
        /// Rule to apply a 'VisualState' (visual enable feature).
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ValorAtualStateRule
        {
            get
            {
                return _ValorAtualStateRule;
       		}
            set
            {
                if (_ValorAtualStateRule != value)
                {
                    _ValorAtualStateRule = value;
                    RaisePropertyChanged("ValorAtualStateRule");
                }
            }
        }
        
        #endregion
        
        #region Custom Controls
		
		/// <summary>
        /// A generic business context where all required attributes can be set shared across the methods. Sample: MyBusinessContext myCtx = new MyBusinessContext() { MyProperty = "MyValue", MyProperty2 = "MyValue2" };
        /// </summary>	
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            // Always returns null, so callers get no business context object from this entity.
            get{ return null; }
        }
        
		#endregion
		
        #endregion
    }
    #endregion
/// <summary>
/// LjEtlParametrosLojas entitites container.
/// </summary>
public class LjEtlParametrosLojasServiceProvider : IServiceProvider  
{
  /// <summary>
  /// Domain service instance captured at construction and returned for every request.
  /// </summary>
  private LjEtlParametrosLojasDomainService instance;
  public LjEtlParametrosLojasServiceProvider(LjEtlParametrosLojasDomainService serviceInstance)
  {
     instance = serviceInstance;
  }
  /// <summary>
  /// The serviceType argument is ignored: any requested type gets the same object back, including
  /// types that object does not implement, and null comes back if the constructor received null.
  /// </summary>
  public object GetService(Type serviceType)
  {
    return instance;
  } 
}
}
