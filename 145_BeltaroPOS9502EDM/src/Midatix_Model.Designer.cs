[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
#region EDM Relationship Metadata
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("PriviNia9502EDM", "XFK13743_LOJA_PEDIDO_SAIDA", "LOJA_PEDIDO_PRODUTO", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_PRODUTO), "LOJA_PEDIDO_SAIDA", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_SAIDA), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("PriviNia9502EDM", "XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_PRODUTO", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_PRODUTO), "LOJA_PEDIDO_VENDA", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_VENDA), true)]

#endregion

namespace Beltaro.POS9502.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_PEDIDO_SAIDA")]
    public partial class LOJA_PEDIDO_SAIDA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_PEDIDO_SAIDA object.
        /// </summary>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        public static LOJA_PEDIDO_SAIDA CreateLOJA_PEDIDO_SAIDA(global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.String rOMANEIO_PRODUTO, global::System.Int32 iTEM, global::System.Int32 pEDIDO, global::System.String fILIAL, global::System.String cODIGO_FILIAL_ORIGEM)
        {
            LOJA_PEDIDO_SAIDA lOJA_PEDIDO_SAIDA = new LOJA_PEDIDO_SAIDA();
            lOJA_PEDIDO_SAIDA.PRODUTO = pRODUTO;
            lOJA_PEDIDO_SAIDA.COR_PRODUTO = cOR_PRODUTO;
            lOJA_PEDIDO_SAIDA.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            lOJA_PEDIDO_SAIDA.ITEM = iTEM;
            lOJA_PEDIDO_SAIDA.PEDIDO = pEDIDO;
            lOJA_PEDIDO_SAIDA.FILIAL = fILIAL;
            lOJA_PEDIDO_SAIDA.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            return lOJA_PEDIDO_SAIDA;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                if (_COR_PRODUTO != value)
                {
                    OnCOR_PRODUTOChanging(value);
                    ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        private global::System.String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ROMANEIO_PRODUTO
        {
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                if (_ROMANEIO_PRODUTO != value)
                {
                    OnROMANEIO_PRODUTOChanging(value);
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                    OnROMANEIO_PRODUTOChanged();
                }
            }
        }
        private global::System.String _ROMANEIO_PRODUTO;
        partial void OnROMANEIO_PRODUTOChanging(global::System.String value);
        partial void OnROMANEIO_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                if (_ITEM != value)
                {
                    OnITEMChanging(value);
                    ReportPropertyChanging("ITEM");
                    _ITEM = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ITEM");
                    OnITEMChanged();
                }
            }
        }
        private global::System.Int32 _ITEM;
        partial void OnITEMChanging(global::System.Int32 value);
        partial void OnITEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                if (_PEDIDO != value)
                {
                    OnPEDIDOChanging(value);
                    ReportPropertyChanging("PEDIDO");
                    _PEDIDO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PEDIDO");
                    OnPEDIDOChanged();
                }
            }
        }
        private global::System.Int32 _PEDIDO;
        partial void OnPEDIDOChanging(global::System.Int32 value);
        partial void OnPEDIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_ORIGEM
        {
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    OnCODIGO_FILIAL_ORIGEMChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    _CODIGO_FILIAL_ORIGEM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL_ORIGEM");
                    OnCODIGO_FILIAL_ORIGEMChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL_ORIGEM;
        partial void OnCODIGO_FILIAL_ORIGEMChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_ORIGEMChanged();

        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13743_LOJA_PEDIDO_SAIDA", "LOJA_PEDIDO_PRODUTO")]
        public LOJA_PEDIDO_PRODUTO LOJA_PEDIDO_PRODUTO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13743_LOJA_PEDIDO_SAIDA", "LOJA_PEDIDO_PRODUTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13743_LOJA_PEDIDO_SAIDA", "LOJA_PEDIDO_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_PEDIDO_PRODUTO> LOJA_PEDIDO_PRODUTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13743_LOJA_PEDIDO_SAIDA", "LOJA_PEDIDO_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13743_LOJA_PEDIDO_SAIDA", "LOJA_PEDIDO_PRODUTO", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_PEDIDO_VENDA")]
    public partial class LOJA_PEDIDO_VENDA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_PEDIDO_VENDA object.
        /// </summary>
        /// <param name="iTEM_VENDA">Initial value of the ITEM_VENDA property.</param>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        public static LOJA_PEDIDO_VENDA CreateLOJA_PEDIDO_VENDA(global::System.String iTEM_VENDA, global::System.String cODIGO_FILIAL_ORIGEM, global::System.DateTime dATA_VENDA, global::System.String tICKET, global::System.Int32 pEDIDO, global::System.Int32 iTEM, global::System.String cODIGO_FILIAL)
        {
            LOJA_PEDIDO_VENDA lOJA_PEDIDO_VENDA = new LOJA_PEDIDO_VENDA();
            lOJA_PEDIDO_VENDA.ITEM_VENDA = iTEM_VENDA;
            lOJA_PEDIDO_VENDA.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            lOJA_PEDIDO_VENDA.DATA_VENDA = dATA_VENDA;
            lOJA_PEDIDO_VENDA.TICKET = tICKET;
            lOJA_PEDIDO_VENDA.PEDIDO = pEDIDO;
            lOJA_PEDIDO_VENDA.ITEM = iTEM;
            lOJA_PEDIDO_VENDA.CODIGO_FILIAL = cODIGO_FILIAL;
            return lOJA_PEDIDO_VENDA;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ITEM_VENDA
        {
            get
            {
                return _ITEM_VENDA;
            }
            set
            {
                if (_ITEM_VENDA != value)
                {
                    OnITEM_VENDAChanging(value);
                    ReportPropertyChanging("ITEM_VENDA");
                    _ITEM_VENDA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ITEM_VENDA");
                    OnITEM_VENDAChanged();
                }
            }
        }
        private global::System.String _ITEM_VENDA;
        partial void OnITEM_VENDAChanging(global::System.String value);
        partial void OnITEM_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_ORIGEM
        {
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    OnCODIGO_FILIAL_ORIGEMChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    _CODIGO_FILIAL_ORIGEM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL_ORIGEM");
                    OnCODIGO_FILIAL_ORIGEMChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL_ORIGEM;
        partial void OnCODIGO_FILIAL_ORIGEMChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_ORIGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                if (_DATA_VENDA != value)
                {
                    OnDATA_VENDAChanging(value);
                    ReportPropertyChanging("DATA_VENDA");
                    _DATA_VENDA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                if (_TICKET != value)
                {
                    OnTICKETChanging(value);
                    ReportPropertyChanging("TICKET");
                    _TICKET = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET");
                    OnTICKETChanged();
                }
            }
        }
        private global::System.String _TICKET;
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                if (_PEDIDO != value)
                {
                    OnPEDIDOChanging(value);
                    ReportPropertyChanging("PEDIDO");
                    _PEDIDO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PEDIDO");
                    OnPEDIDOChanged();
                }
            }
        }
        private global::System.Int32 _PEDIDO;
        partial void OnPEDIDOChanging(global::System.Int32 value);
        partial void OnPEDIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                if (_ITEM != value)
                {
                    OnITEMChanging(value);
                    ReportPropertyChanging("ITEM");
                    _ITEM = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ITEM");
                    OnITEMChanged();
                }
            }
        }
        private global::System.Int32 _ITEM;
        partial void OnITEMChanging(global::System.Int32 value);
        partial void OnITEMChanged();
    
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
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();

        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_PRODUTO")]
        public LOJA_PEDIDO_PRODUTO LOJA_PEDIDO_PRODUTO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_PRODUTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_PEDIDO_PRODUTO> LOJA_PEDIDO_PRODUTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_PRODUTO", value);
                }
            }
        }
    }

    #endregion
    
}
