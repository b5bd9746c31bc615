#pragma warning disable 1591

namespace Beltaro.POS9502.EDM
{
    #region Entidades

    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="W_ROMANEIO_PRODUTO")]
    public partial class W_ROMANEIO_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new W_ROMANEIO_PRODUTO object.
        /// </summary>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        /// <param name="nOME_CLIFOR">Initial value of the NOME_CLIFOR property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="iD_ROMANEIO_STATUS">Initial value of the ID_ROMANEIO_STATUS property.</param>
        /// <param name="sOLICITA_APROVACAO">Initial value of the SOLICITA_APROVACAO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="dESC_TAMANHO">Initial value of the DESC_TAMANHO property.</param>
        /// <param name="gRADE">Initial value of the GRADE property.</param>
        /// <param name="rEJEITADO">Initial value of the REJEITADO property.</param>
        public static W_ROMANEIO_PRODUTO CreateW_ROMANEIO_PRODUTO(global::System.String fILIAL, global::System.String rOMANEIO_PRODUTO, global::System.String nOME_CLIFOR, global::System.DateTime eMISSAO, global::System.Int16 iD_ROMANEIO_STATUS, global::System.Boolean sOLICITA_APROVACAO, global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.String dESC_TAMANHO, global::System.String gRADE, global::System.Boolean rEJEITADO)
        {
            W_ROMANEIO_PRODUTO w_ROMANEIO_PRODUTO = new W_ROMANEIO_PRODUTO();
            w_ROMANEIO_PRODUTO.FILIAL = fILIAL;
            w_ROMANEIO_PRODUTO.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            w_ROMANEIO_PRODUTO.NOME_CLIFOR = nOME_CLIFOR;
            w_ROMANEIO_PRODUTO.EMISSAO = eMISSAO;
            w_ROMANEIO_PRODUTO.ID_ROMANEIO_STATUS = iD_ROMANEIO_STATUS;
            w_ROMANEIO_PRODUTO.SOLICITA_APROVACAO = sOLICITA_APROVACAO;
            w_ROMANEIO_PRODUTO.PRODUTO = pRODUTO;
            w_ROMANEIO_PRODUTO.COR_PRODUTO = cOR_PRODUTO;
            w_ROMANEIO_PRODUTO.DESC_TAMANHO = dESC_TAMANHO;
            w_ROMANEIO_PRODUTO.GRADE = gRADE;
            w_ROMANEIO_PRODUTO.REJEITADO = rEJEITADO;
            return w_ROMANEIO_PRODUTO;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    this.OnFILIALChanging(value);
                    this.ReportPropertyChanging("FILIAL");
                    _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                    this.OnFILIALChanged();
                }
            }
        }
        private global::System.String _FILIAL;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    this.OnROMANEIO_PRODUTOChanging(value);
                    this.ReportPropertyChanging("ROMANEIO_PRODUTO");
                    _ROMANEIO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ROMANEIO_PRODUTO");
                    this.OnROMANEIO_PRODUTOChanged();
                }
            }
        }
        private global::System.String _ROMANEIO_PRODUTO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                if (_NOME_CLIFOR != value)
                {
                    this.OnNOME_CLIFORChanging(value);
                    this.ReportPropertyChanging("NOME_CLIFOR");
                    _NOME_CLIFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("NOME_CLIFOR");
                    this.OnNOME_CLIFORChanged();
                }
            }
        }
        private global::System.String _NOME_CLIFOR;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                if (_EMISSAO != value)
                {
                    this.OnEMISSAOChanging(value);
                    this.ReportPropertyChanging("EMISSAO");
                    _EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EMISSAO");
                    this.OnEMISSAOChanged();
                }
            }
        }
        private global::System.DateTime _EMISSAO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int16 ID_ROMANEIO_STATUS
        {
            get
            {
                return _ID_ROMANEIO_STATUS;
            }
            set
            {
                if (_ID_ROMANEIO_STATUS != value)
                {
                    this.OnID_ROMANEIO_STATUSChanging(value);
                    this.ReportPropertyChanging("ID_ROMANEIO_STATUS");
                    _ID_ROMANEIO_STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_ROMANEIO_STATUS");
                    this.OnID_ROMANEIO_STATUSChanged();
                }
            }
        }
        private global::System.Int16 _ID_ROMANEIO_STATUS;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int16> ID_ROMANEIO_STATUS_LAST
        {
            get
            {
                return _ID_ROMANEIO_STATUS_LAST;
            }
            set
            {
                this.OnID_ROMANEIO_STATUS_LASTChanging(value);
                this.ReportPropertyChanging("ID_ROMANEIO_STATUS_LAST");
                _ID_ROMANEIO_STATUS_LAST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_ROMANEIO_STATUS_LAST");
                this.OnID_ROMANEIO_STATUS_LASTChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _ID_ROMANEIO_STATUS_LAST;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ROMANEIO_STATUS_DESC
        {
            get
            {
                return _ROMANEIO_STATUS_DESC;
            }
            set
            {
                this.OnROMANEIO_STATUS_DESCChanging(value);
                this.ReportPropertyChanging("ROMANEIO_STATUS_DESC");
                _ROMANEIO_STATUS_DESC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ROMANEIO_STATUS_DESC");
                this.OnROMANEIO_STATUS_DESCChanged();
            }
        }
        private global::System.String _ROMANEIO_STATUS_DESC;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String JUSTIFICATIVA_REJEICAO
        {
            get
            {
                return _JUSTIFICATIVA_REJEICAO;
            }
            set
            {
                this.OnJUSTIFICATIVA_REJEICAOChanging(value);
                this.ReportPropertyChanging("JUSTIFICATIVA_REJEICAO");
                _JUSTIFICATIVA_REJEICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("JUSTIFICATIVA_REJEICAO");
                this.OnJUSTIFICATIVA_REJEICAOChanged();
            }
        }
        private global::System.String _JUSTIFICATIVA_REJEICAO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RESPONSAVEL
        {
            get
            {
                return _RESPONSAVEL;
            }
            set
            {
                this.OnRESPONSAVELChanging(value);
                this.ReportPropertyChanging("RESPONSAVEL");
                _RESPONSAVEL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RESPONSAVEL");
                this.OnRESPONSAVELChanged();
            }
        }
        private global::System.String _RESPONSAVEL;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RESPONSAVEL_MATRIZ
        {
            get
            {
                return _RESPONSAVEL_MATRIZ;
            }
            set
            {
                this.OnRESPONSAVEL_MATRIZChanging(value);
                this.ReportPropertyChanging("RESPONSAVEL_MATRIZ");
                _RESPONSAVEL_MATRIZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RESPONSAVEL_MATRIZ");
                this.OnRESPONSAVEL_MATRIZChanged();
            }
        }
        private global::System.String _RESPONSAVEL_MATRIZ;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Boolean SOLICITA_APROVACAO
        {
            get
            {
                return _SOLICITA_APROVACAO;
            }
            set
            {
                if (_SOLICITA_APROVACAO != value)
                {
                    this.OnSOLICITA_APROVACAOChanging(value);
                    this.ReportPropertyChanging("SOLICITA_APROVACAO");
                    _SOLICITA_APROVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SOLICITA_APROVACAO");
                    this.OnSOLICITA_APROVACAOChanged();
                }
            }
        }
        private global::System.Boolean _SOLICITA_APROVACAO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _TIPO_ENTRADA_SAIDA;
            }
            set
            {
                this.OnTIPO_ENTRADA_SAIDAChanging(value);
                this.ReportPropertyChanging("TIPO_ENTRADA_SAIDA");
                _TIPO_ENTRADA_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_ENTRADA_SAIDA");
                this.OnTIPO_ENTRADA_SAIDAChanged();
            }
        }
        private global::System.String _TIPO_ENTRADA_SAIDA;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    this.OnPRODUTOChanging(value);
                    this.ReportPropertyChanging("PRODUTO");
                    _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PRODUTO");
                    this.OnPRODUTOChanged();
                }
            }
        }
        private global::System.String _PRODUTO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    this.OnCOR_PRODUTOChanging(value);
                    this.ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COR_PRODUTO");
                    this.OnCOR_PRODUTOChanged();
                }
            }
        }
        private global::System.String _COR_PRODUTO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String DESC_TAMANHO
        {
            get
            {
                return _DESC_TAMANHO;
            }
            set
            {
                if (_DESC_TAMANHO != value)
                {
                    this.OnDESC_TAMANHOChanging(value);
                    this.ReportPropertyChanging("DESC_TAMANHO");
                    _DESC_TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("DESC_TAMANHO");
                    this.OnDESC_TAMANHOChanged();
                }
            }
        }
        private global::System.String _DESC_TAMANHO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String GRADE
        {
            get
            {
                return _GRADE;
            }
            set
            {
                if (_GRADE != value)
                {
                    this.OnGRADEChanging(value);
                    this.ReportPropertyChanging("GRADE");
                    _GRADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("GRADE");
                    this.OnGRADEChanged();
                }
            }
        }
        private global::System.String _GRADE;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                this.OnQTDEChanging(value);
                this.ReportPropertyChanging("QTDE");
                _QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE");
                this.OnQTDEChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _QTDE;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO
        {
            get
            {
                return _PRECO_LIQUIDO;
            }
            set
            {
                this.OnPRECO_LIQUIDOChanging(value);
                this.ReportPropertyChanging("PRECO_LIQUIDO");
                _PRECO_LIQUIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO");
                this.OnPRECO_LIQUIDOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Boolean REJEITADO
        {
            get
            {
                return _REJEITADO;
            }
            set
            {
                if (_REJEITADO != value)
                {
                    this.OnREJEITADOChanging(value);
                    this.ReportPropertyChanging("REJEITADO");
                    _REJEITADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("REJEITADO");
                    this.OnREJEITADOChanged();
                }
            }
        }
        private global::System.Boolean _REJEITADO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES1
        {
            get
            {
                return _ES1;
            }
            set
            {
                this.OnES1Changing(value);
                this.ReportPropertyChanging("ES1");
                _ES1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES1");
                this.OnES1Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES1;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES2
        {
            get
            {
                return _ES2;
            }
            set
            {
                this.OnES2Changing(value);
                this.ReportPropertyChanging("ES2");
                _ES2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES2");
                this.OnES2Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES2;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES3
        {
            get
            {
                return _ES3;
            }
            set
            {
                this.OnES3Changing(value);
                this.ReportPropertyChanging("ES3");
                _ES3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES3");
                this.OnES3Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES3;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES4
        {
            get
            {
                return _ES4;
            }
            set
            {
                this.OnES4Changing(value);
                this.ReportPropertyChanging("ES4");
                _ES4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES4");
                this.OnES4Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES4;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES5
        {
            get
            {
                return _ES5;
            }
            set
            {
                this.OnES5Changing(value);
                this.ReportPropertyChanging("ES5");
                _ES5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES5");
                this.OnES5Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES5;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES6
        {
            get
            {
                return _ES6;
            }
            set
            {
                this.OnES6Changing(value);
                this.ReportPropertyChanging("ES6");
                _ES6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES6");
                this.OnES6Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES6;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES7
        {
            get
            {
                return _ES7;
            }
            set
            {
                this.OnES7Changing(value);
                this.ReportPropertyChanging("ES7");
                _ES7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES7");
                this.OnES7Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES7;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES8
        {
            get
            {
                return _ES8;
            }
            set
            {
                this.OnES8Changing(value);
                this.ReportPropertyChanging("ES8");
                _ES8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES8");
                this.OnES8Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES8;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES9
        {
            get
            {
                return _ES9;
            }
            set
            {
                this.OnES9Changing(value);
                this.ReportPropertyChanging("ES9");
                _ES9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES9");
                this.OnES9Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES9;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES10
        {
            get
            {
                return _ES10;
            }
            set
            {
                this.OnES10Changing(value);
                this.ReportPropertyChanging("ES10");
                _ES10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES10");
                this.OnES10Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES10;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES11
        {
            get
            {
                return _ES11;
            }
            set
            {
                this.OnES11Changing(value);
                this.ReportPropertyChanging("ES11");
                _ES11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES11");
                this.OnES11Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES11;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES12
        {
            get
            {
                return _ES12;
            }
            set
            {
                this.OnES12Changing(value);
                this.ReportPropertyChanging("ES12");
                _ES12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES12");
                this.OnES12Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES12;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES13
        {
            get
            {
                return _ES13;
            }
            set
            {
                this.OnES13Changing(value);
                this.ReportPropertyChanging("ES13");
                _ES13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES13");
                this.OnES13Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES13;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES14
        {
            get
            {
                return _ES14;
            }
            set
            {
                this.OnES14Changing(value);
                this.ReportPropertyChanging("ES14");
                _ES14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES14");
                this.OnES14Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES14;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES15
        {
            get
            {
                return _ES15;
            }
            set
            {
                this.OnES15Changing(value);
                this.ReportPropertyChanging("ES15");
                _ES15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES15");
                this.OnES15Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES15;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES16
        {
            get
            {
                return _ES16;
            }
            set
            {
                this.OnES16Changing(value);
                this.ReportPropertyChanging("ES16");
                _ES16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES16");
                this.OnES16Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES16;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES17
        {
            get
            {
                return _ES17;
            }
            set
            {
                this.OnES17Changing(value);
                this.ReportPropertyChanging("ES17");
                _ES17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES17");
                this.OnES17Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES17;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES18
        {
            get
            {
                return _ES18;
            }
            set
            {
                this.OnES18Changing(value);
                this.ReportPropertyChanging("ES18");
                _ES18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES18");
                this.OnES18Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES18;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES19
        {
            get
            {
                return _ES19;
            }
            set
            {
                this.OnES19Changing(value);
                this.ReportPropertyChanging("ES19");
                _ES19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES19");
                this.OnES19Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES19;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES20
        {
            get
            {
                return _ES20;
            }
            set
            {
                this.OnES20Changing(value);
                this.ReportPropertyChanging("ES20");
                _ES20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES20");
                this.OnES20Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES20;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES21
        {
            get
            {
                return _ES21;
            }
            set
            {
                this.OnES21Changing(value);
                this.ReportPropertyChanging("ES21");
                _ES21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES21");
                this.OnES21Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES21;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES22
        {
            get
            {
                return _ES22;
            }
            set
            {
                this.OnES22Changing(value);
                this.ReportPropertyChanging("ES22");
                _ES22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES22");
                this.OnES22Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES22;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES23
        {
            get
            {
                return _ES23;
            }
            set
            {
                this.OnES23Changing(value);
                this.ReportPropertyChanging("ES23");
                _ES23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES23");
                this.OnES23Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES23;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES24
        {
            get
            {
                return _ES24;
            }
            set
            {
                this.OnES24Changing(value);
                this.ReportPropertyChanging("ES24");
                _ES24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES24");
                this.OnES24Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES24;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES25
        {
            get
            {
                return _ES25;
            }
            set
            {
                this.OnES25Changing(value);
                this.ReportPropertyChanging("ES25");
                _ES25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES25");
                this.OnES25Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES25;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES26
        {
            get
            {
                return _ES26;
            }
            set
            {
                this.OnES26Changing(value);
                this.ReportPropertyChanging("ES26");
                _ES26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES26");
                this.OnES26Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES26;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES27
        {
            get
            {
                return _ES27;
            }
            set
            {
                this.OnES27Changing(value);
                this.ReportPropertyChanging("ES27");
                _ES27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES27");
                this.OnES27Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES27;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES28
        {
            get
            {
                return _ES28;
            }
            set
            {
                this.OnES28Changing(value);
                this.ReportPropertyChanging("ES28");
                _ES28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES28");
                this.OnES28Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES28;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES29
        {
            get
            {
                return _ES29;
            }
            set
            {
                this.OnES29Changing(value);
                this.ReportPropertyChanging("ES29");
                _ES29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES29");
                this.OnES29Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES29;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES30
        {
            get
            {
                return _ES30;
            }
            set
            {
                this.OnES30Changing(value);
                this.ReportPropertyChanging("ES30");
                _ES30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES30");
                this.OnES30Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES30;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES31
        {
            get
            {
                return _ES31;
            }
            set
            {
                this.OnES31Changing(value);
                this.ReportPropertyChanging("ES31");
                _ES31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES31");
                this.OnES31Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES31;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES32
        {
            get
            {
                return _ES32;
            }
            set
            {
                this.OnES32Changing(value);
                this.ReportPropertyChanging("ES32");
                _ES32 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES32");
                this.OnES32Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES32;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES33
        {
            get
            {
                return _ES33;
            }
            set
            {
                this.OnES33Changing(value);
                this.ReportPropertyChanging("ES33");
                _ES33 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES33");
                this.OnES33Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES33;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES34
        {
            get
            {
                return _ES34;
            }
            set
            {
                this.OnES34Changing(value);
                this.ReportPropertyChanging("ES34");
                _ES34 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES34");
                this.OnES34Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES34;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES35
        {
            get
            {
                return _ES35;
            }
            set
            {
                this.OnES35Changing(value);
                this.ReportPropertyChanging("ES35");
                _ES35 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES35");
                this.OnES35Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES35;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES36
        {
            get
            {
                return _ES36;
            }
            set
            {
                this.OnES36Changing(value);
                this.ReportPropertyChanging("ES36");
                _ES36 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES36");
                this.OnES36Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES36;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES37
        {
            get
            {
                return _ES37;
            }
            set
            {
                this.OnES37Changing(value);
                this.ReportPropertyChanging("ES37");
                _ES37 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES37");
                this.OnES37Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES37;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES38
        {
            get
            {
                return _ES38;
            }
            set
            {
                this.OnES38Changing(value);
                this.ReportPropertyChanging("ES38");
                _ES38 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES38");
                this.OnES38Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES38;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES39
        {
            get
            {
                return _ES39;
            }
            set
            {
                this.OnES39Changing(value);
                this.ReportPropertyChanging("ES39");
                _ES39 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES39");
                this.OnES39Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES39;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES40
        {
            get
            {
                return _ES40;
            }
            set
            {
                this.OnES40Changing(value);
                this.ReportPropertyChanging("ES40");
                _ES40 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES40");
                this.OnES40Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES40;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES41
        {
            get
            {
                return _ES41;
            }
            set
            {
                this.OnES41Changing(value);
                this.ReportPropertyChanging("ES41");
                _ES41 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES41");
                this.OnES41Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES41;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES42
        {
            get
            {
                return _ES42;
            }
            set
            {
                this.OnES42Changing(value);
                this.ReportPropertyChanging("ES42");
                _ES42 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES42");
                this.OnES42Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES42;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES43
        {
            get
            {
                return _ES43;
            }
            set
            {
                this.OnES43Changing(value);
                this.ReportPropertyChanging("ES43");
                _ES43 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES43");
                this.OnES43Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES43;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES44
        {
            get
            {
                return _ES44;
            }
            set
            {
                this.OnES44Changing(value);
                this.ReportPropertyChanging("ES44");
                _ES44 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES44");
                this.OnES44Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES44;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES45
        {
            get
            {
                return _ES45;
            }
            set
            {
                this.OnES45Changing(value);
                this.ReportPropertyChanging("ES45");
                _ES45 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES45");
                this.OnES45Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES45;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES46
        {
            get
            {
                return _ES46;
            }
            set
            {
                this.OnES46Changing(value);
                this.ReportPropertyChanging("ES46");
                _ES46 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES46");
                this.OnES46Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES46;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES47
        {
            get
            {
                return _ES47;
            }
            set
            {
                this.OnES47Changing(value);
                this.ReportPropertyChanging("ES47");
                _ES47 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES47");
                this.OnES47Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES47;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ES48
        {
            get
            {
                return _ES48;
            }
            set
            {
                this.OnES48Changing(value);
                this.ReportPropertyChanging("ES48");
                _ES48 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES48");
                this.OnES48Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _ES48;

        #endregion

        #region Partial Methods

        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
        partial void OnROMANEIO_PRODUTOChanging(global::System.String value);
        partial void OnROMANEIO_PRODUTOChanged();
        partial void OnNOME_CLIFORChanging(global::System.String value);
        partial void OnNOME_CLIFORChanged();
        partial void OnEMISSAOChanging(global::System.DateTime value);
        partial void OnEMISSAOChanged();
        partial void OnID_ROMANEIO_STATUSChanging(global::System.Int16 value);
        partial void OnID_ROMANEIO_STATUSChanged();
        partial void OnID_ROMANEIO_STATUS_LASTChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnID_ROMANEIO_STATUS_LASTChanged();
        partial void OnROMANEIO_STATUS_DESCChanging(global::System.String value);
        partial void OnROMANEIO_STATUS_DESCChanged();
        partial void OnJUSTIFICATIVA_REJEICAOChanging(global::System.String value);
        partial void OnJUSTIFICATIVA_REJEICAOChanged();
        partial void OnRESPONSAVELChanging(global::System.String value);
        partial void OnRESPONSAVELChanged();
        partial void OnRESPONSAVEL_MATRIZChanging(global::System.String value);
        partial void OnRESPONSAVEL_MATRIZChanged();
        partial void OnSOLICITA_APROVACAOChanging(global::System.Boolean value);
        partial void OnSOLICITA_APROVACAOChanged();
        partial void OnTIPO_ENTRADA_SAIDAChanging(global::System.String value);
        partial void OnTIPO_ENTRADA_SAIDAChanged();
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
        partial void OnDESC_TAMANHOChanging(global::System.String value);
        partial void OnDESC_TAMANHOChanged();
        partial void OnGRADEChanging(global::System.String value);
        partial void OnGRADEChanged();
        partial void OnQTDEChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnQTDEChanged();
        partial void OnPRECO_LIQUIDOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnPRECO_LIQUIDOChanged();
        partial void OnREJEITADOChanging(global::System.Boolean value);
        partial void OnREJEITADOChanged();
        partial void OnES1Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES1Changed();
        partial void OnES2Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES2Changed();
        partial void OnES3Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES3Changed();
        partial void OnES4Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES4Changed();
        partial void OnES5Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES5Changed();
        partial void OnES6Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES6Changed();
        partial void OnES7Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES7Changed();
        partial void OnES8Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES8Changed();
        partial void OnES9Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES9Changed();
        partial void OnES10Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES10Changed();
        partial void OnES11Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES11Changed();
        partial void OnES12Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES12Changed();
        partial void OnES13Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES13Changed();
        partial void OnES14Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES14Changed();
        partial void OnES15Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES15Changed();
        partial void OnES16Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES16Changed();
        partial void OnES17Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES17Changed();
        partial void OnES18Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES18Changed();
        partial void OnES19Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES19Changed();
        partial void OnES20Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES20Changed();
        partial void OnES21Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES21Changed();
        partial void OnES22Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES22Changed();
        partial void OnES23Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES23Changed();
        partial void OnES24Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES24Changed();
        partial void OnES25Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES25Changed();
        partial void OnES26Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES26Changed();
        partial void OnES27Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES27Changed();
        partial void OnES28Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES28Changed();
        partial void OnES29Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES29Changed();
        partial void OnES30Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES30Changed();
        partial void OnES31Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES31Changed();
        partial void OnES32Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES32Changed();
        partial void OnES33Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES33Changed();
        partial void OnES34Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES34Changed();
        partial void OnES35Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES35Changed();
        partial void OnES36Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES36Changed();
        partial void OnES37Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES37Changed();
        partial void OnES38Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES38Changed();
        partial void OnES39Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES39Changed();
        partial void OnES40Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES40Changed();
        partial void OnES41Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES41Changed();
        partial void OnES42Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES42Changed();
        partial void OnES43Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES43Changed();
        partial void OnES44Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES44Changed();
        partial void OnES45Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES45Changed();
        partial void OnES46Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES46Changed();
        partial void OnES47Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES47Changed();
        partial void OnES48Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnES48Changed();

        #endregion
    
    }

    #endregion

    
}

#pragma warning restore 1591
