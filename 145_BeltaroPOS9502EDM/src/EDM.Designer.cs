using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.POS9502.EDM
{
    [EdmEntityType(NamespaceName="PriviNia9502EDM", Name="LOJA_PEDIDO_ENTRADA")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class LOJA_PEDIDO_ENTRADA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_PEDIDO_ENTRADA object.
        /// </summary>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        public static LOJA_PEDIDO_ENTRADA CreateLOJA_PEDIDO_ENTRADA(global::System.String pRODUTO, global::System.String rOMANEIO_PRODUTO, global::System.String cOR_PRODUTO, global::System.Int32 iTEM, global::System.String cODIGO_FILIAL_ORIGEM, global::System.String fILIAL, global::System.Int32 pEDIDO)
        {
            LOJA_PEDIDO_ENTRADA loja_PEDIDO_ENTRADA = new LOJA_PEDIDO_ENTRADA();
            loja_PEDIDO_ENTRADA.PRODUTO = pRODUTO;
            loja_PEDIDO_ENTRADA.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            loja_PEDIDO_ENTRADA.COR_PRODUTO = cOR_PRODUTO;
            loja_PEDIDO_ENTRADA.ITEM = iTEM;
            loja_PEDIDO_ENTRADA.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            loja_PEDIDO_ENTRADA.FILIAL = fILIAL;
            loja_PEDIDO_ENTRADA.PEDIDO = pEDIDO;
            return loja_PEDIDO_ENTRADA;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK13742_LOJA_PEDIDO_ENTRADA", "LOJA_PEDIDO_PRODUTO")]
        public LOJA_PEDIDO_PRODUTO LOJA_PEDIDO_PRODUTO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13742_LOJA_PEDIDO_ENTRADA", "LOJA_PEDIDO_PRODUTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13742_LOJA_PEDIDO_ENTRADA", "LOJA_PEDIDO_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_PEDIDO_PRODUTO> LOJA_PEDIDO_PRODUTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13742_LOJA_PEDIDO_ENTRADA", "LOJA_PEDIDO_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_PEDIDO_PRODUTO>("PriviNia9502EDM.XFK13742_LOJA_PEDIDO_ENTRADA", "LOJA_PEDIDO_PRODUTO", value);
                }
            }
        }

        #endregion
    }
    
    [EdmEntityType(NamespaceName="PriviNia9502EDM", Name="LOJA_PEDIDO_ENTREGA")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class LOJA_PEDIDO_ENTREGA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_PEDIDO_ENTREGA object.
        /// </summary>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="sEQ_ENTREGA">Initial value of the SEQ_ENTREGA property.</param>
        public static LOJA_PEDIDO_ENTREGA CreateLOJA_PEDIDO_ENTREGA(global::System.String cODIGO_FILIAL_ORIGEM, global::System.Int32 pEDIDO, global::System.Byte sEQ_ENTREGA)
        {
            LOJA_PEDIDO_ENTREGA loja_PEDIDO_ENTREGA = new LOJA_PEDIDO_ENTREGA();
            loja_PEDIDO_ENTREGA.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            loja_PEDIDO_ENTREGA.PEDIDO = pEDIDO;
            loja_PEDIDO_ENTREGA.SEQ_ENTREGA = sEQ_ENTREGA;
            return loja_PEDIDO_ENTREGA;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Byte SEQ_ENTREGA
        {
            get
            {
                return _SEQ_ENTREGA;
            }
            set
            {
                if (_SEQ_ENTREGA != value)
                {
                    OnSEQ_ENTREGAChanging(value);
                    ReportPropertyChanging("SEQ_ENTREGA");
                    _SEQ_ENTREGA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SEQ_ENTREGA");
                    OnSEQ_ENTREGAChanged();
                }
            }
        }
        private global::System.Byte _SEQ_ENTREGA;
        partial void OnSEQ_ENTREGAChanging(global::System.Byte value);
        partial void OnSEQ_ENTREGAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ITEM_ENDERECO
        {
            get
            {
                return _ITEM_ENDERECO;
            }
            set
            {
                OnITEM_ENDERECOChanging(value);
                ReportPropertyChanging("ITEM_ENDERECO");
                _ITEM_ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ITEM_ENDERECO");
                OnITEM_ENDERECOChanged();
            }
        }
        private global::System.String _ITEM_ENDERECO;
        partial void OnITEM_ENDERECOChanging(global::System.String value);
        partial void OnITEM_ENDERECOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String DADOS_RESERVA
        {
            get
            {
                return _DADOS_RESERVA;
            }
            set
            {
                OnDADOS_RESERVAChanging(value);
                ReportPropertyChanging("DADOS_RESERVA");
                _DADOS_RESERVA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DADOS_RESERVA");
                OnDADOS_RESERVAChanged();
            }
        }
        private global::System.String _DADOS_RESERVA;
        partial void OnDADOS_RESERVAChanging(global::System.String value);
        partial void OnDADOS_RESERVAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String DADOS_CONSULTA
        {
            get
            {
                return _DADOS_CONSULTA;
            }
            set
            {
                OnDADOS_CONSULTAChanging(value);
                ReportPropertyChanging("DADOS_CONSULTA");
                _DADOS_CONSULTA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DADOS_CONSULTA");
                OnDADOS_CONSULTAChanged();
            }
        }
        private global::System.String _DADOS_CONSULTA;
        partial void OnDADOS_CONSULTAChanging(global::System.String value);
        partial void OnDADOS_CONSULTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String OPCAO_ENTREGA
        {
            get
            {
                return _OPCAO_ENTREGA;
            }
            set
            {
                OnOPCAO_ENTREGAChanging(value);
                ReportPropertyChanging("OPCAO_ENTREGA");
                _OPCAO_ENTREGA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OPCAO_ENTREGA");
                OnOPCAO_ENTREGAChanged();
            }
        }
        private global::System.String _OPCAO_ENTREGA;
        partial void OnOPCAO_ENTREGAChanging(global::System.String value);
        partial void OnOPCAO_ENTREGAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ID_PEDIDO_ORIGEM
        {
            get
            {
                return _ID_PEDIDO_ORIGEM;
            }
            set
            {
                OnID_PEDIDO_ORIGEMChanging(value);
                ReportPropertyChanging("ID_PEDIDO_ORIGEM");
                _ID_PEDIDO_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_PEDIDO_ORIGEM");
                OnID_PEDIDO_ORIGEMChanged();
            }
        }
        private global::System.String _ID_PEDIDO_ORIGEM;
        partial void OnID_PEDIDO_ORIGEMChanging(global::System.String value);
        partial void OnID_PEDIDO_ORIGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> FRETE
        {
            get
            {
                return _FRETE;
            }
            set
            {
                OnFRETEChanging(value);
                ReportPropertyChanging("FRETE");
                _FRETE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FRETE");
                OnFRETEChanged();
            }
        }
        private Nullable<global::System.Decimal> _FRETE;
        partial void OnFRETEChanging(Nullable<global::System.Decimal> value);
        partial void OnFRETEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                OnVALOR_TOTALChanging(value);
                ReportPropertyChanging("VALOR_TOTAL");
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
                OnVALOR_TOTALChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TOTAL;
        partial void OnVALOR_TOTALChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_TOTALChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK13947_LOJA_PEDIDO_ENTREGA", "LOJA_PEDIDO")]
        public LOJA_PEDIDO LOJA_PEDIDO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_ENTREGA", "LOJA_PEDIDO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_ENTREGA", "LOJA_PEDIDO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_PEDIDO> LOJA_PEDIDOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_ENTREGA", "LOJA_PEDIDO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_ENTREGA", "LOJA_PEDIDO", value);
                }
            }
        }

        #endregion
    }

}
