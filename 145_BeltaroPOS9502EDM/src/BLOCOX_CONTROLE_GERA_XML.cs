/*
 * Maps rows of a control table for generated XML files onto an Entity Framework entity keyed by
 * ID_BLOCOX together with CODIGO_FILIAL. The scalar setters share one pipeline: a partial Changing
 * hook, then ReportPropertyChanging, SetValidValue, ReportPropertyChanged, and finally the Changed
 * hook. The key setters skip all of this when the value is unchanged. The row also holds a month
 * date, counters, a status code, and a return code, message and receipt. Through the
 * XFK10001_ID_BLOCOX association it owns a collection of BLOCOX_XML rows, which the relationship
 * manager keeps in step with each child's reference back to this object.
 */
namespace Beltaro.POS9502.EDM
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="BLOCOX_CONTROLE_GERA_XML")]
    public partial class BLOCOX_CONTROLE_GERA_XML : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BLOCOX_CONTROLE_GERA_XML object.
        /// </summary>
        /// <param name="iD_BLOCOX">Initial value of the ID_BLOCOX property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="dATA_MES">Initial value of the DATA_MES property.</param>
        public static BLOCOX_CONTROLE_GERA_XML CreateBLOCOX_CONTROLE_GERA_XML(int iD_BLOCOX, global::System.String cODIGO_FILIAL, global::System.DateTime dATA_MES)
        {
            // Only the two key members and DATA_MES are set. Every nullable member, and the
            // related collection, starts empty or null.
            BLOCOX_CONTROLE_GERA_XML bLOCOX_CONTROLE_GERA_XML = new BLOCOX_CONTROLE_GERA_XML();
            bLOCOX_CONTROLE_GERA_XML.ID_BLOCOX = iD_BLOCOX;
            bLOCOX_CONTROLE_GERA_XML.CODIGO_FILIAL = cODIGO_FILIAL;
            bLOCOX_CONTROLE_GERA_XML.DATA_MES = dATA_MES;
            return bLOCOX_CONTROLE_GERA_XML;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_BLOCOX
        {
            get
            {
                return _ID_BLOCOX;
            }
            set
            {
                // The guard means only a real change to a key member reaches the change tracker.
                // Writing the same ID_BLOCOX again does nothing.
                if (_ID_BLOCOX != value)
                {
                    // The hook runs first so a throwing implementation can veto the change before
                    // the tracker or the field is touched.
                    OnID_BLOCOXChanging(value);
                    // The tracker must be told before the write so it can keep the original value
                    // for change detection.
                    ReportPropertyChanging("ID_BLOCOX");
                    _ID_BLOCOX = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_BLOCOX");
                    OnID_BLOCOXChanged();
                }
            }
        }
        private int _ID_BLOCOX;
        partial void OnID_BLOCOXChanging(int value);
        partial void OnID_BLOCOXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // String comparison is by value. A new string with identical characters is ignored
                // here.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // The false argument makes SetValidValue throw on null, because the branch
                    // code is part of the key and not nullable.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_ARQUIVO
        {
            get
            {
                return _TIPO_ARQUIVO;
            }
            set
            {
                // No equality guard applies here. Assigning the same file type again still runs
                // both hooks and both notifications.
                OnTIPO_ARQUIVOChanging(value);
                ReportPropertyChanging("TIPO_ARQUIVO");
                // The true argument allows null, so the file type can be left unset.
                _TIPO_ARQUIVO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_ARQUIVO");
                OnTIPO_ARQUIVOChanged();
            }
        }
        private global::System.String _TIPO_ARQUIVO;
        partial void OnTIPO_ARQUIVOChanging(global::System.String value);
        partial void OnTIPO_ARQUIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ID_EQUIPAMENTO
        {
            get
            {
                return _ID_EQUIPAMENTO;
            }
            set
            {
                OnID_EQUIPAMENTOChanging(value);
                ReportPropertyChanging("ID_EQUIPAMENTO");
                // The equipment identifier is free text, and null is accepted.
                _ID_EQUIPAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_EQUIPAMENTO");
                OnID_EQUIPAMENTOChanged();
            }
        }
        private global::System.String _ID_EQUIPAMENTO;
        partial void OnID_EQUIPAMENTOChanging(global::System.String value);
        partial void OnID_EQUIPAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> CRO
        {
            get
            {
                return _CRO;
            }
            set
            {
                // Int16 limits the counter to the range from -32768 to 32767. A value outside that
                // range cannot reach this setter without the caller converting it first.
                OnCROChanging(value);
                ReportPropertyChanging("CRO");
                // For a Nullable value type, SetValidValue just returns the value, so null is
                // stored as is.
                _CRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CRO");
                OnCROChanged();
            }
        }
        private Nullable<global::System.Int16> _CRO;
        partial void OnCROChanging(Nullable<global::System.Int16> value);
        partial void OnCROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> CRZ
        {
            get
            {
                return _CRZ;
            }
            set
            {
                // This counter follows the same Int16 range and null handling as CRO.
                OnCRZChanging(value);
                ReportPropertyChanging("CRZ");
                _CRZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CRZ");
                OnCRZChanged();
            }
        }
        private Nullable<global::System.Int16> _CRZ;
        partial void OnCRZChanging(Nullable<global::System.Int16> value);
        partial void OnCRZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_MES
        {
            get
            {
                return _DATA_MES;
            }
            set
            {
                // DATA_MES is required but not part of the key, so it has no equality guard. A row
                // built without the factory keeps default(DateTime) until this setter is called.
                OnDATA_MESChanging(value);
                ReportPropertyChanging("DATA_MES");
                _DATA_MES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_MES");
                OnDATA_MESChanged();
            }
        }
        private global::System.DateTime _DATA_MES;
        partial void OnDATA_MESChanging(global::System.DateTime value);
        partial void OnDATA_MESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SITUACAO
        {
            get
            {
                return _SITUACAO;
            }
            set
            {
                // The status is an unconstrained nullable Int32. This setter checks neither its
                // range nor its meaning.
                OnSITUACAOChanging(value);
                ReportPropertyChanging("SITUACAO");
                _SITUACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SITUACAO");
                OnSITUACAOChanged();
            }
        }
        private Nullable<global::System.Int32> _SITUACAO;
        partial void OnSITUACAOChanging(Nullable<global::System.Int32> value);
        partial void OnSITUACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> COD_RET_SEFAZ
        {
            get
            {
                return _COD_RET_SEFAZ;
            }
            set
            {
                // The return code is stored exactly as given, and null clears it.
                OnCOD_RET_SEFAZChanging(value);
                ReportPropertyChanging("COD_RET_SEFAZ");
                _COD_RET_SEFAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_RET_SEFAZ");
                OnCOD_RET_SEFAZChanged();
            }
        }
        private Nullable<global::System.Int32> _COD_RET_SEFAZ;
        partial void OnCOD_RET_SEFAZChanging(Nullable<global::System.Int32> value);
        partial void OnCOD_RET_SEFAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MSG_RET_SEFAZ
        {
            get
            {
                return _MSG_RET_SEFAZ;
            }
            set
            {
                OnMSG_RET_SEFAZChanging(value);
                ReportPropertyChanging("MSG_RET_SEFAZ");
                // The message is nullable text and is stored without any length check.
                _MSG_RET_SEFAZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_RET_SEFAZ");
                OnMSG_RET_SEFAZChanged();
            }
        }
        private global::System.String _MSG_RET_SEFAZ;
        partial void OnMSG_RET_SEFAZChanging(global::System.String value);
        partial void OnMSG_RET_SEFAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RECIBO
        {
            get
            {
                return _RECIBO;
            }
            set
            {
                OnRECIBOChanging(value);
                ReportPropertyChanging("RECIBO");
                // The receipt is nullable text. Setting it to null clears any receipt already
                // stored.
                _RECIBO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RECIBO");
                OnRECIBOChanged();
            }
        }
        private global::System.String _RECIBO;
        partial void OnRECIBOChanging(global::System.String value);
        partial void OnRECIBOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The transfer date may be null. Like the other non-key members, it is reported on
                // every assignment.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK10001_ID_BLOCOX", "BLOCOX_XML")]
        public EntityCollection<BLOCOX_XML> BLOCOX_XML
        {
            get
            {
                // The getter asks the relationship manager for this end of the XFK10001_ID_BLOCOX
                // association instead of reading a field. Adding a BLOCOX_XML to the returned
                // collection also points that child's BLOCOX_CONTROLE_GERA_XML reference at this
                // object. XmlIgnore and SoapIgnore keep XML and SOAP serializers from walking into
                // the children, while IsReference on the class lets DataContract serialization
                // handle the parent-child cycle.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BLOCOX_XML>("PriviNia9502EDM.XFK10001_ID_BLOCOX", "BLOCOX_XML");
            }
            set
            {
                // Assigning null is silently ignored. A non-null collection is handed to
                // InitializeRelatedCollection, which attaches it as this entity's collection for
                // the association, as when a deserialized graph is rebuilt.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BLOCOX_XML>("PriviNia9502EDM.XFK10001_ID_BLOCOX", "BLOCOX_XML", value);
                }
            }
        }

        #endregion
    }
}
