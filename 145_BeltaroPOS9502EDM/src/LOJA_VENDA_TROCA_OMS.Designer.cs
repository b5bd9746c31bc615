using System;

namespace Beltaro.POS9502.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc is available for this EntityType.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_VENDA_TROCA_OMS")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LOJA_VENDA_TROCA_OMS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_VENDA_TROCA_OMS object.
        /// </summary>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="cHANNELID">Initial value of the CHANNELID property.</param>
        /// <param name="iD_PEDIDO_ORIGEM">Initial value of the ID_PEDIDO_ORIGEM property.</param>
        /// <param name="iD_ENTREGA_ORIGEM">Initial value of the ID_ENTREGA_ORIGEM property.</param>
        /// <param name="sKU">Initial value of the SKU property.</param>
        public static LOJA_VENDA_TROCA_OMS CreateLOJA_VENDA_TROCA_OMS(global::System.String tICKET, global::System.String cODIGO_FILIAL, global::System.String iTEM, global::System.DateTime dATA_VENDA, global::System.String cHANNELID, global::System.String iD_PEDIDO_ORIGEM, global::System.String iD_ENTREGA_ORIGEM, global::System.String sKU)
        {
            LOJA_VENDA_TROCA_OMS lOJA_VENDA_TROCA_OMS = new LOJA_VENDA_TROCA_OMS();
            lOJA_VENDA_TROCA_OMS.TICKET = tICKET;
            lOJA_VENDA_TROCA_OMS.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_VENDA_TROCA_OMS.ITEM = iTEM;
            lOJA_VENDA_TROCA_OMS.DATA_VENDA = dATA_VENDA;
            lOJA_VENDA_TROCA_OMS.CHANNELID = cHANNELID;
            lOJA_VENDA_TROCA_OMS.ID_PEDIDO_ORIGEM = iD_PEDIDO_ORIGEM;
            lOJA_VENDA_TROCA_OMS.ID_ENTREGA_ORIGEM = iD_ENTREGA_ORIGEM;
            lOJA_VENDA_TROCA_OMS.SKU = sKU;
            return lOJA_VENDA_TROCA_OMS;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc is available for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET");
                    OnTICKETChanged();
                }
            }
        }
        private global::System.String _TICKET;
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
        
        /// <summary>
        /// No Metadoc is available for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
        
        /// <summary>
        /// No Metadoc is available for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ITEM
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
                    _ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ITEM");
                    OnITEMChanged();
                }
            }
        }
        private global::System.String _ITEM;
        partial void OnITEMChanging(global::System.String value);
        partial void OnITEMChanged();
        
        /// <summary>
        /// No Metadoc is available for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _DATA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();
        
        /// <summary>
        /// No Metadoc is available for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CHANNELID
        {
            get
            {
                return _CHANNELID;
            }
            set
            {
                OnCHANNELIDChanging(value);
                ReportPropertyChanging("CHANNELID");
                _CHANNELID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CHANNELID");
                OnCHANNELIDChanged();
            }
        }
        private global::System.String _CHANNELID;
        partial void OnCHANNELIDChanging(global::System.String value);
        partial void OnCHANNELIDChanged();
        
        /// <summary>
        /// No Metadoc is available for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _ID_PEDIDO_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ID_PEDIDO_ORIGEM");
                OnID_PEDIDO_ORIGEMChanged();
            }
        }
        private global::System.String _ID_PEDIDO_ORIGEM;
        partial void OnID_PEDIDO_ORIGEMChanging(global::System.String value);
        partial void OnID_PEDIDO_ORIGEMChanged();
        
        /// <summary>
        /// No Metadoc is available for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID_ENTREGA_ORIGEM
        {
            get
            {
                return _ID_ENTREGA_ORIGEM;
            }
            set
            {
                OnID_ENTREGA_ORIGEMChanging(value);
                ReportPropertyChanging("ID_ENTREGA_ORIGEM");
                _ID_ENTREGA_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ID_ENTREGA_ORIGEM");
                OnID_ENTREGA_ORIGEMChanged();
            }
        }
        private global::System.String _ID_ENTREGA_ORIGEM;
        partial void OnID_ENTREGA_ORIGEMChanging(global::System.String value);
        partial void OnID_ENTREGA_ORIGEMChanged();
        
        /// <summary>
        /// No Metadoc is available for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SKU
        {
            get
            {
                return _SKU;
            }
            set
            {
                OnSKUChanging(value);
                ReportPropertyChanging("SKU");
                _SKU = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SKU");
                OnSKUChanged();
            }
        }
        private global::System.String _SKU;
        partial void OnSKUChanging(global::System.String value);
        partial void OnSKUChanged();
        
        /// <summary>
        /// No Metadoc is available for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_DEVOLVIDA
        {
            get
            {
                return _QTDE_DEVOLVIDA;
            }
            set
            {
                OnQTDE_DEVOLVIDAChanging(value);
                ReportPropertyChanging("QTDE_DEVOLVIDA");
                _QTDE_DEVOLVIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_DEVOLVIDA");
                OnQTDE_DEVOLVIDAChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_DEVOLVIDA;
        partial void OnQTDE_DEVOLVIDAChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_DEVOLVIDAChanged();
        
        /// <summary>
        /// No Metadoc is available for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_AVARIA
        {
            get
            {
                return _QTDE_AVARIA;
            }
            set
            {
                OnQTDE_AVARIAChanging(value);
                ReportPropertyChanging("QTDE_AVARIA");
                _QTDE_AVARIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_AVARIA");
                OnQTDE_AVARIAChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_AVARIA;
        partial void OnQTDE_AVARIAChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_AVARIAChanged();
        
        /// <summary>
        /// No Metadoc is available for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_RECUSADA
        {
            get
            {
                return _QTDE_RECUSADA;
            }
            set
            {
                OnQTDE_RECUSADAChanging(value);
                ReportPropertyChanging("QTDE_RECUSADA");
                _QTDE_RECUSADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_RECUSADA");
                OnQTDE_RECUSADAChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_RECUSADA;
        partial void OnQTDE_RECUSADAChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_RECUSADAChanged();
        
        /// <summary>
        /// No Metadoc is available for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_NAO_DEVOLVIDA
        {
            get
            {
                return _QTDE_NAO_DEVOLVIDA;
            }
            set
            {
                OnQTDE_NAO_DEVOLVIDAChanging(value);
                ReportPropertyChanging("QTDE_NAO_DEVOLVIDA");
                _QTDE_NAO_DEVOLVIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_NAO_DEVOLVIDA");
                OnQTDE_NAO_DEVOLVIDAChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_NAO_DEVOLVIDA;
        partial void OnQTDE_NAO_DEVOLVIDAChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_NAO_DEVOLVIDAChanged();
        
        /// <summary>
        /// No Metadoc is available for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID_EXCEPTION
        {
            get
            {
                return _ID_EXCEPTION;
            }
            set
            {
                OnID_EXCEPTIONChanging(value);
                ReportPropertyChanging("ID_EXCEPTION");
                _ID_EXCEPTION = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_EXCEPTION");
                OnID_EXCEPTIONChanged();
            }
        }
        private global::System.String _ID_EXCEPTION;
        partial void OnID_EXCEPTIONChanging(global::System.String value);
        partial void OnID_EXCEPTIONChanged();
        
        /// <summary>
        /// No Metadoc is available for this property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> INDICA_DEVOLUCAO
        {
            get
            {
                return _INDICA_DEVOLUCAO;
            }
            set
            {
                OnINDICA_DEVOLUCAOChanging(value);
                ReportPropertyChanging("INDICA_DEVOLUCAO");
                _INDICA_DEVOLUCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_DEVOLUCAO");
                OnINDICA_DEVOLUCAOChanged();
            }
        }
        private Nullable<global::System.Boolean> _INDICA_DEVOLUCAO;
        partial void OnINDICA_DEVOLUCAOChanging(Nullable<global::System.Boolean> value);
        partial void OnINDICA_DEVOLUCAOChanged();

        #endregion
    
    }

    #endregion

    
}
