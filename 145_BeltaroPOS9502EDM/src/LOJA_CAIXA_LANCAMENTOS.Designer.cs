namespace Beltaro.POS9502.EDM {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadoc comments were found for type &apos;LOJA_CAIXA_LANCAMENTOS&apos;.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_CAIXA_LANCAMENTOS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_CAIXA_LANCAMENTOS : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_CAIXA_LANCAMENTOS object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tIPO_LANCAMENTO_CAIXA">Initial value of the TIPO_LANCAMENTO_CAIXA property.</param>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="lANCAMENTO_CAIXA">Initial value of the LANCAMENTO_CAIXA property.</param>
        /// <param name="qTDE_CLIENTES_ATENDIDOS">Initial value of the QTDE_CLIENTES_ATENDIDOS property.</param>
        public static LOJA_CAIXA_LANCAMENTOS CreateLOJA_CAIXA_LANCAMENTOS(global::System.String cODIGO_FILIAL, global::System.String tIPO_LANCAMENTO_CAIXA, global::System.String tERMINAL, global::System.String lANCAMENTO_CAIXA, global::System.Int16 qTDE_CLIENTES_ATENDIDOS) {
            LOJA_CAIXA_LANCAMENTOS loja_CAIXA_LANCAMENTOS = new LOJA_CAIXA_LANCAMENTOS();
            loja_CAIXA_LANCAMENTOS.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_CAIXA_LANCAMENTOS.TIPO_LANCAMENTO_CAIXA = tIPO_LANCAMENTO_CAIXA;
            loja_CAIXA_LANCAMENTOS.TERMINAL = tERMINAL;
            loja_CAIXA_LANCAMENTOS.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            loja_CAIXA_LANCAMENTOS.QTDE_CLIENTES_ATENDIDOS = qTDE_CLIENTES_ATENDIDOS;
            return loja_CAIXA_LANCAMENTOS;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc comments were found for property CAIXA_VENDEDOR_FK.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CAIXA_VENDEDOR_FK {
            get {
                return _CAIXA_VENDEDOR_FK;
            }
            set {
                ReportPropertyChanging("CAIXA_VENDEDOR_FK");
                _CAIXA_VENDEDOR_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CAIXA_VENDEDOR_FK");
            }
        }
        private global::System.String _CAIXA_VENDEDOR_FK;
        
        /// <summary>
        /// No Metadoc comments were found for property DESTINO_LANCAMENTO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESTINO_LANCAMENTO {
            get {
                return _DESTINO_LANCAMENTO;
            }
            set {
                ReportPropertyChanging("DESTINO_LANCAMENTO");
                _DESTINO_LANCAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESTINO_LANCAMENTO");
            }
        }
        private global::System.String _DESTINO_LANCAMENTO;
        
        /// <summary>
        /// No Metadoc comments were found for property DATA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA {
            get {
                return _DATA;
            }
            set {
                ReportPropertyChanging("DATA");
                _DATA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA");
            }
        }
        private Nullable<global::System.DateTime> _DATA;
        
        /// <summary>
        /// No Metadoc comments were found for property DIGITACAO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DIGITACAO {
            get {
                return _DIGITACAO;
            }
            set {
                ReportPropertyChanging("DIGITACAO");
                _DIGITACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIGITACAO");
            }
        }
        private Nullable<global::System.DateTime> _DIGITACAO;
        
        /// <summary>
        /// No Metadoc comments were found for property CODIGO_FILIAL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL {
            get {
                return _CODIGO_FILIAL;
            }
            set {
                if (_CODIGO_FILIAL != value) {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        
        /// <summary>
        /// No Metadoc comments were found for property TIPO_LANCAMENTO_CAIXA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_LANCAMENTO_CAIXA {
            get {
                return _TIPO_LANCAMENTO_CAIXA;
            }
            set {
                ReportPropertyChanging("TIPO_LANCAMENTO_CAIXA");
                _TIPO_LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_LANCAMENTO_CAIXA");
            }
        }
        private global::System.String _TIPO_LANCAMENTO_CAIXA;
        
        /// <summary>
        /// No Metadoc comments were found for property DATA_PARA_TRANSFERENCIA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        
        /// <summary>
        /// No Metadoc comments were found for property SAIDA_CAIXA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SAIDA_CAIXA {
            get {
                return _SAIDA_CAIXA;
            }
            set {
                ReportPropertyChanging("SAIDA_CAIXA");
                _SAIDA_CAIXA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SAIDA_CAIXA");
            }
        }
        private Nullable<global::System.Decimal> _SAIDA_CAIXA;
        
        /// <summary>
        /// No Metadoc comments were found for property ID_EQUIPAMENTO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ID_EQUIPAMENTO {
            get {
                return _ID_EQUIPAMENTO;
            }
            set {
                ReportPropertyChanging("ID_EQUIPAMENTO");
                _ID_EQUIPAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_EQUIPAMENTO");
            }
        }
        private global::System.String _ID_EQUIPAMENTO;
        
        /// <summary>
        /// No Metadoc comments were found for property PERIODO_FECHAMENTO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PERIODO_FECHAMENTO {
            get {
                return _PERIODO_FECHAMENTO;
            }
            set {
                ReportPropertyChanging("PERIODO_FECHAMENTO");
                _PERIODO_FECHAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PERIODO_FECHAMENTO");
            }
        }
        private global::System.String _PERIODO_FECHAMENTO;
        
        /// <summary>
        /// No Metadoc comments were found for property TERMINAL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL {
            get {
                return _TERMINAL;
            }
            set {
                if (_TERMINAL != value) {
                    ReportPropertyChanging("TERMINAL");
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                }
            }
        }
        private global::System.String _TERMINAL;
        
        /// <summary>
        /// No Metadoc comments were found for property VALOR_CANCELADO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_CANCELADO {
            get {
                return _VALOR_CANCELADO;
            }
            set {
                ReportPropertyChanging("VALOR_CANCELADO");
                _VALOR_CANCELADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_CANCELADO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_CANCELADO;
        
        /// <summary>
        /// No Metadoc comments were found for property HISTORICO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HISTORICO {
            get {
                return _HISTORICO;
            }
            set {
                ReportPropertyChanging("HISTORICO");
                _HISTORICO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HISTORICO");
            }
        }
        private global::System.String _HISTORICO;
        
        /// <summary>
        /// No Metadoc comments were found for property LANCAMENTO_CAIXA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LANCAMENTO_CAIXA {
            get {
                return _LANCAMENTO_CAIXA;
            }
            set {
                if (_LANCAMENTO_CAIXA != value) {
                    ReportPropertyChanging("LANCAMENTO_CAIXA");
                    _LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LANCAMENTO_CAIXA");
                }
            }
        }
        private global::System.String _LANCAMENTO_CAIXA;
        
        /// <summary>
        /// No Metadoc comments were found for property DESTINO_TERMINAL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESTINO_TERMINAL {
            get {
                return _DESTINO_TERMINAL;
            }
            set {
                ReportPropertyChanging("DESTINO_TERMINAL");
                _DESTINO_TERMINAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESTINO_TERMINAL");
            }
        }
        private global::System.String _DESTINO_TERMINAL;
        
        /// <summary>
        /// No Metadoc comments were found for property MOTIVO_CANCELAMENTO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> MOTIVO_CANCELAMENTO {
            get {
                return _MOTIVO_CANCELAMENTO;
            }
            set {
                ReportPropertyChanging("MOTIVO_CANCELAMENTO");
                _MOTIVO_CANCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOTIVO_CANCELAMENTO");
            }
        }
        private Nullable<global::System.Int16> _MOTIVO_CANCELAMENTO;
        
        /// <summary>
        /// No Metadoc comments were found for property ENTRADA_CAIXA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ENTRADA_CAIXA {
            get {
                return _ENTRADA_CAIXA;
            }
            set {
                ReportPropertyChanging("ENTRADA_CAIXA");
                _ENTRADA_CAIXA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_CAIXA");
            }
        }
        private Nullable<global::System.Decimal> _ENTRADA_CAIXA;
        
        /// <summary>
        /// No Metadoc comments were found for property ID_DOCUMENTO_ECF_FK.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_DOCUMENTO_ECF_FK {
            get {
                return _ID_DOCUMENTO_ECF_FK;
            }
            set {
                ReportPropertyChanging("ID_DOCUMENTO_ECF_FK");
                _ID_DOCUMENTO_ECF_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_DOCUMENTO_ECF_FK");
            }
        }
        private Nullable<global::System.Int32> _ID_DOCUMENTO_ECF_FK;
        
        /// <summary>
        /// No Metadoc comments were found for property DATA_HORA_CANCELAMENTO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_CANCELAMENTO {
            get {
                return _DATA_HORA_CANCELAMENTO;
            }
            set {
                ReportPropertyChanging("DATA_HORA_CANCELAMENTO");
                _DATA_HORA_CANCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_CANCELAMENTO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_CANCELAMENTO;
        
        /// <summary>
        /// No Metadoc comments were found for property COO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COO {
            get {
                return _COO;
            }
            set {
                ReportPropertyChanging("COO");
                _COO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COO");
            }
        }
        private global::System.String _COO;
        
        /// <summary>
        /// No Metadoc comments were found for property TIMESTAMP.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] TIMESTAMP {
            get {
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set {
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
            }
        }
        private byte[] _TIMESTAMP;
        
        /// <summary>
        /// No Metadoc comments were found for property CTB_LANCAMENTO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CTB_LANCAMENTO {
            get {
                return _CTB_LANCAMENTO;
            }
            set {
                ReportPropertyChanging("CTB_LANCAMENTO");
                _CTB_LANCAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTB_LANCAMENTO");
            }
        }
        private Nullable<global::System.Int32> _CTB_LANCAMENTO;
        
        /// <summary>
        /// No Metadoc comments were found for property EMPRESA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> EMPRESA {
            get {
                return _EMPRESA;
            }
            set {
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
            }
        }
        private Nullable<global::System.Int32> _EMPRESA;
        
        /// <summary>
        /// No Metadoc comments were found for property LANCAMENTO_RET.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LANCAMENTO_RET {
            get {
                return _LANCAMENTO_RET;
            }
            set {
                ReportPropertyChanging("LANCAMENTO_RET");
                _LANCAMENTO_RET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LANCAMENTO_RET");
            }
        }
        private global::System.String _LANCAMENTO_RET;
        
        /// <summary>
        /// No Metadoc comments were found for property LX_STATUS_CAIXA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_STATUS_CAIXA {
            get {
                return _LX_STATUS_CAIXA;
            }
            set {
                ReportPropertyChanging("LX_STATUS_CAIXA");
                _LX_STATUS_CAIXA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_CAIXA");
            }
        }
        private Nullable<global::System.Byte> _LX_STATUS_CAIXA;
        
        /// <summary>
        /// No Metadoc comments were found for property QTDE_CLIENTES_ATENDIDOS.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 QTDE_CLIENTES_ATENDIDOS {
            get {
                return _QTDE_CLIENTES_ATENDIDOS;
            }
            set {
                ReportPropertyChanging("QTDE_CLIENTES_ATENDIDOS");
                _QTDE_CLIENTES_ATENDIDOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_CLIENTES_ATENDIDOS");
            }
        }
        private global::System.Int16 _QTDE_CLIENTES_ATENDIDOS;
        
        /// <summary>
        /// No Metadoc comments were found for property LOTE_REMESSA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LOTE_REMESSA {
            get {
                return _LOTE_REMESSA;
            }
            set {
                ReportPropertyChanging("LOTE_REMESSA");
                _LOTE_REMESSA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOTE_REMESSA");
            }
        }
        private global::System.String _LOTE_REMESSA;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadoc comments were found for property LJ_DOCUMENTO_ECF.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14871_LOJA_CAIXA_LANCAMENTOS", "LJ_DOCUMENTO_ECF")]
        public LJ_DOCUMENTO_ECF LJ_DOCUMENTO_ECF {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14871_LOJA_CAIXA_LANCAMENTOS", "LJ_DOCUMENTO_ECF").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14871_LOJA_CAIXA_LANCAMENTOS", "LJ_DOCUMENTO_ECF").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property LJ_DOCUMENTO_ECF.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_DOCUMENTO_ECF> LJ_DOCUMENTO_ECFReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14871_LOJA_CAIXA_LANCAMENTOS", "LJ_DOCUMENTO_ECF");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14871_LOJA_CAIXA_LANCAMENTOS", "LJ_DOCUMENTO_ECF", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property CAIXA_VENDEDOR.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12351_LOJA_CAIXA_LANCAMENTOS", "LOJA_VENDEDORES")]
        public LOJA_VENDEDORES CAIXA_VENDEDOR {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12351_LOJA_CAIXA_LANCAMENTOS", "LOJA_VENDEDORES").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12351_LOJA_CAIXA_LANCAMENTOS", "LOJA_VENDEDORES").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property CAIXA_VENDEDOR.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDEDORES> CAIXA_VENDEDORReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12351_LOJA_CAIXA_LANCAMENTOS", "LOJA_VENDEDORES");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12351_LOJA_CAIXA_LANCAMENTOS", "LOJA_VENDEDORES", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property LOJA_TERMINAIS.
        /// </summary>
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12345_LOJA_CAIXA_LANCAMENTOS", "LOJA_TERMINAIS")]
        public LOJA_TERMINAIS LOJA_TERMINAIS {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12345_LOJA_CAIXA_LANCAMENTOS", "LOJA_TERMINAIS").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12345_LOJA_CAIXA_LANCAMENTOS", "LOJA_TERMINAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property LOJA_TERMINAIS.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_TERMINAIS> LOJA_TERMINAISReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12345_LOJA_CAIXA_LANCAMENTOS", "LOJA_TERMINAIS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12345_LOJA_CAIXA_LANCAMENTOS", "LOJA_TERMINAIS", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property LOJA_PGTO_CLIENTE.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12492_LOJA_PGTO_CLIENTE", "LOJA_PGTO_CLIENTE")]
        public EntityCollection<LOJA_PGTO_CLIENTE> LOJA_PGTO_CLIENTE {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK12492_LOJA_PGTO_CLIENTE", "LOJA_PGTO_CLIENTE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK12492_LOJA_PGTO_CLIENTE", "LOJA_PGTO_CLIENTE", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property LOJA_CAIXA_LOTE.
        /// </summary>
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK15104_LOJA_CAIXA_LOTE", "LOJA_CAIXA_LOTE")]
        public EntityCollection<LOJA_CAIXA_LOTE> LOJA_CAIXA_LOTE {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CAIXA_LOTE>("PriviNia9502EDM.XFK15104_LOJA_CAIXA_LOTE", "LOJA_CAIXA_LOTE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CAIXA_LOTE>("PriviNia9502EDM.XFK15104_LOJA_CAIXA_LOTE", "LOJA_CAIXA_LOTE", value);
                }
            }
        }
        #endregion
    }
}
