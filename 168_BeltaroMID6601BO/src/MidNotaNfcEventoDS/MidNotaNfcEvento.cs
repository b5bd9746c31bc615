/*
 * Holds one row of MID_NOTA_NFC_EVENTO as a bindable entity, keyed jointly by IdNota and
 * IdServicoDetalhe, plus a service provider that hands out a domain service instance. Each data
 * property setter acts only when the new value differs from the stored one. It then validates the
 * value, raises a changing notification, stores the value and raises a changed notification, in
 * that order. CreateMetaDataMaps adds this entity's column mappings to the base class's metadata
 * list. The VisualStateRule properties are kept out of XML and data-contract serialization and
 * raise only a plain property-changed notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;


namespace Beltaro.MID6601.BO.MidNotaNfcEventoDS
{
    /// <summary>
    /// MidNotaNfcEvento
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(EdmName="Beltaro.MID6601.EDM.MID6601",PrimaryKeys="MID_NOTA_NFC_EVENTO.MNOTA_NFC.ID_NOTA,MID_NOTA_NFC_EVENTO.MSERVICO_DETALHE.ID_SERVICO_DETALHE",IsUpdatable=true)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaNfcEvento];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[MID_NOTA_NFC:IdNota|MID_SERVICO_DETALHE:IdServicoDetalhe];SubQueryInfo[];EdmEntityName[MID_NOTA_NFC_EVENTO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContractAttribute(IsReference=false, Name="MidNotaNfcEvento")]
    public class MidNotaNfcEvento : Entity
    {
        #region Atributos
    
        /// <summary>
        /// Backing fields are written only through the property setters below, so validation and
        /// change notifications run for every change made through the public API.
        /// </summary>
        private string _DescrServicoTipo;
        private int _IdNota;
        private int _IdServicoDetalhe;
        /// <summary>
        /// Byte range is 0 to 255, which fits the Precision[3:0] declared on LxGrupoServico.
        /// </summary>
        private byte _LxGrupoServico;
        private string _ProtocoloEvento;
        private string _XmlEventoDistribuicao;
        /// <summary>
        /// One state rule per data property. These fields are reached through the
        /// XmlIgnore/IgnoreDataMember properties at the end of the class, so they are not part of
        /// the XML or data-contract payload.
        /// </summary>
        private VisualStateRule _DescrServicoTipoStateRule;
        private VisualStateRule _IdNotaStateRule;
        private VisualStateRule _IdServicoDetalheStateRule;
        private VisualStateRule _LxGrupoServicoStateRule;
        private VisualStateRule _ProtocoloEventoStateRule;
        private VisualStateRule _XmlEventoDistribuicaoStateRule;
    
        #endregion

        #region Propriedades
    
        /// <summary>
        /// Required text of at most 90 characters. Its EdmKey goes through MSERVICO_DETALHE to
        /// MSERVICO_TIPO, and it is filled through the LookUpMservicoDetalhe lookup rather than a
        /// column of this table.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="DescrServicoTipo", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Descr Servico Tipo",Order=1,ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(90)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescrServicoTipo#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfcEventoDS#IQueryable",EdmKey="MID_NOTA_NFC_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO")]
        [FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
        public string DescrServicoTipo
        {
            get
            {
                return this._DescrServicoTipo;
            }
            set
            {
                // String != compares by value, so assigning "ABC" over an existing "ABC" skips
                // validation and raises no events. Assigning null over null does the same.
                if ((this._DescrServicoTipo != value))
                {
                    // Validation runs before the field changes. If it throws, the following lines
                    // never run, so the old value stays and no change events are raised.
                    this.ValidateProperty("DescrServicoTipo", value);
                    // Changing is raised while the old value is still in place and changed only
                    // after the store, so listeners see the before and after states in that order.
                    this.RaiseDataMemberChanging("DescrServicoTipo");
                    this._DescrServicoTipo = value;
                    this.RaiseDataMemberChanged("DescrServicoTipo");
                }
            }
        }
    
        /// <summary>
        /// First half of the composite key, together with IdServicoDetalhe. It matches the
        /// PrimaryKeys path MID_NOTA_NFC_EVENTO.MNOTA_NFC.ID_NOTA on the class and is picked
        /// through LookUpMnotaNfc.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="IdNota", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Id Nota",Order=11,ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Key()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdNota#true#::LookUpMnotaNfc##false#false#MNOTA_NFC#MID_NOTA_NFC#Beltaro.MID6601.BO.MidNotaNfcEventoDS#IQueryable",EdmKey="MID_NOTA_NFC_EVENTO.MNOTA_NFC.ID_NOTA")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.MNOTA_NFC.ID_NOTA]")]
        public int IdNota
        {
            get
            {
                return this._IdNota;
            }
            set
            {
                // For a new entity the int default of 0 is the starting value, so setting IdNota
                // to 0 first raises nothing.
                if ((this._IdNota != value))
                {
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }
    
        /// <summary>
        /// Second half of the composite key. It reaches MID_SERVICO_DETALHE through the
        /// MSERVICO_DETALHE relation and uses the same LookUpMservicoDetalhe lookup as
        /// DescrServicoTipo and LxGrupoServico.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="IdServicoDetalhe", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Id Servico Detalhe",Order=1,ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Key()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdServicoDetalhe#true#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfcEventoDS#IQueryable",EdmKey="MID_NOTA_NFC_EVENTO.MSERVICO_DETALHE.ID_SERVICO_DETALHE")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        public int IdServicoDetalhe
        {
            get
            {
                return this._IdServicoDetalhe;
            }
            set
            {
                if ((this._IdServicoDetalhe != value))
                {
                    this.ValidateProperty("IdServicoDetalhe", value);
                    this.RaiseDataMemberChanging("IdServicoDetalhe");
                    this._IdServicoDetalhe = value;
                    this.RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
        }
    
        /// <summary>
        /// A byte read through the MSERVICO_DETALHE to MSERVICO_TIPO path, like DescrServicoTipo,
        /// and shown as a numeric text box.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="LxGrupoServico", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Lx Grupo Servico",Order=3,ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Byte#LxGrupoServico#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfcEventoDS#IQueryable",EdmKey="MID_NOTA_NFC_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO")]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
        public byte LxGrupoServico
        {
            get
            {
                return this._LxGrupoServico;
            }
            set
            {
                // Byte comparison is numeric, so re-assigning the same value, for example 3 over
                // 3, leaves the entity untouched.
                if ((this._LxGrupoServico != value))
                {
                    this.ValidateProperty("LxGrupoServico", value);
                    this.RaiseDataMemberChanging("LxGrupoServico");
                    this._LxGrupoServico = value;
                    this.RaiseDataMemberChanged("LxGrupoServico");
                }
            }
        }
    
        /// <summary>
        /// The only plain text column stored directly on MID_NOTA_NFC_EVENTO. Its EdmKey has no
        /// relation segment, and its LookUpInfo is empty.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="ProtocoloEvento", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Protocolo Evento",Order=3,ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(100)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="MID_NOTA_NFC_EVENTO.PROTOCOLO_EVENTO")]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.PROTOCOLO_EVENTO]")]
        public string ProtocoloEvento
        {
            get
            {
                return this._ProtocoloEvento;
            }
            set
            {
                // ProtocoloEvento is limited to 100 characters by BeltaroStringLength(100),
                // checked in ValidateProperty.
                if ((this._ProtocoloEvento != value))
                {
                    this.ValidateProperty("ProtocoloEvento", value);
                    this.RaiseDataMemberChanging("ProtocoloEvento");
                    this._ProtocoloEvento = value;
                    this.RaiseDataMemberChanged("ProtocoloEvento");
                }
            }
        }
    
        /// <summary>
        /// Has no length attribute, and its Precision is 0:0. It is edited in a multi-line EditBox
        /// and maps straight to XML_EVENTO_DISTRIBUICAO.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="XmlEventoDistribuicao", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(AutoGenerateField=true, Description="", GroupName="", Name="Xml Evento Distribuicao",Order=4,ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="MID_NOTA_NFC_EVENTO.XML_EVENTO_DISTRIBUICAO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.XML_EVENTO_DISTRIBUICAO]")]
        public string XmlEventoDistribuicao
        {
            get
            {
                return this._XmlEventoDistribuicao;
            }
            set
            {
                // Same guard as the other setters. A large XML string that compares equal to the
                // stored one is not validated again.
                if ((this._XmlEventoDistribuicao != value))
                {
                    this.ValidateProperty("XmlEventoDistribuicao", value);
                    this.RaiseDataMemberChanging("XmlEventoDistribuicao");
                    this._XmlEventoDistribuicao = value;
                    this.RaiseDataMemberChanged("XmlEventoDistribuicao");
                }
            }
        }
    
        #endregion
    
        #region Método de criação de MetaDataMaps
    
        /// <summary>
        /// Cria os MetaDataMaps desta classe
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list may already hold an entry for this entity set. It is reused below so
            // that two entries for MID_NOTA_NFC_EVENTO are not added.
            EdmEntityMetaData metaDataMap;
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
    
            // Lookup is by exact qualified set name. FirstOrDefault returns null when the base
            // class produced no matching entry.
            metaDataMap = result.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFC_EVENTO").FirstOrDefault();
            if (metaDataMap == null)
            {
                // A fresh entry is created with CheckExistence false and the generated EDM type.
                // It is added to the result so the property maps below have a parent to attach to.
                metaDataMap = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_EVENTO),
                    QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_EVENTO"
                };
    
                result.Add(metaDataMap);
            }
    
            // Only four properties get mappings here. DescrServicoTipo and LxGrupoServico, whose
            // EdmKey paths run through MSERVICO_TIPO, get none. The maps are appended to any that
            // the reused entry already had.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ProtocoloEvento",
                Target = "PROTOCOLO_EVENTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_EVENTO",
                RelationPropertyName = "MID_NOTA_NFC_EVENTO"
            });
            // Marked as both key and foreign key, and resolved against the MID_NOTA_NFC set
            // through the MNOTA_NFC relation. This mirrors the IdNota part of the class-level
            // PrimaryKeys.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdNota",
                Target = "ID_NOTA",
                TargetKeyName = "ID_NOTA",
                IsKey = true,
                IsFK = true,
                QualifiedEntitySetName = "MID6601.MID_NOTA_NFC",
                RelationPropertyName = "MNOTA_NFC"
            });
            // A non-key column of this entity's own set, like ProtocoloEvento, so it carries no
            // TargetKeyName.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "XmlEventoDistribuicao",
                Target = "XML_EVENTO_DISTRIBUICAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_EVENTO",
                RelationPropertyName = "MID_NOTA_NFC_EVENTO"
            });
            // Second key and foreign-key mapping, resolved against MID_SERVICO_DETALHE through
            // MSERVICO_DETALHE. With IdNota it forms the full composite key.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "IdServicoDetalhe",
                Target = "ID_SERVICO_DETALHE",
                TargetKeyName = "ID_SERVICO_DETALHE",
                IsKey = true,
                IsFK = true,
                QualifiedEntitySetName = "MID6601.MID_SERVICO_DETALHE",
                RelationPropertyName = "MSERVICO_DETALHE"
            });
    
            // Returns the base list with this entity's entry either added or extended. Any other
            // entries from the base call are passed through unchanged.
            return result;
        }
    
        #endregion
        #region Beltaro Methods 

        /// <summary>
        /// Has an empty body, so calling it after an add has no effect.
        /// </summary>
        public void OnAfterAdd()
        {

        }
        /// <summary>
        /// Also empty, so a delete goes ahead without any check here.
        /// </summary>
        public void OnBeforeDelete()
        {

        }

        /// <summary>
        /// Hidden from both XML and data-contract serialization, and its getter returns null in
        /// every case.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion

        /// <summary>
        /// State rule properties go through RaisePropertyChanged, not the RaiseDataMember pair.
        /// They skip ValidateProperty, so they can be changed without validation.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrServicoTipoStateRule
        {
            get
            {
                return this._DescrServicoTipoStateRule;
            }
            set
            {
                // Uses !=, so assigning the same rule again raises no notification.
                if (_DescrServicoTipoStateRule != value)
                {
                    _DescrServicoTipoStateRule = value;
                    RaisePropertyChanged("DescrServicoTipoStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern as DescrServicoTipoStateRule: not serialized, and a change raises only
        /// IdNotaStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaStateRule
        {
            get
            {
                return this._IdNotaStateRule;
            }
            set
            {
                if (_IdNotaStateRule != value)
                {
                    _IdNotaStateRule = value;
                    RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern, and it raises IdServicoDetalheStateRule when a different rule is assigned.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdServicoDetalheStateRule
        {
            get
            {
                return this._IdServicoDetalheStateRule;
            }
            set
            {
                if (_IdServicoDetalheStateRule != value)
                {
                    _IdServicoDetalheStateRule = value;
                    RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern, and it raises LxGrupoServicoStateRule on a change.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxGrupoServicoStateRule
        {
            get
            {
                return this._LxGrupoServicoStateRule;
            }
            set
            {
                if (_LxGrupoServicoStateRule != value)
                {
                    _LxGrupoServicoStateRule = value;
                    RaisePropertyChanged("LxGrupoServicoStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern, and it raises ProtocoloEventoStateRule on a change.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ProtocoloEventoStateRule
        {
            get
            {
                return this._ProtocoloEventoStateRule;
            }
            set
            {
                if (_ProtocoloEventoStateRule != value)
                {
                    _ProtocoloEventoStateRule = value;
                    RaisePropertyChanged("ProtocoloEventoStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern, and it raises XmlEventoDistribuicaoStateRule on a change.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule XmlEventoDistribuicaoStateRule
        {
            get
            {
                return this._XmlEventoDistribuicaoStateRule;
            }
            set
            {
                if (_XmlEventoDistribuicaoStateRule != value)
                {
                    _XmlEventoDistribuicaoStateRule = value;
                    RaisePropertyChanged("XmlEventoDistribuicaoStateRule");
                }
            }
        }

    }

    /// <summary>
    /// An IServiceProvider bound to a single domain service object, passed in at construction.
    /// </summary>
    public class MidNotaNfcEventoDSServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Set once in the constructor and never reassigned, so every GetService call returns this
        /// same object.
        /// </summary>
        private MidNotaNfcEventoDSDomainService instance;

        /// <summary>
        /// Stores the argument as given. A null passed here is later returned as null from
        /// GetService.
        /// </summary>
        public MidNotaNfcEventoDSServiceProvider(MidNotaNfcEventoDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// serviceType is never read. Any requested type, including unrelated ones, gets the stored
        /// MidNotaNfcEventoDSDomainService instance, so callers casting the result to another type
        /// will fail at the cast.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return (this.instance);
        }

    }
}
