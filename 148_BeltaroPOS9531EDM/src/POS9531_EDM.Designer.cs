using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;

[assembly: EdmSchemaAttribute()]

namespace Beltaro.POS9531.EDM {
    #region Entidades
    /// <summary>
    /// Não há documentação do objeto para usuários.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="FILIAIS_MODELOS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FILIAIS_MODELOS : EntityObject {
        /// <summary>
        /// Cria um novo objeto de FILIAIS_MODELOS.
        /// </summary>
        /// <param name="fILIAL">Valor inicial da propriedade FILIAL.</param>
        /// <param name="nUMERO_MODELO_FISCAL">Valor inicial da propriedade NUMERO_MODELO_FISCAL.</param>
        public static FILIAIS_MODELOS CreateFILIAIS_MODELOS(global::System.String fILIAL, global::System.String nUMERO_MODELO_FISCAL) {
            FILIAIS_MODELOS filiais_MODELOS = new FILIAIS_MODELOS();
            filiais_MODELOS.FILIAL = fILIAL;
            filiais_MODELOS.NUMERO_MODELO_FISCAL = nUMERO_MODELO_FISCAL;
            return filiais_MODELOS;
        }
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL {
            get {
                return _FILIAL;
            }
            set {
                if (_FILIAL != value) {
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
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_MODELO_FISCAL {
            get {
                return _NUMERO_MODELO_FISCAL;
            }
            set {
                if (_NUMERO_MODELO_FISCAL != value) {
                    OnNUMERO_MODELO_FISCALChanging(value);
                    ReportPropertyChanging("NUMERO_MODELO_FISCAL");
                    _NUMERO_MODELO_FISCAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NUMERO_MODELO_FISCAL");
                    OnNUMERO_MODELO_FISCALChanged();
                }
            }
        }
        private global::System.String _NUMERO_MODELO_FISCAL;
        partial void OnNUMERO_MODELO_FISCALChanging(global::System.String value);
        partial void OnNUMERO_MODELO_FISCALChanged();
    
        #region Propriedades de Navegação
    
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFKFILIAIS_MODELOS", "FILIAIS")]
        public FILIAIS FILIAIS {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.FILIAIS>("PriviNia9531EDM.XFKFILIAIS_MODELOS", "FILIAIS").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.FILIAIS>("PriviNia9531EDM.XFKFILIAIS_MODELOS", "FILIAIS").Value = value;
            }
        }
    
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> FILIAISReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.FILIAIS>("PriviNia9531EDM.XFKFILIAIS_MODELOS", "FILIAIS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9531.EDM.FILIAIS>("PriviNia9531EDM.XFKFILIAIS_MODELOS", "FILIAIS", value);
                }
            }
        }
    
        #endregion
    }
    
    /// <summary>
    /// Não há documentação do objeto para usuários.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="INVENTARIO_SOLICITACAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class INVENTARIO_SOLICITACAO : EntityObject {
        /// <summary>
        /// Cria um novo objeto de INVENTARIO_SOLICITACAO.
        /// </summary>
        /// <param name="iD_INVENTARIO">Valor inicial da propriedade ID_INVENTARIO.</param>
        /// <param name="cODIGO_FILIAL">Valor inicial da propriedade CODIGO_FILIAL.</param>
        /// <param name="pROCESSADO">Valor inicial da propriedade PROCESSADO.</param>
        public static INVENTARIO_SOLICITACAO CreateINVENTARIO_SOLICITACAO(global::System.Int32 iD_INVENTARIO, global::System.String cODIGO_FILIAL, global::System.Boolean pROCESSADO) {
            INVENTARIO_SOLICITACAO iNVENTARIO_SOLICITACAO = new INVENTARIO_SOLICITACAO();
            iNVENTARIO_SOLICITACAO.ID_INVENTARIO = iD_INVENTARIO;
            iNVENTARIO_SOLICITACAO.CODIGO_FILIAL = cODIGO_FILIAL;
            iNVENTARIO_SOLICITACAO.PROCESSADO = pROCESSADO;
            return iNVENTARIO_SOLICITACAO;
        }
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_INVENTARIO {
            get {
                return _ID_INVENTARIO;
            }
            set {
                if (_ID_INVENTARIO != value) {
                    OnID_INVENTARIOChanging(value);
                    ReportPropertyChanging("ID_INVENTARIO");
                    _ID_INVENTARIO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_INVENTARIO");
                    OnID_INVENTARIOChanged();
                }
            }
        }
        private global::System.Int32 _ID_INVENTARIO;
        partial void OnID_INVENTARIOChanging(global::System.Int32 value);
        partial void OnID_INVENTARIOChanged();
    
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL {
            get {
                return _CODIGO_FILIAL;
            }
            set {
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RESPONSAVEL {
            get {
                return _RESPONSAVEL;
            }
            set {
                OnRESPONSAVELChanging(value);
                ReportPropertyChanging("RESPONSAVEL");
                _RESPONSAVEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL");
                OnRESPONSAVELChanged();
            }
        }
        private global::System.String _RESPONSAVEL;
        partial void OnRESPONSAVELChanging(global::System.String value);
        partial void OnRESPONSAVELChanged();
    
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PROCESSO {
            get {
                return _DATA_PROCESSO;
            }
            set {
                OnDATA_PROCESSOChanging(value);
                ReportPropertyChanging("DATA_PROCESSO");
                _DATA_PROCESSO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PROCESSO");
                OnDATA_PROCESSOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PROCESSO;
        partial void OnDATA_PROCESSOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PROCESSOChanged();
    
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PROCESSADO {
            get {
                return _PROCESSADO;
            }
            set {
                OnPROCESSADOChanging(value);
                ReportPropertyChanging("PROCESSADO");
                _PROCESSADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PROCESSADO");
                OnPROCESSADOChanged();
            }
        }
        private global::System.Boolean _PROCESSADO;
        partial void OnPROCESSADOChanging(global::System.Boolean value);
        partial void OnPROCESSADOChanged();
    
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_INVENTARIO {
            get {
                return _CODIGO_INVENTARIO;
            }
            set {
                OnCODIGO_INVENTARIOChanging(value);
                ReportPropertyChanging("CODIGO_INVENTARIO");
                _CODIGO_INVENTARIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_INVENTARIO");
                OnCODIGO_INVENTARIOChanged();
            }
        }
        private global::System.String _CODIGO_INVENTARIO;
        partial void OnCODIGO_INVENTARIOChanging(global::System.String value);
        partial void OnCODIGO_INVENTARIOChanged();
    
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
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

        #region Propriedades de Navegação
    
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK_INVENTARIO_SOLICITACAO_PRODUTO_SOLICITACAO", "INVENTARIO_SOLICITACAO_PRODUTO")]
        public EntityCollection<INVENTARIO_SOLICITACAO_PRODUTO> INVENTARIO_SOLICITACAO_PRODUTO {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9531.EDM.INVENTARIO_SOLICITACAO_PRODUTO>("PriviNia9531EDM.XFK_INVENTARIO_SOLICITACAO_PRODUTO_SOLICITACAO", "INVENTARIO_SOLICITACAO_PRODUTO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9531.EDM.INVENTARIO_SOLICITACAO_PRODUTO>("PriviNia9531EDM.XFK_INVENTARIO_SOLICITACAO_PRODUTO_SOLICITACAO", "INVENTARIO_SOLICITACAO_PRODUTO", value);
                }
            }
        }
    
        #endregion
    }
    
    /// <summary>
    /// Não há documentação do objeto para usuários.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="INVENTARIO_SOLICITACAO_PRODUTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class INVENTARIO_SOLICITACAO_PRODUTO : EntityObject {
        /// <summary>
        /// Cria um novo objeto de INVENTARIO_SOLICITACAO_PRODUTO.
        /// </summary>
        /// <param name="iD_INVENTARIO">Valor inicial da propriedade ID_INVENTARIO.</param>
        /// <param name="iTEM">Valor inicial da propriedade ITEM.</param>
        public static INVENTARIO_SOLICITACAO_PRODUTO CreateINVENTARIO_SOLICITACAO_PRODUTO(global::System.Int32 iD_INVENTARIO, global::System.Int32 iTEM) {
            INVENTARIO_SOLICITACAO_PRODUTO iNVENTARIO_SOLICITACAO_PRODUTO = new INVENTARIO_SOLICITACAO_PRODUTO();
            iNVENTARIO_SOLICITACAO_PRODUTO.ID_INVENTARIO = iD_INVENTARIO;
            iNVENTARIO_SOLICITACAO_PRODUTO.ITEM = iTEM;
            return iNVENTARIO_SOLICITACAO_PRODUTO;
        }
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_INVENTARIO {
            get {
                return _ID_INVENTARIO;
            }
            set {
                if (_ID_INVENTARIO != value) {
                    OnID_INVENTARIOChanging(value);
                    ReportPropertyChanging("ID_INVENTARIO");
                    _ID_INVENTARIO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_INVENTARIO");
                    OnID_INVENTARIOChanged();
                }
            }
        }
        private global::System.Int32 _ID_INVENTARIO;
        partial void OnID_INVENTARIOChanging(global::System.Int32 value);
        partial void OnID_INVENTARIOChanged();
    
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ITEM {
            get {
                return _ITEM;
            }
            set {
                if (_ITEM != value) {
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
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO {
            get {
                return _PRODUTO;
            }
            set {
                OnPRODUTOChanging(value);
                ReportPropertyChanging("PRODUTO");
                _PRODUTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PRODUTO");
                OnPRODUTOChanged();
            }
        }
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO {
            get {
                return _COR_PRODUTO;
            }
            set {
                OnCOR_PRODUTOChanging(value);
                ReportPropertyChanging("COR_PRODUTO");
                _COR_PRODUTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COR_PRODUTO");
                OnCOR_PRODUTOChanged();
            }
        }
        private global::System.String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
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

        #region Propriedades de Navegação
    
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK_INVENTARIO_SOLICITACAO_PRODUTO_SOLICITACAO", "INVENTARIO_SOLICITACAO")]
        public INVENTARIO_SOLICITACAO INVENTARIO_SOLICITACAO {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.INVENTARIO_SOLICITACAO>("PriviNia9531EDM.XFK_INVENTARIO_SOLICITACAO_PRODUTO_SOLICITACAO", "INVENTARIO_SOLICITACAO").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.INVENTARIO_SOLICITACAO>("PriviNia9531EDM.XFK_INVENTARIO_SOLICITACAO_PRODUTO_SOLICITACAO", "INVENTARIO_SOLICITACAO").Value = value;
            }
        }
    
        /// <summary>
        /// Não há documentação do objeto para usuários.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<INVENTARIO_SOLICITACAO> INVENTARIO_SOLICITACAOReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.INVENTARIO_SOLICITACAO>("PriviNia9531EDM.XFK_INVENTARIO_SOLICITACAO_PRODUTO_SOLICITACAO", "INVENTARIO_SOLICITACAO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9531.EDM.INVENTARIO_SOLICITACAO>("PriviNia9531EDM.XFK_INVENTARIO_SOLICITACAO_PRODUTO_SOLICITACAO", "INVENTARIO_SOLICITACAO", value);
                }
            }
        }
    
        #endregion
    }

    #endregion
}
