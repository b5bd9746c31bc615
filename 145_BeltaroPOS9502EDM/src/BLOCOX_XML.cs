/*
 * Maps rows of an XML-content table onto an Entity Framework entity keyed by ID_XML together with
 * CODIGO_FILIAL, with the file text held in XML_ARQUIVO. The scalar setters use the same hook,
 * notify, validate and notify pipeline as the other entities, and only the key setters skip
 * unchanged values. A row can point to one BLOCOX_CONTROLE_GERA_XML through the XFK10001_ID_BLOCOX
 * association. That link is exposed twice: once as the related object, and once as the
 * EntityReference that manages it.
 */
namespace Beltaro.POS9502.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="BLOCOX_XML")]
    [DataContractAttribute(IsReference=true)]
    public partial class BLOCOX_XML : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BLOCOX_XML object.
        /// </summary>
        /// <param name="iD_XML">Initial value of the ID_XML property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        public static BLOCOX_XML CreateBLOCOX_XML(int iD_XML, global::System.String cODIGO_FILIAL)
        {
            // Only the two key members are set. ID_BLOCOX, XML_ARQUIVO, the transfer date and the
            // parent reference all start as null.
            BLOCOX_XML bLOCOX_XML = new BLOCOX_XML();
            bLOCOX_XML.ID_XML = iD_XML;
            bLOCOX_XML.CODIGO_FILIAL = cODIGO_FILIAL;
            return bLOCOX_XML;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_XML
        {
            get
            {
                return _ID_XML;
            }
            set
            {
                // The equality guard keeps a same-value assignment from notifying the change
                // tracker, which would otherwise reject a change to a key member of a tracked
                // entity.
                if (_ID_XML != value)
                {
                    OnID_XMLChanging(value);
                    ReportPropertyChanging("ID_XML");
                    _ID_XML = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_XML");
                    OnID_XMLChanged();
                }
            }
        }
        private int _ID_XML;
        partial void OnID_XMLChanging(int value);
        partial void OnID_XMLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_BLOCOX
        {
            get
            {
                return _ID_BLOCOX;
            }
            set
            {
                // ID_BLOCOX is a plain nullable scalar. This setter does not read or change the
                // BLOCOX_CONTROLE_GERA_XML reference, so the two can be set independently.
                OnID_BLOCOXChanging(value);
                ReportPropertyChanging("ID_BLOCOX");
                _ID_BLOCOX = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_BLOCOX");
                OnID_BLOCOXChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_BLOCOX;
        partial void OnID_BLOCOXChanging(Nullable<global::System.Int32> value);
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
                // Strings are compared by value, so reassigning an equal branch code raises
                // nothing.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // The false argument makes a null branch code throw, because it is part of the
                    // key.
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
        public global::System.String XML_ARQUIVO
        {
            get
            {
                return _XML_ARQUIVO;
            }
            set
            {
                // The XML content is nullable text. Every assignment, even of the same text, goes
                // through both hooks and both notifications.
                OnXML_ARQUIVOChanging(value);
                ReportPropertyChanging("XML_ARQUIVO");
                _XML_ARQUIVO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("XML_ARQUIVO");
                OnXML_ARQUIVOChanged();
            }
        }
        private global::System.String _XML_ARQUIVO;
        partial void OnXML_ARQUIVOChanging(global::System.String value);
        partial void OnXML_ARQUIVOChanged();
    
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
                // Null leaves the transfer date unset. SetValidValue returns the value unchanged.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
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
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK10001_ID_BLOCOX", "BLOCOX_CONTROLE_GERA_XML")]
        public BLOCOX_CONTROLE_GERA_XML BLOCOX_CONTROLE_GERA_XML
        {
            get
            {
                // The getter returns Value from the EntityReference. The result is null when no
                // parent is linked or the parent has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BLOCOX_CONTROLE_GERA_XML>("PriviNia9502EDM.XFK10001_ID_BLOCOX", "BLOCOX_CONTROLE_GERA_XML").Value;
            }
            // Setting a parent also adds this row to that parent's BLOCOX_XML collection. Setting
            // null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BLOCOX_CONTROLE_GERA_XML>("PriviNia9502EDM.XFK10001_ID_BLOCOX", "BLOCOX_CONTROLE_GERA_XML").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BLOCOX_CONTROLE_GERA_XML> BLOCOX_CONTROLE_GERA_XMLReference
        {
            get
            {
                // Returns the reference object itself rather than its value. Callers can use it to
                // load the parent or check whether the parent is loaded. Browsable false hides it
                // from property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BLOCOX_CONTROLE_GERA_XML>("PriviNia9502EDM.XFK10001_ID_BLOCOX", "BLOCOX_CONTROLE_GERA_XML");
            }
            set
            {
                // Assigning null is ignored. A non-null reference is attached through
                // InitializeRelatedReference, as when a deserialized graph is restored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BLOCOX_CONTROLE_GERA_XML>("PriviNia9502EDM.XFK10001_ID_BLOCOX", "BLOCOX_CONTROLE_GERA_XML", value);
                }
            }
        }

        #endregion
    }
}
