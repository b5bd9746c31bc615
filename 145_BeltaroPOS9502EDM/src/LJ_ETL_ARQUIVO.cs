/*
 * Entity Framework entity type for the LJ_ETL_ARQUIVO entity of the PriviNia9502EDM model. It
 * holds one row's scalar columns and links to three kinds of related entity: a collection of
 * LJ_ETL_PROCESSO, one LJ_LX_ETL_TIPO and one LOJAS_VAREJO. Instances come from
 * CreateLJ_ETL_ARQUIVO or from an object context, and callers then read or assign properties.
 * Every scalar setter follows the same order: partial Changing hook, ReportPropertyChanging,
 * validated store into the private field, ReportPropertyChanged, partial Changed hook. That order
 * keeps the change tracker and any PropertyChanged listeners in step. Navigation properties have
 * no fields of their own and go through the RelationshipManager by relationship and role name.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM {

    #region Entities
    
    /// <summary>
    /// No Metadoc defined for this entity
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_ETL_ARQUIVO")]
    public partial class LJ_ETL_ARQUIVO : EntityObject {
        /// <summary>
        /// Create a new LJ_ETL_ARQUIVO object.
        /// </summary>
        /// <param name="xML_ARQUIVO">Initial value of the XML_ARQUIVO property.</param>
        /// <param name="dATA_HORA_CRIACAO">Initial value of the DATA_HORA_CRIACAO property.</param>
        /// <param name="iD_ETL_TIPO_FK">Initial value of the ID_ETL_TIPO_FK property.</param>
        /// <param name="cODIGO_FILIAL_FK">Initial value of the CODIGO_FILIAL_FK property.</param>
        /// <param name="pROCESSADO">Initial value of the PROCESSADO property.</param>
        /// <param name="iD_ETL_ARQUIVO">Initial value of the ID_ETL_ARQUIVO property.</param>
        /// <param name="pREFIXO_ERP_ORIGEM">Initial value of the PREFIXO_ERP_ORIGEM property.</param>
        /// <param name="pRIORIDADE">Initial value of the PRIORIDADE property.</param>
        public static LJ_ETL_ARQUIVO CreateLJ_ETL_ARQUIVO(global::System.String xML_ARQUIVO, global::System.DateTime dATA_HORA_CRIACAO, global::System.Int16 iD_ETL_TIPO_FK, global::System.String cODIGO_FILIAL_FK, global::System.Int16 pROCESSADO, global::System.Int32 iD_ETL_ARQUIVO, global::System.String pREFIXO_ERP_ORIGEM, global::System.Boolean pRIORIDADE) {
            // Takes all eight non-nullable properties and assigns each one through its public
            // setter rather than its field, so notifications fire and string validation applies.
            // VERSAO, ID_MSG_ENSEMBLE, DATA_HORA_INICIO, DATA_HORA_PROXIMO_PROCESSO and all
            // navigation properties are left unset.
            LJ_ETL_ARQUIVO lJ_ETL_ARQUIVO = new LJ_ETL_ARQUIVO();
            // A null xML_ARQUIVO makes this setter throw, so the factory fails before it returns
            // any object; the same holds for cODIGO_FILIAL_FK and pREFIXO_ERP_ORIGEM.
            lJ_ETL_ARQUIVO.XML_ARQUIVO = xML_ARQUIVO;
            lJ_ETL_ARQUIVO.DATA_HORA_CRIACAO = dATA_HORA_CRIACAO;
            lJ_ETL_ARQUIVO.ID_ETL_TIPO_FK = iD_ETL_TIPO_FK;
            lJ_ETL_ARQUIVO.CODIGO_FILIAL_FK = cODIGO_FILIAL_FK;
            lJ_ETL_ARQUIVO.PROCESSADO = pROCESSADO;
            // A fresh object already has 0 in this field. Passing 0 therefore skips the key
            // setter's body entirely, while passing 42 runs the full notification sequence.
            lJ_ETL_ARQUIVO.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
            lJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM = pREFIXO_ERP_ORIGEM;
            lJ_ETL_ARQUIVO.PRIORIDADE = pRIORIDADE;
            // The returned object is detached; it is saved only after being added to an object
            // context.
            return lJ_ETL_ARQUIVO;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String XML_ARQUIVO {
            get {
                return _XML_ARQUIVO;
            }
            set {
                // Runs before anything is reported, so a Changing hook in another part of this
                // partial class still sees the old field value and can throw to stop the
                // assignment.
                OnXML_ARQUIVOChanging(value);
                // Must come before the store: the change tracker captures the original value here,
                // and a ReportPropertyChanged without a matching Changing call is rejected.
                ReportPropertyChanging("XML_ARQUIVO");
                // With false, SetValidValue throws on null, which matches IsNullable=false in the
                // mapping attribute.
                _XML_ARQUIVO = StructuralObject.SetValidValue(value, false);
                // Marks the property as modified for the next save and raises PropertyChanged for
                // bound listeners.
                ReportPropertyChanged("XML_ARQUIVO");
                OnXML_ARQUIVOChanged();
            }
        }
        /// <summary>
        /// Null until assigned, so an object built with new instead of the factory returns null
        /// here despite the non-nullable mapping.
        /// </summary>
        private global::System.String _XML_ARQUIVO;
        /// <summary>
        /// These hooks have no body in this part. If no other part of the class implements them,
        /// the calls in the setter, arguments included, are not evaluated.
        /// </summary>
        partial void OnXML_ARQUIVOChanging(global::System.String value);
        partial void OnXML_ARQUIVOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_CRIACAO {
            get {
                return _DATA_HORA_CRIACAO;
            }
            set {
                OnDATA_HORA_CRIACAOChanging(value);
                ReportPropertyChanging("DATA_HORA_CRIACAO");
                // DateTime cannot be null, so no null check applies.
                _DATA_HORA_CRIACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_CRIACAO");
                OnDATA_HORA_CRIACAOChanged();
            }
        }
        /// <summary>
        /// An object created with new and never assigned keeps DateTime.MinValue here.
        /// </summary>
        private global::System.DateTime _DATA_HORA_CRIACAO;
        partial void OnDATA_HORA_CRIACAOChanging(global::System.DateTime value);
        partial void OnDATA_HORA_CRIACAOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO_FK {
            get {
                return _ID_ETL_TIPO_FK;
            }
            set {
                OnID_ETL_TIPO_FKChanging(value);
                ReportPropertyChanging("ID_ETL_TIPO_FK");
                // The foreign-key number is stored on its own. This setter does not touch the
                // LJ_LX_ETL_TIPO navigation property below.
                _ID_ETL_TIPO_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_TIPO_FK");
                OnID_ETL_TIPO_FKChanged();
            }
        }
        private global::System.Int16 _ID_ETL_TIPO_FK;
        partial void OnID_ETL_TIPO_FKChanging(global::System.Int16 value);
        partial void OnID_ETL_TIPO_FKChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_FK {
            get {
                return _CODIGO_FILIAL_FK;
            }
            set {
                OnCODIGO_FILIAL_FKChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL_FK");
                // Null is rejected as for XML_ARQUIVO. This string is stored independently of the
                // LOJAS_VAREJO reference below.
                _CODIGO_FILIAL_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL_FK");
                OnCODIGO_FILIAL_FKChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL_FK;
        partial void OnCODIGO_FILIAL_FKChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_FKChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 PROCESSADO {
            get {
                return _PROCESSADO;
            }
            set {
                OnPROCESSADOChanging(value);
                ReportPropertyChanging("PROCESSADO");
                // A 16-bit value with no range check; any short is accepted.
                _PROCESSADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PROCESSADO");
                OnPROCESSADOChanged();
            }
        }
        private global::System.Int16 _PROCESSADO;
        partial void OnPROCESSADOChanging(global::System.Int16 value);
        partial void OnPROCESSADOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_PROXIMO_PROCESSO {
            get {
                return _DATA_HORA_PROXIMO_PROCESSO;
            }
            set {
                OnDATA_HORA_PROXIMO_PROCESSOChanging(value);
                ReportPropertyChanging("DATA_HORA_PROXIMO_PROCESSO");
                // The nullable overload lets null through, so this column can be cleared; the
                // factory never sets it.
                _DATA_HORA_PROXIMO_PROCESSO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_PROXIMO_PROCESSO");
                OnDATA_HORA_PROXIMO_PROCESSOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_PROXIMO_PROCESSO;
        partial void OnDATA_HORA_PROXIMO_PROCESSOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_PROXIMO_PROCESSOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ETL_ARQUIVO {
            get {
                return _ID_ETL_ARQUIVO;
            }
            set {
                // Unlike the other setters, assigning the current value returns at once without
                // any notification. Only a real change to the key reaches the change tracker.
                if (_ID_ETL_ARQUIVO != value) {
                    OnID_ETL_ARQUIVOChanging(value);
                    ReportPropertyChanging("ID_ETL_ARQUIVO");
                    _ID_ETL_ARQUIVO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_ARQUIVO");
                    OnID_ETL_ARQUIVOChanged();
                }
            }
        }
        /// <summary>
        /// Together with the entity set, this value forms the EntityKey that the context uses to
        /// match tracked objects to rows.
        /// </summary>
        private global::System.Int32 _ID_ETL_ARQUIVO;
        partial void OnID_ETL_ARQUIVOChanging(global::System.Int32 value);
        partial void OnID_ETL_ARQUIVOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VERSAO {
            get {
                return _VERSAO;
            }
            set {
                OnVERSAOChanging(value);
                ReportPropertyChanging("VERSAO");
                // Passing true allows null, in line with IsNullable=true. VERSAO is the only
                // string property in this class that may be null.
                _VERSAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VERSAO");
                OnVERSAOChanged();
            }
        }
        private global::System.String _VERSAO;
        partial void OnVERSAOChanging(global::System.String value);
        partial void OnVERSAOChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PREFIXO_ERP_ORIGEM {
            get {
                return _PREFIXO_ERP_ORIGEM;
            }
            set {
                OnPREFIXO_ERP_ORIGEMChanging(value);
                ReportPropertyChanging("PREFIXO_ERP_ORIGEM");
                // Null throws as for the other required strings; the factory takes this one as an
                // argument.
                _PREFIXO_ERP_ORIGEM = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PREFIXO_ERP_ORIGEM");
                OnPREFIXO_ERP_ORIGEMChanged();
            }
        }
        private global::System.String _PREFIXO_ERP_ORIGEM;
        partial void OnPREFIXO_ERP_ORIGEMChanging(global::System.String value);
        partial void OnPREFIXO_ERP_ORIGEMChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_MSG_ENSEMBLE {
            get {
                return _ID_MSG_ENSEMBLE;
            }
            set {
                OnID_MSG_ENSEMBLEChanging(value);
                ReportPropertyChanging("ID_MSG_ENSEMBLE");
                // A nullable int with no validation; null and any Int32 value are both stored as
                // given.
                _ID_MSG_ENSEMBLE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_MSG_ENSEMBLE");
                OnID_MSG_ENSEMBLEChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_MSG_ENSEMBLE;
        partial void OnID_MSG_ENSEMBLEChanging(Nullable<global::System.Int32> value);
        partial void OnID_MSG_ENSEMBLEChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PRIORIDADE {
            get {
                return _PRIORIDADE;
            }
            set {
                OnPRIORIDADEChanging(value);
                ReportPropertyChanging("PRIORIDADE");
                // Both bool values are valid, and an object that was never assigned holds false.
                _PRIORIDADE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRIORIDADE");
                OnPRIORIDADEChanged();
            }
        }
        private global::System.Boolean _PRIORIDADE;
        partial void OnPRIORIDADEChanging(global::System.Boolean value);
        partial void OnPRIORIDADEChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_INICIO {
            get {
                return _DATA_HORA_INICIO;
            }
            set {
                OnDATA_HORA_INICIOChanging(value);
                ReportPropertyChanging("DATA_HORA_INICIO");
                // Like DATA_HORA_PROXIMO_PROCESSO, this may be null and is never set by the
                // factory.
                _DATA_HORA_INICIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_INICIO");
                OnDATA_HORA_INICIOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_INICIO;
        partial void OnDATA_HORA_INICIOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_INICIOChanged();
    
        #endregion
    
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_PROCESSO")]
        public EntityCollection<LJ_ETL_PROCESSO> LJ_ETL_PROCESSO_LISTA {
            // XML and SOAP serialization skip this property, but DataContract serialization
            // includes it. Each read fetches the LJ_ETL_PROCESSO end of XFK2590_LJ_ETL_PROCESSO
            // from the RelationshipManager.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_PROCESSO>("PriviNia9502EDM.XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_PROCESSO");
            }
            set {
                // Assigning null is silently ignored. A non-null collection is adopted through
                // InitializeRelatedCollection, which lets DataContract deserialization hand back a
                // filled list.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_PROCESSO>("PriviNia9502EDM.XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_PROCESSO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2577_LJ_ETL_ARQUIVO", "LJ_LX_ETL_TIPO")]
        public LJ_LX_ETL_TIPO LJ_LX_ETL_TIPO {
            // Returns the Value of the related EntityReference, which is null when no
            // LJ_LX_ETL_TIPO is attached or it has not been loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9502EDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_LX_ETL_TIPO").Value;
            }
            // Unlike the collection setter, null is passed through here and clears the
            // relationship.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9502EDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_LX_ETL_TIPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPOReference {
            // Exposes the EntityReference itself for callers that need its Load method or its
            // EntityKey rather than the related object. Browsable(false) hides it from designer
            // property grids.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9502EDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_LX_ETL_TIPO");
            }
            set {
                // Assigning null does nothing; only a non-null reference replaces the one the
                // RelationshipManager holds.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9502EDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_LX_ETL_TIPO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2592_LJ_ETL_ARQUIVO", "LOJAS_VAREJO")]
        public LOJAS_VAREJO LOJAS_VAREJO {
            get {
                // Same pattern as LJ_LX_ETL_TIPO but on relationship XFK2592_LJ_ETL_ARQUIVO; null
                // when no LOJAS_VAREJO is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK2592_LJ_ETL_ARQUIVO", "LOJAS_VAREJO").Value;
            }
            // Null clears the link to the LOJAS_VAREJO entity; CODIGO_FILIAL_FK is not changed by
            // this setter.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK2592_LJ_ETL_ARQUIVO", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference {
            get {
                // Gives access to the underlying EntityReference for loading or for reading its
                // key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK2592_LJ_ETL_ARQUIVO", "LOJAS_VAREJO");
            }
            set {
                // Null assignments are ignored, as in the other Reference setters.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK2592_LJ_ETL_ARQUIVO", "LOJAS_VAREJO", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
