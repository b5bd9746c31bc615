using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    /// <KeyProperties>
    /// CODIGO_TAB_PRECO
    /// ID_BELTARO
    /// </KeyProperties>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="TABELAS_PRECO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TABELAS_PRECO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TABELAS_PRECO object.
        /// </summary>
        /// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
        /// <param name="tABELA">Initial value of the TABELA property.</param>
        /// <param name="mOEDA">Initial value of the MOEDA property.</param>
        /// <param name="lANCAMENTO_TABELA">Initial value of the LANCAMENTO_TABELA property.</param>
        /// <param name="aTACADO_VAREJO">Initial value of the ATACADO_VAREJO property.</param>
        /// <param name="eNVIA_LOJA_VAREJO">Initial value of the ENVIA_LOJA_VAREJO property.</param>
        /// <param name="eNVIA_LOJA_ATACADO">Initial value of the ENVIA_LOJA_ATACADO property.</param>
        /// <param name="eNVIA_REPRESENTANTE">Initial value of the ENVIA_REPRESENTANTE property.</param>
        /// <param name="eNVIA_VAREJO_INTERNET">Initial value of the ENVIA_VAREJO_INTERNET property.</param>
        /// <param name="eNVIA_ATACADO_INTERNET">Initial value of the ENVIA_ATACADO_INTERNET property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="bLOQ_ATUALIZACAO_BASE">Initial value of the BLOQ_ATUALIZACAO_BASE property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static TABELAS_PRECO CreateTABELAS_PRECO(global::System.String cODIGO_TAB_PRECO, global::System.String tABELA, global::System.String mOEDA, global::System.DateTime lANCAMENTO_TABELA, global::System.Boolean aTACADO_VAREJO, global::System.Boolean eNVIA_LOJA_VAREJO, global::System.Boolean eNVIA_LOJA_ATACADO, global::System.Boolean eNVIA_REPRESENTANTE, global::System.Boolean eNVIA_VAREJO_INTERNET, global::System.Boolean eNVIA_ATACADO_INTERNET, global::System.Boolean iNATIVO, global::System.Boolean bLOQ_ATUALIZACAO_BASE, global::System.Int32 iD_BELTARO)
        {
            TABELAS_PRECO tABELAS_PRECO = new TABELAS_PRECO();
            tABELAS_PRECO.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            tABELAS_PRECO.TABELA = tABELA;
            tABELAS_PRECO.MOEDA = mOEDA;
            tABELAS_PRECO.LANCAMENTO_TABELA = lANCAMENTO_TABELA;
            tABELAS_PRECO.ATACADO_VAREJO = aTACADO_VAREJO;
            tABELAS_PRECO.ENVIA_LOJA_VAREJO = eNVIA_LOJA_VAREJO;
            tABELAS_PRECO.ENVIA_LOJA_ATACADO = eNVIA_LOJA_ATACADO;
            tABELAS_PRECO.ENVIA_REPRESENTANTE = eNVIA_REPRESENTANTE;
            tABELAS_PRECO.ENVIA_VAREJO_INTERNET = eNVIA_VAREJO_INTERNET;
            tABELAS_PRECO.ENVIA_ATACADO_INTERNET = eNVIA_ATACADO_INTERNET;
            tABELAS_PRECO.INATIVO = iNATIVO;
            tABELAS_PRECO.BLOQ_ATUALIZACAO_BASE = bLOQ_ATUALIZACAO_BASE;
            tABELAS_PRECO.ID_BELTARO = iD_BELTARO;
            return tABELAS_PRECO;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                if (_CODIGO_TAB_PRECO != value)
                {
                    OnCODIGO_TAB_PRECOChanging(value);
                    ReportPropertyChanging("CODIGO_TAB_PRECO");
                    _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, false, "CODIGO_TAB_PRECO");
                    ReportPropertyChanged("CODIGO_TAB_PRECO");
                    OnCODIGO_TAB_PRECOChanged();
                }
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
        partial void OnCODIGO_TAB_PRECOChanging(global::System.String value);
        partial void OnCODIGO_TAB_PRECOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TABELA
        {
            get
            {
                return _TABELA;
            }
            set
            {
                OnTABELAChanging(value);
                ReportPropertyChanging("TABELA");
                _TABELA = StructuralObject.SetValidValue(value, false, "TABELA");
                ReportPropertyChanged("TABELA");
                OnTABELAChanged();
            }
        }
        private global::System.String _TABELA;
        partial void OnTABELAChanging(global::System.String value);
        partial void OnTABELAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MOEDA
        {
            get
            {
                return _MOEDA;
            }
            set
            {
                OnMOEDAChanging(value);
                ReportPropertyChanging("MOEDA");
                _MOEDA = StructuralObject.SetValidValue(value, false, "MOEDA");
                ReportPropertyChanged("MOEDA");
                OnMOEDAChanged();
            }
        }
        private global::System.String _MOEDA;
        partial void OnMOEDAChanging(global::System.String value);
        partial void OnMOEDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LANCAMENTO_TABELA
        {
            get
            {
                return _LANCAMENTO_TABELA;
            }
            set
            {
                OnLANCAMENTO_TABELAChanging(value);
                ReportPropertyChanging("LANCAMENTO_TABELA");
                _LANCAMENTO_TABELA = StructuralObject.SetValidValue(value, "LANCAMENTO_TABELA");
                ReportPropertyChanged("LANCAMENTO_TABELA");
                OnLANCAMENTO_TABELAChanged();
            }
        }
        private global::System.DateTime _LANCAMENTO_TABELA;
        partial void OnLANCAMENTO_TABELAChanging(global::System.DateTime value);
        partial void OnLANCAMENTO_TABELAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_DESATIVACAO
        {
            get
            {
                return _DATA_DESATIVACAO;
            }
            set
            {
                OnDATA_DESATIVACAOChanging(value);
                ReportPropertyChanging("DATA_DESATIVACAO");
                _DATA_DESATIVACAO = StructuralObject.SetValidValue(value, "DATA_DESATIVACAO");
                ReportPropertyChanged("DATA_DESATIVACAO");
                OnDATA_DESATIVACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_DESATIVACAO;
        partial void OnDATA_DESATIVACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_DESATIVACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ATACADO_VAREJO
        {
            get
            {
                return _ATACADO_VAREJO;
            }
            set
            {
                OnATACADO_VAREJOChanging(value);
                ReportPropertyChanging("ATACADO_VAREJO");
                _ATACADO_VAREJO = StructuralObject.SetValidValue(value, "ATACADO_VAREJO");
                ReportPropertyChanged("ATACADO_VAREJO");
                OnATACADO_VAREJOChanged();
            }
        }
        private global::System.Boolean _ATACADO_VAREJO;
        partial void OnATACADO_VAREJOChanging(global::System.Boolean value);
        partial void OnATACADO_VAREJOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                OnSTATUSChanging(value);
                ReportPropertyChanging("STATUS");
                _STATUS = StructuralObject.SetValidValue(value, true, "STATUS");
                ReportPropertyChanged("STATUS");
                OnSTATUSChanged();
            }
        }
        private global::System.String _STATUS;
        partial void OnSTATUSChanging(global::System.String value);
        partial void OnSTATUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ENVIA_LOJA_VAREJO
        {
            get
            {
                return _ENVIA_LOJA_VAREJO;
            }
            set
            {
                OnENVIA_LOJA_VAREJOChanging(value);
                ReportPropertyChanging("ENVIA_LOJA_VAREJO");
                _ENVIA_LOJA_VAREJO = StructuralObject.SetValidValue(value, "ENVIA_LOJA_VAREJO");
                ReportPropertyChanged("ENVIA_LOJA_VAREJO");
                OnENVIA_LOJA_VAREJOChanged();
            }
        }
        private global::System.Boolean _ENVIA_LOJA_VAREJO;
        partial void OnENVIA_LOJA_VAREJOChanging(global::System.Boolean value);
        partial void OnENVIA_LOJA_VAREJOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ENVIA_LOJA_ATACADO
        {
            get
            {
                return _ENVIA_LOJA_ATACADO;
            }
            set
            {
                OnENVIA_LOJA_ATACADOChanging(value);
                ReportPropertyChanging("ENVIA_LOJA_ATACADO");
                _ENVIA_LOJA_ATACADO = StructuralObject.SetValidValue(value, "ENVIA_LOJA_ATACADO");
                ReportPropertyChanged("ENVIA_LOJA_ATACADO");
                OnENVIA_LOJA_ATACADOChanged();
            }
        }
        private global::System.Boolean _ENVIA_LOJA_ATACADO;
        partial void OnENVIA_LOJA_ATACADOChanging(global::System.Boolean value);
        partial void OnENVIA_LOJA_ATACADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ENVIA_REPRESENTANTE
        {
            get
            {
                return _ENVIA_REPRESENTANTE;
            }
            set
            {
                OnENVIA_REPRESENTANTEChanging(value);
                ReportPropertyChanging("ENVIA_REPRESENTANTE");
                _ENVIA_REPRESENTANTE = StructuralObject.SetValidValue(value, "ENVIA_REPRESENTANTE");
                ReportPropertyChanged("ENVIA_REPRESENTANTE");
                OnENVIA_REPRESENTANTEChanged();
            }
        }
        private global::System.Boolean _ENVIA_REPRESENTANTE;
        partial void OnENVIA_REPRESENTANTEChanging(global::System.Boolean value);
        partial void OnENVIA_REPRESENTANTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ENVIA_VAREJO_INTERNET
        {
            get
            {
                return _ENVIA_VAREJO_INTERNET;
            }
            set
            {
                OnENVIA_VAREJO_INTERNETChanging(value);
                ReportPropertyChanging("ENVIA_VAREJO_INTERNET");
                _ENVIA_VAREJO_INTERNET = StructuralObject.SetValidValue(value, "ENVIA_VAREJO_INTERNET");
                ReportPropertyChanged("ENVIA_VAREJO_INTERNET");
                OnENVIA_VAREJO_INTERNETChanged();
            }
        }
        private global::System.Boolean _ENVIA_VAREJO_INTERNET;
        partial void OnENVIA_VAREJO_INTERNETChanging(global::System.Boolean value);
        partial void OnENVIA_VAREJO_INTERNETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ENVIA_ATACADO_INTERNET
        {
            get
            {
                return _ENVIA_ATACADO_INTERNET;
            }
            set
            {
                OnENVIA_ATACADO_INTERNETChanging(value);
                ReportPropertyChanging("ENVIA_ATACADO_INTERNET");
                _ENVIA_ATACADO_INTERNET = StructuralObject.SetValidValue(value, "ENVIA_ATACADO_INTERNET");
                ReportPropertyChanged("ENVIA_ATACADO_INTERNET");
                OnENVIA_ATACADO_INTERNETChanged();
            }
        }
        private global::System.Boolean _ENVIA_ATACADO_INTERNET;
        partial void OnENVIA_ATACADO_INTERNETChanging(global::System.Boolean value);
        partial void OnENVIA_ATACADO_INTERNETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CONDICAO_PGTO
        {
            get
            {
                return _CONDICAO_PGTO;
            }
            set
            {
                OnCONDICAO_PGTOChanging(value);
                ReportPropertyChanging("CONDICAO_PGTO");
                _CONDICAO_PGTO = StructuralObject.SetValidValue(value, true, "CONDICAO_PGTO");
                ReportPropertyChanged("CONDICAO_PGTO");
                OnCONDICAO_PGTOChanged();
            }
        }
        private global::System.String _CONDICAO_PGTO;
        partial void OnCONDICAO_PGTOChanging(global::System.String value);
        partial void OnCONDICAO_PGTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true, "OBS");
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO_BASE
        {
            get
            {
                return _CODIGO_TAB_PRECO_BASE;
            }
            set
            {
                OnCODIGO_TAB_PRECO_BASEChanging(value);
                ReportPropertyChanging("CODIGO_TAB_PRECO_BASE");
                _CODIGO_TAB_PRECO_BASE = StructuralObject.SetValidValue(value, true, "CODIGO_TAB_PRECO_BASE");
                ReportPropertyChanged("CODIGO_TAB_PRECO_BASE");
                OnCODIGO_TAB_PRECO_BASEChanged();
            }
        }
        private global::System.String _CODIGO_TAB_PRECO_BASE;
        partial void OnCODIGO_TAB_PRECO_BASEChanging(global::System.String value);
        partial void OnCODIGO_TAB_PRECO_BASEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PORCENTAGEM_TABELA_BASE
        {
            get
            {
                return _PORCENTAGEM_TABELA_BASE;
            }
            set
            {
                OnPORCENTAGEM_TABELA_BASEChanging(value);
                ReportPropertyChanging("PORCENTAGEM_TABELA_BASE");
                _PORCENTAGEM_TABELA_BASE = StructuralObject.SetValidValue(value, "PORCENTAGEM_TABELA_BASE");
                ReportPropertyChanged("PORCENTAGEM_TABELA_BASE");
                OnPORCENTAGEM_TABELA_BASEChanged();
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_TABELA_BASE;
        partial void OnPORCENTAGEM_TABELA_BASEChanging(Nullable<global::System.Decimal> value);
        partial void OnPORCENTAGEM_TABELA_BASEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRECO_TIPO
        {
            get
            {
                return _PRECO_TIPO;
            }
            set
            {
                OnPRECO_TIPOChanging(value);
                ReportPropertyChanging("PRECO_TIPO");
                _PRECO_TIPO = StructuralObject.SetValidValue(value, true, "PRECO_TIPO");
                ReportPropertyChanged("PRECO_TIPO");
                OnPRECO_TIPOChanged();
            }
        }
        private global::System.String _PRECO_TIPO;
        partial void OnPRECO_TIPOChanging(global::System.String value);
        partial void OnPRECO_TIPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean BLOQ_ATUALIZACAO_BASE
        {
            get
            {
                return _BLOQ_ATUALIZACAO_BASE;
            }
            set
            {
                OnBLOQ_ATUALIZACAO_BASEChanging(value);
                ReportPropertyChanging("BLOQ_ATUALIZACAO_BASE");
                _BLOQ_ATUALIZACAO_BASE = StructuralObject.SetValidValue(value, "BLOQ_ATUALIZACAO_BASE");
                ReportPropertyChanged("BLOQ_ATUALIZACAO_BASE");
                OnBLOQ_ATUALIZACAO_BASEChanged();
            }
        }
        private global::System.Boolean _BLOQ_ATUALIZACAO_BASE;
        partial void OnBLOQ_ATUALIZACAO_BASEChanging(global::System.Boolean value);
        partial void OnBLOQ_ATUALIZACAO_BASEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value, "EMPRESA");
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        private Nullable<global::System.Int32> _EMPRESA;
        partial void OnEMPRESAChanging(Nullable<global::System.Int32> value);
        partial void OnEMPRESAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_TAB_PRECO
        {
            get
            {
                return _ID_TAB_PRECO;
            }
            set
            {
                OnID_TAB_PRECOChanging(value);
                ReportPropertyChanging("ID_TAB_PRECO");
                _ID_TAB_PRECO = StructuralObject.SetValidValue(value, "ID_TAB_PRECO");
                ReportPropertyChanged("ID_TAB_PRECO");
                OnID_TAB_PRECOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_TAB_PRECO;
        partial void OnID_TAB_PRECOChanging(Nullable<global::System.Int32> value);
        partial void OnID_TAB_PRECOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                if (_ID_BELTARO != value)
                {
                    OnID_BELTAROChanging(value);
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                    OnID_BELTAROChanged();
                }
            }
        }
        private global::System.Int32 _ID_BELTARO;
        partial void OnID_BELTAROChanging(global::System.Int32 value);
        partial void OnID_BELTAROChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12191_LOJA_OPERACOES_VENDA", "LOJA_OPERACOES_VENDA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_OPERACOES_VENDA> LOJA_OPERACOES_VENDA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_OPERACOES_VENDA>("StageOmniModel.FK_XFK12191_LOJA_OPERACOES_VENDA", "LOJA_OPERACOES_VENDA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_OPERACOES_VENDA>("StageOmniModel.FK_XFK12191_LOJA_OPERACOES_VENDA", "LOJA_OPERACOES_VENDA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12640_PRODUTOS_PRECOS", "PRODUTOS_PRECOS")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS_PRECOS> PRODUTOS_PRECOS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_PRECOS>("StageOmniModel.FK_XFK12640_PRODUTOS_PRECOS", "PRODUTOS_PRECOS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_PRECOS>("StageOmniModel.FK_XFK12640_PRODUTOS_PRECOS", "PRODUTOS_PRECOS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12145_TABELAS_PRECO", "TABELAS_PRECO1")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TABELAS_PRECO> TABELAS_PRECO1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TABELAS_PRECO>("StageOmniModel.FK_XFK12145_TABELAS_PRECO", "TABELAS_PRECO1");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TABELAS_PRECO>("StageOmniModel.FK_XFK12145_TABELAS_PRECO", "TABELAS_PRECO1", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12145_TABELAS_PRECO", "TABELAS_PRECO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TABELAS_PRECO TABELAS_PRECO2
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TABELAS_PRECO>("StageOmniModel.FK_XFK12145_TABELAS_PRECO", "TABELAS_PRECO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TABELAS_PRECO>("StageOmniModel.FK_XFK12145_TABELAS_PRECO", "TABELAS_PRECO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TABELAS_PRECO> TABELAS_PRECO2Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TABELAS_PRECO>("StageOmniModel.FK_XFK12145_TABELAS_PRECO", "TABELAS_PRECO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TABELAS_PRECO>("StageOmniModel.FK_XFK12145_TABELAS_PRECO", "TABELAS_PRECO", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
