using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM
{
    #region Entities
    
    /// <summary>
    /// Não há uma descrição disponível para esta tabela.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_BLOCOX_XML")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_BLOCOX_XML : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LJ_BLOCOX_XML object.
        /// </summary>
        /// <param name="iD_BLOCOX">Initial value of the ID_BLOCOX property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        public static LJ_BLOCOX_XML CreateLJ_BLOCOX_XML(global::System.Int32 iD_BLOCOX, global::System.String cODIGO_FILIAL)
        {
            LJ_BLOCOX_XML lJ_BLOCOX_XML = new LJ_BLOCOX_XML();
            lJ_BLOCOX_XML.ID_BLOCOX = iD_BLOCOX;
            lJ_BLOCOX_XML.CODIGO_FILIAL = cODIGO_FILIAL;
            return lJ_BLOCOX_XML;
        }
        #endregion

        #region Primitive Properties

        private global::System.Int32 _ID_BLOCOX;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BLOCOX
        {
            get
            {
                return _ID_BLOCOX;
            }
            set
            {
                if (_ID_BLOCOX != value)
                {
                    OnID_BLOCOXChanging(value);
                    ReportPropertyChanging("ID_BLOCOX");
                    _ID_BLOCOX = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_BLOCOX");
                    OnID_BLOCOXChanged();
                }
            }
        }
        partial void OnID_BLOCOXChanging(global::System.Int32 value);
        partial void OnID_BLOCOXChanged();

        #endregion

        #region Primitive Properties

        private global::System.String _CODIGO_FILIAL;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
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
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();

        #endregion

        #region Primitive Properties

        private global::System.String _XML_ARQUIVO;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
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
                OnXML_ARQUIVOChanging(value);
                ReportPropertyChanging("XML_ARQUIVO");
                _XML_ARQUIVO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("XML_ARQUIVO");
                OnXML_ARQUIVOChanged();
            }
        }
        partial void OnXML_ARQUIVOChanging(global::System.String value);
        partial void OnXML_ARQUIVOChanged();

        #endregion

        #region Primitive Properties

        private global::System.String _XML_RECIBO;
        /// <summary>
        /// Não há uma descrição disponível para esta coluna.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String XML_RECIBO
        {
            get
            {
                return _XML_RECIBO;
            }
            set
            {
                OnXML_RECIBOChanging(value);
                ReportPropertyChanging("XML_RECIBO");
                _XML_RECIBO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("XML_RECIBO");
                OnXML_RECIBOChanged();
            }
        }
        partial void OnXML_RECIBOChanging(global::System.String value);
        partial void OnXML_RECIBOChanged();

        #endregion

        #region Primitive Properties

        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Não há uma descrição disponível para esta tabela.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK10001_LJ_BLOCOX_XML", "LJ_BLOCOX_CONTROLE_GERA_XML")]
        public LJ_BLOCOX_CONTROLE_GERA_XML LJ_BLOCOX_CONTROLE_GERA_XML
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_BLOCOX_CONTROLE_GERA_XML>("PriviNia9502EDM.XFK10001_LJ_BLOCOX_XML", "LJ_BLOCOX_CONTROLE_GERA_XML").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_BLOCOX_CONTROLE_GERA_XML>("PriviNia9502EDM.XFK10001_LJ_BLOCOX_XML", "LJ_BLOCOX_CONTROLE_GERA_XML").Value = value;
            }
        }
        /// <summary>
        /// Gets or sets the EntityReference for the navigation property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_BLOCOX_CONTROLE_GERA_XML> LJ_BLOCOX_CONTROLE_GERA_XMLReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_BLOCOX_CONTROLE_GERA_XML>("PriviNia9502EDM.XFK10001_LJ_BLOCOX_XML", "LJ_BLOCOX_CONTROLE_GERA_XML");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_BLOCOX_CONTROLE_GERA_XML>("PriviNia9502EDM.XFK10001_LJ_BLOCOX_XML", "LJ_BLOCOX_CONTROLE_GERA_XML", value);
                }
            }
        }

        #endregion
    }
    

    #endregion
    
}
