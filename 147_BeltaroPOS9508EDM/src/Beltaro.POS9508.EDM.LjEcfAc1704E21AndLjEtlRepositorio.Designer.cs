namespace Beltaro.POS9508.EDM
{
    #region Entidades
    #region LJ_ECF_AC1704_E21
    /// <summary>
    /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LJ_ECF_AC1704_E21")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LJ_ECF_AC1704_E21 : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LJ_ECF_AC1704_E21 object.
        /// </summary>
        /// <param name="sERIE_ECF">Initial value of the SERIE_ECF property.</param>
        /// <param name="mF_ADICIONAL">Initial value of the MF_ADICIONAL property.</param>
        /// <param name="mODELO_ECF">Initial value of the MODELO_ECF property.</param>
        /// <param name="uSUARIO_ECF">Initial value of the USUARIO_ECF property.</param>
        /// <param name="cOO">Initial value of the COO property.</param>
        /// <param name="pARCELA">Initial value of the PARCELA property.</param>
        /// <param name="cCF">Initial value of the CCF property.</param>
        /// <param name="gNF">Initial value of the GNF property.</param>
        /// <param name="pAGAMENTO">Initial value of the PAGAMENTO property.</param>
        /// <param name="vALOR_PAGO">Initial value of the VALOR_PAGO property.</param>
        /// <param name="eSTORNO_PGTO">Initial value of the ESTORNO_PGTO property.</param>
        /// <param name="vALOR_ESTORNADO">Initial value of the VALOR_ESTORNADO property.</param>
        /// <param name="lX_STATUS_REGISTRO">Initial value of the LX_STATUS_REGISTRO property.</param>
        /// <param name="dATA_PARA_TRANSFERENCIA">Initial value of the DATA_PARA_TRANSFERENCIA property.</param>
        /// <param name="iMPORTACAO_CONCLUIDA">Initial value of the IMPORTACAO_CONCLUIDA property.</param>
        public static LJ_ECF_AC1704_E21 CreateLJ_ECF_AC1704_E21(global::System.String sERIE_ECF, global::System.String mF_ADICIONAL, global::System.String mODELO_ECF, global::System.Int16 uSUARIO_ECF, global::System.String cOO, global::System.String pARCELA, global::System.String cCF, global::System.String gNF, global::System.String pAGAMENTO, global::System.Decimal vALOR_PAGO, global::System.String eSTORNO_PGTO, global::System.Decimal vALOR_ESTORNADO, global::System.Byte lX_STATUS_REGISTRO, global::System.DateTime dATA_PARA_TRANSFERENCIA, global::System.Boolean iMPORTACAO_CONCLUIDA)
        {
            LJ_ECF_AC1704_E21 lJ_ECF_AC1704_E21 = new LJ_ECF_AC1704_E21();
            lJ_ECF_AC1704_E21.SERIE_ECF = sERIE_ECF;
            lJ_ECF_AC1704_E21.MF_ADICIONAL = mF_ADICIONAL;
            lJ_ECF_AC1704_E21.MODELO_ECF = mODELO_ECF;
            lJ_ECF_AC1704_E21.USUARIO_ECF = uSUARIO_ECF;
            lJ_ECF_AC1704_E21.COO = cOO;
            lJ_ECF_AC1704_E21.PARCELA = pARCELA;
            lJ_ECF_AC1704_E21.CCF = cCF;
            lJ_ECF_AC1704_E21.GNF = gNF;
            lJ_ECF_AC1704_E21.PAGAMENTO = pAGAMENTO;
            lJ_ECF_AC1704_E21.VALOR_PAGO = vALOR_PAGO;
            lJ_ECF_AC1704_E21.ESTORNO_PGTO = eSTORNO_PGTO;
            lJ_ECF_AC1704_E21.VALOR_ESTORNADO = vALOR_ESTORNADO;
            lJ_ECF_AC1704_E21.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            lJ_ECF_AC1704_E21.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            lJ_ECF_AC1704_E21.IMPORTACAO_CONCLUIDA = iMPORTACAO_CONCLUIDA;
            return lJ_ECF_AC1704_E21;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, SERIE_ECF
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_ECF
        {
            get
            {
                return _SERIE_ECF;
            }
            set
            {
                if (_SERIE_ECF != value)
                {
                    OnSERIE_ECFChanging(value);
                    ReportPropertyChanging("SERIE_ECF");
                    _SERIE_ECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_ECF");
                    OnSERIE_ECFChanged();
                }
            }
        }
        private global::System.String _SERIE_ECF;
        partial void OnSERIE_ECFChanging(global::System.String value);
        partial void OnSERIE_ECFChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, MF_ADICIONAL
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MF_ADICIONAL
        {
            get
            {
                return _MF_ADICIONAL;
            }
            set
            {
                if (_MF_ADICIONAL != value)
                {
                    OnMF_ADICIONALChanging(value);
                    ReportPropertyChanging("MF_ADICIONAL");
                    _MF_ADICIONAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MF_ADICIONAL");
                    OnMF_ADICIONALChanged();
                }
            }
        }
        private global::System.String _MF_ADICIONAL;
        partial void OnMF_ADICIONALChanging(global::System.String value);
        partial void OnMF_ADICIONALChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, MODELO_ECF
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODELO_ECF
        {
            get
            {
                return _MODELO_ECF;
            }
            set
            {
                OnMODELO_ECFChanging(value);
                ReportPropertyChanging("MODELO_ECF");
                _MODELO_ECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MODELO_ECF");
                OnMODELO_ECFChanged();
            }
        }
        private global::System.String _MODELO_ECF;
        partial void OnMODELO_ECFChanging(global::System.String value);
        partial void OnMODELO_ECFChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, USUARIO_ECF
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 USUARIO_ECF
        {
            get
            {
                return _USUARIO_ECF;
            }
            set
            {
                if (_USUARIO_ECF != value)
                {
                    OnUSUARIO_ECFChanging(value);
                    ReportPropertyChanging("USUARIO_ECF");
                    _USUARIO_ECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("USUARIO_ECF");
                    OnUSUARIO_ECFChanged();
                }
            }
        }
        private global::System.Int16 _USUARIO_ECF;
        partial void OnUSUARIO_ECFChanging(global::System.Int16 value);
        partial void OnUSUARIO_ECFChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, COO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COO
        {
            get
            {
                return _COO;
            }
            set
            {
                if (_COO != value)
                {
                    OnCOOChanging(value);
                    ReportPropertyChanging("COO");
                    _COO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COO");
                    OnCOOChanged();
                }
            }
        }
        private global::System.String _COO;
        partial void OnCOOChanging(global::System.String value);
        partial void OnCOOChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, PARCELA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PARCELA
        {
            get
            {
                return _PARCELA;
            }
            set
            {
                if (_PARCELA != value)
                {
                    OnPARCELAChanging(value);
                    ReportPropertyChanging("PARCELA");
                    _PARCELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PARCELA");
                    OnPARCELAChanged();
                }
            }
        }
        private global::System.String _PARCELA;
        partial void OnPARCELAChanging(global::System.String value);
        partial void OnPARCELAChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, CCF
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CCF
        {
            get
            {
                return _CCF;
            }
            set
            {
                OnCCFChanging(value);
                ReportPropertyChanging("CCF");
                _CCF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CCF");
                OnCCFChanged();
            }
        }
        private global::System.String _CCF;
        partial void OnCCFChanging(global::System.String value);
        partial void OnCCFChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, GNF
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GNF
        {
            get
            {
                return _GNF;
            }
            set
            {
                OnGNFChanging(value);
                ReportPropertyChanging("GNF");
                _GNF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GNF");
                OnGNFChanged();
            }
        }
        private global::System.String _GNF;
        partial void OnGNFChanging(global::System.String value);
        partial void OnGNFChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, PAGAMENTO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PAGAMENTO
        {
            get
            {
                return _PAGAMENTO;
            }
            set
            {
                OnPAGAMENTOChanging(value);
                ReportPropertyChanging("PAGAMENTO");
                _PAGAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PAGAMENTO");
                OnPAGAMENTOChanged();
            }
        }
        private global::System.String _PAGAMENTO;
        partial void OnPAGAMENTOChanging(global::System.String value);
        partial void OnPAGAMENTOChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, VALOR_PAGO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_PAGO
        {
            get
            {
                return _VALOR_PAGO;
            }
            set
            {
                OnVALOR_PAGOChanging(value);
                ReportPropertyChanging("VALOR_PAGO");
                _VALOR_PAGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_PAGO");
                OnVALOR_PAGOChanged();
            }
        }
        private global::System.Decimal _VALOR_PAGO;
        partial void OnVALOR_PAGOChanging(global::System.Decimal value);
        partial void OnVALOR_PAGOChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, ESTORNO_PGTO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ESTORNO_PGTO
        {
            get
            {
                return _ESTORNO_PGTO;
            }
            set
            {
                OnESTORNO_PGTOChanging(value);
                ReportPropertyChanging("ESTORNO_PGTO");
                _ESTORNO_PGTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ESTORNO_PGTO");
                OnESTORNO_PGTOChanged();
            }
        }
        private global::System.String _ESTORNO_PGTO;
        partial void OnESTORNO_PGTOChanging(global::System.String value);
        partial void OnESTORNO_PGTOChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, VALOR_ESTORNADO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_ESTORNADO
        {
            get
            {
                return _VALOR_ESTORNADO;
            }
            set
            {
                OnVALOR_ESTORNADOChanging(value);
                ReportPropertyChanging("VALOR_ESTORNADO");
                _VALOR_ESTORNADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ESTORNADO");
                OnVALOR_ESTORNADOChanged();
            }
        }
        private global::System.Decimal _VALOR_ESTORNADO;
        partial void OnVALOR_ESTORNADOChanging(global::System.Decimal value);
        partial void OnVALOR_ESTORNADOChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, LX_STATUS_REGISTRO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                OnLX_STATUS_REGISTROChanging(value);
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                _LX_STATUS_REGISTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
                OnLX_STATUS_REGISTROChanged();
            }
        }
        private global::System.Byte _LX_STATUS_REGISTRO;
        partial void OnLX_STATUS_REGISTROChanging(global::System.Byte value);
        partial void OnLX_STATUS_REGISTROChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, DATA_PARA_TRANSFERENCIA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.DateTime value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, IMPORTACAO_CONCLUIDA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IMPORTACAO_CONCLUIDA
        {
            get
            {
                return _IMPORTACAO_CONCLUIDA;
            }
            set
            {
                OnIMPORTACAO_CONCLUIDAChanging(value);
                ReportPropertyChanging("IMPORTACAO_CONCLUIDA");
                _IMPORTACAO_CONCLUIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMPORTACAO_CONCLUIDA");
                OnIMPORTACAO_CONCLUIDAChanged();
            }
        }
        private global::System.Boolean _IMPORTACAO_CONCLUIDA;
        partial void OnIMPORTACAO_CONCLUIDAChanging(global::System.Boolean value);
        partial void OnIMPORTACAO_CONCLUIDAChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, CODIGO_FILIAL
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, ID_DOCUMENTO_ECF
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_DOCUMENTO_ECF
        {
            get
            {
                return _ID_DOCUMENTO_ECF;
            }
            set
            {
                OnID_DOCUMENTO_ECFChanging(value);
                ReportPropertyChanging("ID_DOCUMENTO_ECF");
                _ID_DOCUMENTO_ECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_DOCUMENTO_ECF");
                OnID_DOCUMENTO_ECFChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_DOCUMENTO_ECF;
        partial void OnID_DOCUMENTO_ECFChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_DOCUMENTO_ECFChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ECF_AC1704_E21, LX_HASH
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                _LX_HASH = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        private global::System.Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();
        #endregion
    
    
    }
    #endregion
    
    #region LJ_ETL_REPOSITORIO
    /// <summary>
    /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ETL_REPOSITORIO
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LJ_ETL_REPOSITORIO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LJ_ETL_REPOSITORIO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LJ_ETL_REPOSITORIO object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="tABELA">Initial value of the TABELA property.</param>
        /// <param name="fILTRO">Initial value of the FILTRO property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="iNDICA_EXCLUSAO">Initial value of the INDICA_EXCLUSAO property.</param>
        /// <param name="dATA_HORA_CRIACAO">Initial value of the DATA_HORA_CRIACAO property.</param>
        public static LJ_ETL_REPOSITORIO CreateLJ_ETL_REPOSITORIO(global::System.Int64 id, global::System.String tABELA, global::System.String fILTRO, global::System.Int16 iD_ETL_TIPO, global::System.Boolean iNDICA_EXCLUSAO, global::System.DateTime dATA_HORA_CRIACAO)
        {
            LJ_ETL_REPOSITORIO lJ_ETL_REPOSITORIO = new LJ_ETL_REPOSITORIO();
            lJ_ETL_REPOSITORIO.ID = id;
            lJ_ETL_REPOSITORIO.TABELA = tABELA;
            lJ_ETL_REPOSITORIO.FILTRO = fILTRO;
            lJ_ETL_REPOSITORIO.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_REPOSITORIO.INDICA_EXCLUSAO = iNDICA_EXCLUSAO;
            lJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO = dATA_HORA_CRIACAO;
            return lJ_ETL_REPOSITORIO;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ETL_REPOSITORIO, ID
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int64 _ID;
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ETL_REPOSITORIO, TABELA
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
                _TABELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TABELA");
                OnTABELAChanged();
            }
        }
        private global::System.String _TABELA;
        partial void OnTABELAChanging(global::System.String value);
        partial void OnTABELAChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ETL_REPOSITORIO, FILTRO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILTRO
        {
            get
            {
                return _FILTRO;
            }
            set
            {
                OnFILTROChanging(value);
                ReportPropertyChanging("FILTRO");
                _FILTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILTRO");
                OnFILTROChanged();
            }
        }
        private global::System.String _FILTRO;
        partial void OnFILTROChanging(global::System.String value);
        partial void OnFILTROChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ETL_REPOSITORIO, ID_ETL_TIPO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                OnID_ETL_TIPOChanging(value);
                ReportPropertyChanging("ID_ETL_TIPO");
                _ID_ETL_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_TIPO");
                OnID_ETL_TIPOChanged();
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(global::System.Int16 value);
        partial void OnID_ETL_TIPOChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ETL_REPOSITORIO, INDICA_EXCLUSAO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_EXCLUSAO
        {
            get
            {
                return _INDICA_EXCLUSAO;
            }
            set
            {
                OnINDICA_EXCLUSAOChanging(value);
                ReportPropertyChanging("INDICA_EXCLUSAO");
                _INDICA_EXCLUSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_EXCLUSAO");
                OnINDICA_EXCLUSAOChanged();
            }
        }
        private global::System.Boolean _INDICA_EXCLUSAO;
        partial void OnINDICA_EXCLUSAOChanging(global::System.Boolean value);
        partial void OnINDICA_EXCLUSAOChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ETL_REPOSITORIO, CODIGO_FILIAL
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ETL_REPOSITORIO, DATA_HORA_CRIACAO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_CRIACAO
        {
            get
            {
                return _DATA_HORA_CRIACAO;
            }
            set
            {
                OnDATA_HORA_CRIACAOChanging(value);
                ReportPropertyChanging("DATA_HORA_CRIACAO");
                _DATA_HORA_CRIACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_CRIACAO");
                OnDATA_HORA_CRIACAOChanged();
            }
        }
        private global::System.DateTime _DATA_HORA_CRIACAO;
        partial void OnDATA_HORA_CRIACAOChanging(global::System.DateTime value);
        partial void OnDATA_HORA_CRIACAOChanged();
        
        /// <summary>
        /// No Metadoc C# documentation available for BeltaroERPModel, LJ_ETL_REPOSITORIO, VERSAO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VERSAO
        {
            get
            {
                return _VERSAO;
            }
            set
            {
                OnVERSAOChanging(value);
                ReportPropertyChanging("VERSAO");
                _VERSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VERSAO");
                OnVERSAOChanged();
            }
        }
        private global::System.String _VERSAO;
        partial void OnVERSAOChanging(global::System.String value);
        partial void OnVERSAOChanged();
        #endregion
    
    
    }
    #endregion
    
    #endregion
}
