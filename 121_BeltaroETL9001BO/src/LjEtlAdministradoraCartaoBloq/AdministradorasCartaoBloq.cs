/*
 * Defines a publication entity, marked not updatable, keyed by a six-character CodFilial and a
 * two-character CodigoAdministradora, along with a service provider that returns a single domain
 * service instance. Each data property setter validates the value and then raises changing and
 * changed notifications around the assignment. Four state-rule properties carry per-field visual
 * state outside serialization. CreateMetaDataMaps links the two key properties to the COD_FILIAL
 * and CODIGO_ADMINISTRADORA columns of the POS9531 entity set, and the constructor and OnAfterAdd
 * seed the two non-key strings to empty text.
 */
namespace Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq 
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Transactions;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	
	/// <summary>
	/// Administradoras De Cartao
	/// 
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys="ADMINISTRADORAS_CARTAO_BLOQ.COD_FILIAL,ADMINISTRADORAS_CARTAO_BLOQ.CODIGO_ADMINISTRADORA", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codFilial == null) _codFilial =  String.Empty;
            if (_codigoAdministradora == null) _codigoAdministradora =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlAdministradoraCartaoBloqDomainService:LxStatusCliente];CompositionHierarchy[AdministradorasCartaoBloq];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[ADMINISTRADORAS_CARTAO_BLOQ];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Serializable()]
    [DataContract(IsReference=false, Name="AdministradorasCartaoBloq")]
    public class AdministradorasCartaoBloq : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the four data properties; besides the setters, the key getters write
        /// here directly when they replace a null or empty key with string.Empty.
        /// </summary>
        private string _CodFilial;
        private string _CodigoAdministradora;
        private string _CodigoFilial;
        private string _DataParaTransferencia;
		
        /// <summary>
        /// Per-field visual state holders, exposed through the StateRule properties at the end of
        /// the class and kept out of XML and data contract serialization.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodFilialStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoAdministradoraStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        /// <summary>
        /// The parameterless constructor chains to the bool overload with true, so an instance
        /// built this way starts with both non-key strings set to empty text.
        /// </summary>
        public AdministradorasCartaoBloq() : 
                this(true)
        {
        }
        /// <summary>
        /// With setDefaults false, the two non-key fields stay null and no setter runs, so
        /// construction triggers no validation or change notification.
        /// </summary>
        public AdministradorasCartaoBloq(bool setDefaults)
        {
            if ((setDefaults == true))
            {
                // These go through the setters, not the fields. Because the fields start as null,
                // "" counts as a change, so each assignment runs ValidateProperty and raises the
                // changing and changed notifications.
                this.CodigoFilial = "";
                this.DataParaTransferencia = "";
            }
        }
		/// <summary>
		/// First key column, at most six characters, mapped to COD_FILIAL in CreateMetaDataMaps; it
		/// is marked required and round-trips its original value.
		/// </summary>
		[BeltaroStringLength(6)]
        [DataMember(IsRequired=true, Name="CodFilial", EmitDefaultValue=true)]
        [KeyAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="ADMINISTRADORAS_CARTAO_BLOQ.COD_FILIAL")]
        [DisplayAttribute(Name="Cod Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO_BLOQ.COD_FILIAL]")]
        public string CodFilial
        {
			get
			{
				// A null or empty key is normalized to string.Empty and stored without raising any
				// notification, so readers never see null; for example, a fresh instance returns
				// "" here and the field holds "" afterwards.
				if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._CodFilial) == true))
				{
					this._CodFilial = string.Empty;
				}
                return this._CodFilial;
			}
			set
			{
                // String != compares text, so assigning the same text again skips validation and
                // notifications; assigning null after the getter has normalized the field to ""
                // still counts as a change.
                if ((this._CodFilial != value))
				{
                    // Validation runs before the changing notification and the assignment, so it
                    // sees the new value while the old value is still in place.
                    this.ValidateProperty("CodFilial", value);
                    this.RaiseDataMemberChanging("CodFilial");
                    this._CodFilial = value;
                    this.RaiseDataMemberChanged("CodFilial");
				}
			}
		}
		/// <summary>
		/// Second key column, at most two characters, mapped to CODIGO_ADMINISTRADORA; together
		/// with CodFilial it forms the composite key named in the class's publication attribute.
		/// </summary>
		[BeltaroStringLength(2)]
        [KeyAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="CodigoAdministradora", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="ADMINISTRADORAS_CARTAO_BLOQ.CODIGO_ADMINISTRADORA")]
        [DisplayAttribute(Name="Codigo Administradora", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADMINISTRADORAS_CARTAO_BLOQ.CODIGO_ADMINISTRADORA]")]
        public string CodigoAdministradora
        {
			get
			{
				// Same normalization as CodFilial: a null or empty value becomes a stored
				// string.Empty.
				if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._CodigoAdministradora) == true))
				{
					this._CodigoAdministradora = string.Empty;
				}
                return this._CodigoAdministradora;
			}
			set
			{
                // Same guarded sequence as CodFilial: compare, validate, raise changing, assign,
                // raise changed.
                if ((this._CodigoAdministradora != value))
				{
                    this.ValidateProperty("CodigoAdministradora", value);
                    this.RaiseDataMemberChanging("CodigoAdministradora");
                    this._CodigoAdministradora = value;
                    this.RaiseDataMemberChanged("CodigoAdministradora");
				}
			}
		}
		/// <summary>
		/// Non-key field of up to six characters. Unlike the keys, its getter does no
		/// normalization, so it returns null on an instance built with setDefaults false. It has no
		/// entry in CreateMetaDataMaps.
		/// </summary>
		[BeltaroStringLength(6)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="String.Empty")]
        [DisplayAttribute(Name="Codigo Filial", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="String.Empty")]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[\"\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[String.Empty]")]
        public string CodigoFilial
        {
			get
			{
                return this._CodigoFilial;
			}
			set
			{
                if ((this._CodigoFilial != value))
				{
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		/// <summary>
		/// Non-key field of up to ten characters, handled like CodigoFilial: no getter
		/// normalization and no column mapping in CreateMetaDataMaps.
		/// </summary>
		[BeltaroStringLength(10)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="String.Empty")]
        [DisplayAttribute(Name="Data Para Transferencia", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(EmitDefaultValue=true, Name="String.Empty")]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[\"\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[String.Empty]")]
        public string DataParaTransferencia
        {
			get
			{
                return this._DataParaTransferencia;
			}
			set
			{
                if ((this._DataParaTransferencia != value))
				{
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

        /// <summary>
        /// Extends the base class's metadata maps with the mapping for this entity's key columns
        /// and returns that same list.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> metadataMaps = base.CreateMetaDataMaps();
            // Looks up an existing map for the POS9531 ADMINISTRADORAS_CARTAO_BLOQ entity set by
            // its qualified name; FirstOrDefault yields null when the base list has none.
            Beltaro.Data.EdmEntityMetaData metadataMap0 = metadataMaps.Where(e => e.QualifiedEntitySetName == "POS9531.ADMINISTRADORAS_CARTAO_BLOQ").FirstOrDefault();
            if ((metadataMap0 == null))
            {
                metadataMap0 = new Beltaro.Data.EdmEntityMetaData();
                // When no map exists, a new one is built with CheckExistence off, tied to the EDM
                // type and entity set name, and appended so the property maps below have a target.
                metadataMap0.CheckExistence = false;
                metadataMap0.EdmEntityType = typeof(Beltaro.POS9531.EDM.ADMINISTRADORAS_CARTAO_BLOQ);
                metadataMap0.QualifiedEntitySetName = "POS9531.ADMINISTRADORAS_CARTAO_BLOQ";
                metadataMaps.Add(metadataMap0);
            }
            // Only the two key properties are mapped, each flagged IsKey and not a foreign key;
            // CodigoFilial and DataParaTransferencia get no column mapping here.
            metadataMap0.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source= "CodFilial", Target= "COD_FILIAL", IsKey= true, IsFK= false, TargetKeyName="", QualifiedEntitySetName="POS9531.ADMINISTRADORAS_CARTAO_BLOQ", RelationPropertyName="ADMINISTRADORAS_CARTAO_BLOQ"});
            metadataMap0.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){Source= "CodigoAdministradora", Target= "CODIGO_ADMINISTRADORA", IsKey= true, IsFK= false, TargetKeyName="", QualifiedEntitySetName="POS9531.ADMINISTRADORAS_CARTAO_BLOQ", RelationPropertyName="ADMINISTRADORAS_CARTAO_BLOQ"});
            return metadataMaps;
        }
        /// <summary>
        /// After an add, the two non-key strings are reset to empty text through their setters, so
        /// a change from any other value raises notifications; the keys are left untouched.
        /// </summary>
        public void OnAfterAdd()
        {
			this.CodigoFilial = "";
			this.DataParaTransferencia = "";
		}
        
        /// <summary>
        /// Delete hook with no behavior; nothing is checked or cleared before removal.
        /// </summary>
        public void OnBeforeDelete()
        {
		}
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                // No business context is supplied; callers always receive null and must handle it.
                return null;
            }
        }

        /// <summary>
        /// Visual state rule for CodFilial. Its setter raises RaisePropertyChanged rather than the
        /// data-member notifications used by the data properties, so changing it bypasses
        /// ValidateProperty.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodFilialStateRule 
        {
            get 
            {
                return this._CodFilialStateRule;
            }
            set
            {
                if ((this._CodFilialStateRule != value))
                {
                    this._CodFilialStateRule = value;
                    this.RaisePropertyChanged("CodFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern for CodigoAdministradora: assign and notify only when the value differs.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]        
        public Beltaro.Tools.VisualStateRule CodigoAdministradoraStateRule 
        {
            get 
            {
                return this._CodigoAdministradoraStateRule;
            }
            set
            {
                if ((this._CodigoAdministradoraStateRule != value))
                {
                    this._CodigoAdministradoraStateRule = value;
                    this.RaisePropertyChanged("CodigoAdministradoraStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern for CodigoFilial.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule 
        {
            get 
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                if ((this._CodigoFilialStateRule != value))
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern for DataParaTransferencia, the last of the four state rules.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule 
        {
            get 
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
    }
}
namespace Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq 
{
	using System;

	/// <summary>
	/// Data Service Provider
	/// </summary>
    public class LjEtlAdministradoraCartaoBloqServiceProvider : IServiceProvider
    {
        /// <summary>
        /// The domain service handed out by GetService; set once in the constructor and never
        /// replaced.
        /// </summary>
        private LjEtlAdministradoraCartaoBloqDomainService instance;

        public LjEtlAdministradoraCartaoBloqServiceProvider(LjEtlAdministradoraCartaoBloqDomainService serviceInstance) 
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {                
            // The requested type is ignored: every call returns the same stored instance whatever
            // serviceType is, or null if the provider was built with null.
            return this.instance;
        }
    }
}
#pragma warning restore 1591
