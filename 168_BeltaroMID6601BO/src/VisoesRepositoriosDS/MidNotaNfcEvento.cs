/*
 * Represents one row of the MID_NOTA_NFC_EVENTO view as an entity whose key is the pair IdNota
 * plus IdServicoDetalhe, carrying a protocol string, an XML text and a link to its parent MidNota.
 * Each data property setter runs the same steps: it skips unchanged values, then validates, raises
 * the changing event, stores the value and raises the changed event. CreateMetaDataMaps adds a map
 * from each data property to its column on top of the base class maps. OnAfterAdd fills
 * IdServicoDetalhe with a random non-negative number. The VisualStateRule properties hold
 * per-field UI state and are kept out of every serializer.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Data.Linq;

using System.ComponentModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations.Resources;
using System.Resources;
using Beltaro.Resources;
using Beltaro.Resources.Localization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Web;

#endregion

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
	///<summary>
	///Message for type MID_NOTA_NFC_EVENTO
	///</summary>
	[Serializable]
	[DataContract(IsReference=false, Name="MidNotaNfcEvento")]  
    [BeltaroPublicationView(PrimaryKeys = "MID_NOTA_NFC_EVENTO.ID_NOTA,MID_NOTA_NFC_EVENTO.ID_SERVICO_DETALHE", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From MID_NOTA_NFC_EVENTO as #Alias#  where #Alias#.ID_NOTA == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_NFC_EVENTO];EdmParentEntityName[MID_NOTA];IsIQueryable[true]")]
	public class MidNotaNfcEvento:Entity 
	{
		#region DataContractSerializer			
		/// <summary>
		/// Backing field for IdNota. In the shown code only the IdNota setter writes it, so every
		/// change also passes through validation and the change events.
		/// </summary>
		private int _IdNota;
	
		/// <summary>
		/// Backing field for the second key part. The shown code sets it through the
		/// IdServicoDetalhe property, including the assignment made in OnAfterAdd.
		/// </summary>
		private int _IdServicoDetalhe;
	
		/// <summary>
		/// Backing field for ProtocoloEvento. It stays null until a value is assigned.
		/// </summary>
		private string _ProtocoloEvento;
	
		/// <summary>
		/// Backing field for XmlEventoDistribuicao. It stays null until a value is assigned.
		/// </summary>
		private string _XmlEventoDistribuicao;
        #endregion
        #region KeyFloating
        /// <summary>
        /// First of the two Key properties. The MidNota association also reads it as the foreign
        /// key that matches MidNota.IdNota. RoundtripOriginal sends the value as it was before
        /// edits back with changes.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "IdNota", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name = "Id Nota", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.ID_NOTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_EVENTO.ID_NOTA")]
        public int IdNota
		{
			get
			{
				return _IdNota;
			}

			set
			{
                // An equal value returns early, so assigning the current value runs no validation
                // and raises no events.
                if (_IdNota != value)
				{
                    // Validation runs before anything changes, so the changing event and the write
                    // only happen once ValidateProperty has returned.
                    ValidateProperty("IdNota", value);
                    RaiseDataMemberChanging("IdNota");
                    _IdNota = value;
                    RaiseDataMemberChanged("IdNota");
				}
			}
        }

        /// <summary>
        /// Unlike IdNota, this key is marked IsAutomaticSequency[true]. On a new record, OnAfterAdd
        /// assigns its value.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.ID_SERVICO_DETALHE]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "IdServicoDetalhe", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name = "Id Servico Detalhe", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_EVENTO.ID_SERVICO_DETALHE")]
        public int IdServicoDetalhe
		{
			get
			{
				return _IdServicoDetalhe;
			}

			set
			{
                // Same guard as IdNota. If OnAfterAdd draws the value the field already holds, for
                // example 0 on a fresh record, the setter does nothing.
                if (_IdServicoDetalhe != value)
				{
                    ValidateProperty("IdServicoDetalhe", value);
                    RaiseDataMemberChanging("IdServicoDetalhe");
                    _IdServicoDetalhe = value;
                    RaiseDataMemberChanged("IdServicoDetalhe");
				}
			}
		}
        #endregion

        #region Foreign Keys
        #endregion

        #region Foreign Keys

        #region OneToOne      
        #endregion

        #region OneToMany     
        #endregion

        #region ManyToMany     
        #endregion

        #endregion

        #region Attributes
        #endregion

        #region Data Attributes

        /// <summary>
        /// The text is limited to 100 characters, as set by BeltaroStringLength(100) and
        /// Precision[100:0].
        /// </summary>
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.PROTOCOLO_EVENTO]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "ProtocoloEvento", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name = "Protocolo Evento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_EVENTO.PROTOCOLO_EVENTO")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(100)]
        public string ProtocoloEvento
		{
			get
			{
				return _ProtocoloEvento;
			}

			set
			{
                // String != compares contents, not references. Null and the empty string still
                // differ, so changing null to "" runs validation and raises both events.
                if (_ProtocoloEvento != value)
				{
                    ValidateProperty("ProtocoloEvento", value);
                    RaiseDataMemberChanging("ProtocoloEvento");
                    _ProtocoloEvento = value;
                    RaiseDataMemberChanged("ProtocoloEvento");
				}
			}
        }

        /// <summary>
        /// Precision[0:0] here, and this property has no BeltaroStringLength, so no length check is
        /// declared for the XML text, unlike ProtocoloEvento.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.XML_EVENTO_DISTRIBUICAO]")]
        [System.Runtime.Serialization.DataMember(IsRequired = true, Name = "XmlEventoDistribuicao", EmitDefaultValue = true), XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name = "Xml Evento Distribuicao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_EVENTO.XML_EVENTO_DISTRIBUICAO")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string XmlEventoDistribuicao
		{
			get
			{
				return _XmlEventoDistribuicao;
			}

			set
			{
                if (_XmlEventoDistribuicao != value)
				{
                    ValidateProperty("XmlEventoDistribuicao", value);
                    RaiseDataMemberChanging("XmlEventoDistribuicao");
                    _XmlEventoDistribuicao = value;
                    RaiseDataMemberChanged("XmlEventoDistribuicao");
				}
			}
		}
        #endregion

        #region Navigation Properties

        /// <summary>
        /// Parent note reference. Nothing in this class sets it apart from the MidNota setter.
        /// </summary>
        private MidNota _MidNota;

        /// <summary>
        /// The Association pairs IdNota here with IdNota on MidNota, and Include lets the parent
        /// travel with query results. XmlIgnore and SoapIgnore keep it out of XML and SOAP
        /// serialization, while DataMember keeps it in the data contract.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "MidNota", EmitDefaultValue = true), XmlAttribute]
        [XmlIgnore]
        [SoapIgnore]
        [Display(AutoGenerateField = false)]
        [Include]
        [System.ComponentModel.DataAnnotations.Association("FK_MidNota_MidNotaNfcEvento", "IdNota", "IdNota", IsForeignKey = true)]
        public MidNota MidNota
        {
            get { return _MidNota;}
            set
            {
                // Unlike the data properties, this setter runs no validation and no changing
                // event. Assigning a parent does not copy its IdNota into this entity's IdNota.
                if (_MidNota != value)
                {
                    _MidNota = value;
                    RaisePropertyChanged("MidNota");                  
                }
            }
        }
	    #endregion

	    #region Metadata  
	    /// <summary>
	    /// Builds the column maps by extending the base list. It finds or creates the entry for the
	    /// MID6601.MID_NOTA_NFC_EVENTO set, then appends one property map per data property and
	    /// returns the same list.
	    /// </summary>
	    public override List<EdmEntityMetaData> CreateMetaDataMaps()
	    {
		    List<EdmEntityMetaData> MapMetadata = base.CreateMetaDataMaps();
		    EdmEntityMetaData ObjectMetadata;
		    // FirstOrDefault yields null when the base list has no entry for this set. The next
		    // branch handles that case.
		    ObjectMetadata = MapMetadata.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFC_EVENTO").FirstOrDefault();
		    if (ObjectMetadata == null)
		    {
			    // A new entry gets the EDM type and the set name the lookup above uses, so a later
			    // search of this list finds it.
			    ObjectMetadata = new EdmEntityMetaData()
			    {
				    CheckExistence = false,
				    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_EVENTO),
				    QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_EVENTO"
			    };
			    MapMetadata.Add(ObjectMetadata);
		    }
		    // These adds do not look for maps already present with the same Source. Only the two
		    // key columns carry IsKey true, matching the PrimaryKeys listed in the view attribute.
		    ObjectMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_EVENTO", RelationPropertyName = "MID_NOTA_NFC_EVENTO" });
		    // The adds do not follow property order: ProtocoloEvento is mapped between the two
		    // keys.
		    ObjectMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProtocoloEvento", Target = "PROTOCOLO_EVENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_EVENTO", RelationPropertyName = "MID_NOTA_NFC_EVENTO" });
		    ObjectMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdServicoDetalhe", Target = "ID_SERVICO_DETALHE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_EVENTO", RelationPropertyName = "MID_NOTA_NFC_EVENTO" });
		    // The XML column is mapped like the protocol column, with no key or foreign-key flag.
		    ObjectMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "XmlEventoDistribuicao", Target = "XML_EVENTO_DISTRIBUICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_EVENTO", RelationPropertyName = "MID_NOTA_NFC_EVENTO" });
		    return MapMetadata;
	    }
        #endregion
        
		#region records life cicle		   
		/// <summary>
		/// Sets only IdServicoDetalhe and leaves IdNota as it is. The value goes through the
		/// property, so validation and both change events run for it.
		/// </summary>
		public void OnAfterAdd()
		{
		    // Reads the first four bytes of a new GUID as an Int32 and masks off the sign bit, so
		    // the result lies from 0 to int.MaxValue. For example, a value of -1 becomes
		    // int.MaxValue. Zero can come out.
		    IdServicoDetalhe = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		/// <summary>
		/// Empty: no steps run before deletion.
		/// </summary>
		public void OnBeforeDelete()
		{
		}               
		#endregion

        /// <summary>
        /// Always returns null. IgnoreDataMember and XmlIgnore keep it out of both serializers.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

	    /// <summary>
	    /// Holds the visual rule for the IdNota field. The setter raises PropertyChanged only when
	    /// the reference differs, and the attributes keep the rule local to this instance.
	    /// </summary>
	    private VisualStateRule _IdNotaStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdNotaStateRule
	    {
	        get { return _IdNotaStateRule; }
	        set
	        {
	            if (_IdNotaStateRule != value)
	            {
	                _IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
	            }
	        }
	    }
	    /// <summary>
	    /// Visual rule for IdServicoDetalhe. It follows the same change-only notification and
	    /// serialization exclusion as IdNotaStateRule.
	    /// </summary>
	    private VisualStateRule _IdServicoDetalheStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule IdServicoDetalheStateRule
	    {
	        get { return _IdServicoDetalheStateRule; }
	        set
	        {
	            if (_IdServicoDetalheStateRule != value)
	            {
	                _IdServicoDetalheStateRule = value;
                    this.RaisePropertyChanged("IdServicoDetalheStateRule");
	            }
	        }
	    }
	    /// <summary>
	    /// Visual rule for ProtocoloEvento. It follows the same change-only notification and
	    /// serialization exclusion as IdNotaStateRule.
	    /// </summary>
	    private VisualStateRule _ProtocoloEventoStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule ProtocoloEventoStateRule
	    {
	        get { return _ProtocoloEventoStateRule; }
	        set
	        {
	            if (_ProtocoloEventoStateRule != value)
	            {
	                _ProtocoloEventoStateRule = value;
                    this.RaisePropertyChanged("ProtocoloEventoStateRule");
	            }
	        }
	    }
	    /// <summary>
	    /// Visual rule for XmlEventoDistribuicao. It follows the same change-only notification and
	    /// serialization exclusion as IdNotaStateRule.
	    /// </summary>
	    private VisualStateRule _XmlEventoDistribuicaoStateRule;
        [IgnoreDataMember, XmlIgnore]
        public VisualStateRule XmlEventoDistribuicaoStateRule
	    {
	        get { return _XmlEventoDistribuicaoStateRule; }
	        set
	        {
	            if (_XmlEventoDistribuicaoStateRule != value)
	            {
	                _XmlEventoDistribuicaoStateRule = value;
                    this.RaisePropertyChanged("XmlEventoDistribuicaoStateRule");
	            }
	        }
	    }
    }
}
