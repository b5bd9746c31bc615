using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="LJV_LOJA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LJV_LOJA : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJV_LOJA object.
        /// </summary>
        /// <param name="cOD_LOJA">Initial value of the COD_LOJA property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="dESC_LOJA">Initial value of the DESC_LOJA property.</param>
        /// <param name="iNDICA_SOMENTE_CRM">Initial value of the INDICA_SOMENTE_CRM property.</param>
        /// <param name="iD_PFJ_STATUS">Initial value of the ID_PFJ_STATUS property.</param>
        /// <param name="iD_GPECON_FK">Initial value of the ID_GPECON_FK property.</param>
        /// <param name="iNDICA_ECOMMERCE">Initial value of the INDICA_ECOMMERCE property.</param>
        /// <param name="iNDICA_FRANQUIA">Initial value of the INDICA_FRANQUIA property.</param>
        /// <param name="dATA_CADASTRO">Initial value of the DATA_CADASTRO property.</param>
        /// <param name="dATA_ATUALIZACAO">Initial value of the DATA_ATUALIZACAO property.</param>
        /// <param name="iD_FILIAL_PFJ_FK">Initial value of the ID_FILIAL_PFJ_FK property.</param>
        /// <param name="iD_LOJA">Initial value of the ID_LOJA property.</param>
        public static LJV_LOJA CreateLJV_LOJA(global::System.String cOD_LOJA, global::System.Boolean iNATIVO, global::System.String dESC_LOJA, global::System.Boolean iNDICA_SOMENTE_CRM, global::System.Int16 iD_PFJ_STATUS, global::System.Int32 iD_GPECON_FK, global::System.Boolean iNDICA_ECOMMERCE, global::System.Boolean iNDICA_FRANQUIA, global::System.DateTime dATA_CADASTRO, global::System.DateTime dATA_ATUALIZACAO, global::System.Int32 iD_FILIAL_PFJ_FK, global::System.Int32 iD_LOJA)
        {
            LJV_LOJA lJV_LOJA = new LJV_LOJA();
            lJV_LOJA.COD_LOJA = cOD_LOJA;
            lJV_LOJA.INATIVO = iNATIVO;
            lJV_LOJA.DESC_LOJA = dESC_LOJA;
            lJV_LOJA.INDICA_SOMENTE_CRM = iNDICA_SOMENTE_CRM;
            lJV_LOJA.ID_PFJ_STATUS = iD_PFJ_STATUS;
            lJV_LOJA.ID_GPECON_FK = iD_GPECON_FK;
            lJV_LOJA.INDICA_ECOMMERCE = iNDICA_ECOMMERCE;
            lJV_LOJA.INDICA_FRANQUIA = iNDICA_FRANQUIA;
            lJV_LOJA.DATA_CADASTRO = dATA_CADASTRO;
            lJV_LOJA.DATA_ATUALIZACAO = dATA_ATUALIZACAO;
            lJV_LOJA.ID_FILIAL_PFJ_FK = iD_FILIAL_PFJ_FK;
            lJV_LOJA.ID_LOJA = iD_LOJA;
            return lJV_LOJA;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> FATOR_W
        {
            get
            {
                return _FATOR_W;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_W");
                _FATOR_W = StructuralObject.SetValidValue(value, "FATOR_W");
                this.ReportPropertyChanged("FATOR_W");
            }
        }
        private global::System.Nullable<global::System.Byte> _FATOR_W;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> AREA_M2
        {
            get
            {
                return _AREA_M2;
            }
            set
            {
                this.ReportPropertyChanging("AREA_M2");
                _AREA_M2 = StructuralObject.SetValidValue(value, "AREA_M2");
                this.ReportPropertyChanged("AREA_M2");
            }
        }
        private global::System.Nullable<global::System.Int32> _AREA_M2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> FATOR_F
        {
            get
            {
                return _FATOR_F;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_F");
                _FATOR_F = StructuralObject.SetValidValue(value, "FATOR_F");
                this.ReportPropertyChanged("FATOR_F");
            }
        }
        private global::System.Nullable<global::System.Byte> _FATOR_F;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> FATOR_Q
        {
            get
            {
                return _FATOR_Q;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_Q");
                _FATOR_Q = StructuralObject.SetValidValue(value, "FATOR_Q");
                this.ReportPropertyChanged("FATOR_Q");
            }
        }
        private global::System.Nullable<global::System.Byte> _FATOR_Q;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> FATOR_S
        {
            get
            {
                return _FATOR_S;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_S");
                _FATOR_S = StructuralObject.SetValidValue(value, "FATOR_S");
                this.ReportPropertyChanged("FATOR_S");
            }
        }
        private global::System.Nullable<global::System.Byte> _FATOR_S;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COD_LOJA
        {
            get
            {
                return _COD_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("COD_LOJA");
                _COD_LOJA = StructuralObject.SetValidValue(value, false, "COD_LOJA");
                this.ReportPropertyChanged("COD_LOJA");
            }
        }
        private global::System.String _COD_LOJA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_FECHAMENTO
        {
            get
            {
                return _DATA_FECHAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_FECHAMENTO");
                _DATA_FECHAMENTO = StructuralObject.SetValidValue(value, "DATA_FECHAMENTO");
                this.ReportPropertyChanged("DATA_FECHAMENTO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_FECHAMENTO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_BANDEIRA_REDE
        {
            get
            {
                return _ID_BANDEIRA_REDE;
            }
            set
            {
                this.ReportPropertyChanging("ID_BANDEIRA_REDE");
                _ID_BANDEIRA_REDE = StructuralObject.SetValidValue(value, "ID_BANDEIRA_REDE");
                this.ReportPropertyChanged("ID_BANDEIRA_REDE");
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_BANDEIRA_REDE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_ABERTURA
        {
            get
            {
                return _DATA_ABERTURA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ABERTURA");
                _DATA_ABERTURA = StructuralObject.SetValidValue(value, "DATA_ABERTURA");
                this.ReportPropertyChanged("DATA_ABERTURA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_ABERTURA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_LOJA
        {
            get
            {
                return _DESC_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("DESC_LOJA");
                _DESC_LOJA = StructuralObject.SetValidValue(value, false, "DESC_LOJA");
                this.ReportPropertyChanged("DESC_LOJA");
            }
        }
        private global::System.String _DESC_LOJA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_SOMENTE_CRM
        {
            get
            {
                return _INDICA_SOMENTE_CRM;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_SOMENTE_CRM");
                _INDICA_SOMENTE_CRM = StructuralObject.SetValidValue(value, "INDICA_SOMENTE_CRM");
                this.ReportPropertyChanged("INDICA_SOMENTE_CRM");
            }
        }
        private global::System.Boolean _INDICA_SOMENTE_CRM;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_PFJ_STATUS
        {
            get
            {
                return _ID_PFJ_STATUS;
            }
            set
            {
                this.ReportPropertyChanging("ID_PFJ_STATUS");
                _ID_PFJ_STATUS = StructuralObject.SetValidValue(value, "ID_PFJ_STATUS");
                this.ReportPropertyChanged("ID_PFJ_STATUS");
            }
        }
        private global::System.Int16 _ID_PFJ_STATUS;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_GPECON_FK
        {
            get
            {
                return _ID_GPECON_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_GPECON_FK");
                _ID_GPECON_FK = StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                this.ReportPropertyChanged("ID_GPECON_FK");
            }
        }
        private global::System.Int32 _ID_GPECON_FK;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_REGIAO_COMERCIAL
        {
            get
            {
                return _ID_REGIAO_COMERCIAL;
            }
            set
            {
                this.ReportPropertyChanging("ID_REGIAO_COMERCIAL");
                _ID_REGIAO_COMERCIAL = StructuralObject.SetValidValue(value, "ID_REGIAO_COMERCIAL");
                this.ReportPropertyChanged("ID_REGIAO_COMERCIAL");
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_REGIAO_COMERCIAL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_INDICADOR_CONTABIL_PFJ
        {
            get
            {
                return _ID_INDICADOR_CONTABIL_PFJ;
            }
            set
            {
                this.ReportPropertyChanging("ID_INDICADOR_CONTABIL_PFJ");
                _ID_INDICADOR_CONTABIL_PFJ = StructuralObject.SetValidValue(value, "ID_INDICADOR_CONTABIL_PFJ");
                this.ReportPropertyChanged("ID_INDICADOR_CONTABIL_PFJ");
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_INDICADOR_CONTABIL_PFJ;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_REATIVACAO
        {
            get
            {
                return _DATA_REATIVACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_REATIVACAO");
                _DATA_REATIVACAO = StructuralObject.SetValidValue(value, "DATA_REATIVACAO");
                this.ReportPropertyChanged("DATA_REATIVACAO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_REATIVACAO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_ECOMMERCE
        {
            get
            {
                return _INDICA_ECOMMERCE;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_ECOMMERCE");
                _INDICA_ECOMMERCE = StructuralObject.SetValidValue(value, "INDICA_ECOMMERCE");
                this.ReportPropertyChanged("INDICA_ECOMMERCE");
            }
        }
        private global::System.Boolean _INDICA_ECOMMERCE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_FRANQUIA
        {
            get
            {
                return _INDICA_FRANQUIA;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_FRANQUIA");
                _INDICA_FRANQUIA = StructuralObject.SetValidValue(value, "INDICA_FRANQUIA");
                this.ReportPropertyChanged("INDICA_FRANQUIA");
            }
        }
        private global::System.Boolean _INDICA_FRANQUIA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_CADASTRO
        {
            get
            {
                return _DATA_CADASTRO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_CADASTRO");
                _DATA_CADASTRO = StructuralObject.SetValidValue(value, "DATA_CADASTRO");
                this.ReportPropertyChanged("DATA_CADASTRO");
            }
        }
        private global::System.DateTime _DATA_CADASTRO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_INATIVACAO
        {
            get
            {
                return _DATA_INATIVACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_INATIVACAO");
                _DATA_INATIVACAO = StructuralObject.SetValidValue(value, "DATA_INATIVACAO");
                this.ReportPropertyChanged("DATA_INATIVACAO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_INATIVACAO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_ATUALIZACAO
        {
            get
            {
                return _DATA_ATUALIZACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ATUALIZACAO");
                _DATA_ATUALIZACAO = StructuralObject.SetValidValue(value, "DATA_ATUALIZACAO");
                this.ReportPropertyChanged("DATA_ATUALIZACAO");
            }
        }
        private global::System.DateTime _DATA_ATUALIZACAO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_FILIAL_PFJ_FK
        {
            get
            {
                return _ID_FILIAL_PFJ_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_FILIAL_PFJ_FK");
                _ID_FILIAL_PFJ_FK = StructuralObject.SetValidValue(value, "ID_FILIAL_PFJ_FK");
                this.ReportPropertyChanged("ID_FILIAL_PFJ_FK");
            }
        }
        private global::System.Int32 _ID_FILIAL_PFJ_FK;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> FATOR_P
        {
            get
            {
                return _FATOR_P;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_P");
                _FATOR_P = StructuralObject.SetValidValue(value, "FATOR_P");
                this.ReportPropertyChanged("FATOR_P");
            }
        }
        private global::System.Nullable<global::System.Byte> _FATOR_P;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_LOGRADOURO
        {
            get
            {
                return _TIPO_LOGRADOURO;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_LOGRADOURO");
                _TIPO_LOGRADOURO = StructuralObject.SetValidValue(value, true, "TIPO_LOGRADOURO");
                this.ReportPropertyChanged("TIPO_LOGRADOURO");
            }
        }
        private global::System.String _TIPO_LOGRADOURO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BAIRRO
        {
            get
            {
                return _BAIRRO;
            }
            set
            {
                this.ReportPropertyChanging("BAIRRO");
                _BAIRRO = StructuralObject.SetValidValue(value, true, "BAIRRO");
                this.ReportPropertyChanged("BAIRRO");
            }
        }
        private global::System.String _BAIRRO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CIDADE
        {
            get
            {
                return _CIDADE;
            }
            set
            {
                this.ReportPropertyChanging("CIDADE");
                _CIDADE = StructuralObject.SetValidValue(value, true, "CIDADE");
                this.ReportPropertyChanged("CIDADE");
            }
        }
        private global::System.String _CIDADE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                this.ReportPropertyChanging("CEP");
                _CEP = StructuralObject.SetValidValue(value, true, "CEP");
                this.ReportPropertyChanged("CEP");
            }
        }
        private global::System.String _CEP;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> LATITUDE
        {
            get
            {
                return _LATITUDE;
            }
            set
            {
                this.ReportPropertyChanging("LATITUDE");
                _LATITUDE = StructuralObject.SetValidValue(value, "LATITUDE");
                this.ReportPropertyChanged("LATITUDE");
            }
        }
        private global::System.Nullable<global::System.Decimal> _LATITUDE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERO
        {
            get
            {
                return _NUMERO;
            }
            set
            {
                this.ReportPropertyChanging("NUMERO");
                _NUMERO = StructuralObject.SetValidValue(value, true, "NUMERO");
                this.ReportPropertyChanged("NUMERO");
            }
        }
        private global::System.String _NUMERO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_UF
        {
            get
            {
                return _DESC_UF;
            }
            set
            {
                this.ReportPropertyChanging("DESC_UF");
                _DESC_UF = StructuralObject.SetValidValue(value, true, "DESC_UF");
                this.ReportPropertyChanged("DESC_UF");
            }
        }
        private global::System.String _DESC_UF;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LOGRADOURO
        {
            get
            {
                return _LOGRADOURO;
            }
            set
            {
                this.ReportPropertyChanging("LOGRADOURO");
                _LOGRADOURO = StructuralObject.SetValidValue(value, true, "LOGRADOURO");
                this.ReportPropertyChanged("LOGRADOURO");
            }
        }
        private global::System.String _LOGRADOURO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_PAIS
        {
            get
            {
                return _DESC_PAIS;
            }
            set
            {
                this.ReportPropertyChanging("DESC_PAIS");
                _DESC_PAIS = StructuralObject.SetValidValue(value, true, "DESC_PAIS");
                this.ReportPropertyChanged("DESC_PAIS");
            }
        }
        private global::System.String _DESC_PAIS;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> LONGITUDE
        {
            get
            {
                return _LONGITUDE;
            }
            set
            {
                this.ReportPropertyChanging("LONGITUDE");
                _LONGITUDE = StructuralObject.SetValidValue(value, "LONGITUDE");
                this.ReportPropertyChanged("LONGITUDE");
            }
        }
        private global::System.Nullable<global::System.Decimal> _LONGITUDE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPLEMENTO
        {
            get
            {
                return _COMPLEMENTO;
            }
            set
            {
                this.ReportPropertyChanging("COMPLEMENTO");
                _COMPLEMENTO = StructuralObject.SetValidValue(value, true, "COMPLEMENTO");
                this.ReportPropertyChanged("COMPLEMENTO");
            }
        }
        private global::System.String _COMPLEMENTO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_LOJA
        {
            get
            {
                return _ID_LOJA;
            }
            set
            {
                if (_ID_LOJA != value)
                {
                    this.ReportPropertyChanging("ID_LOJA");
                    _ID_LOJA = StructuralObject.SetValidValue(value, "ID_LOJA");
                    this.ReportPropertyChanged("ID_LOJA");
                }
            }
        }
        private global::System.Int32 _ID_LOJA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TELEFONE
        {
            get
            {
                return _TELEFONE;
            }
            set
            {
                this.ReportPropertyChanging("TELEFONE");
                _TELEFONE = StructuralObject.SetValidValue(value, true, "TELEFONE");
                this.ReportPropertyChanged("TELEFONE");
            }
        }
        private global::System.String _TELEFONE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DDD
        {
            get
            {
                return _DDD;
            }
            set
            {
                this.ReportPropertyChanging("DDD");
                _DDD = StructuralObject.SetValidValue(value, true, "DDD");
                this.ReportPropertyChanged("DDD");
            }
        }
        private global::System.String _DDD;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_LJV_LOJA_1", "TBC_FILIAL")]
        public TBC_FILIAL TBC_FILIAL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_FILIAL>("BeltaroTCS0101EDM.XFK_LJV_LOJA_1", "TBC_FILIAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_FILIAL>("BeltaroTCS0101EDM.XFK_LJV_LOJA_1", "TBC_FILIAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBC_FILIAL> TBC_FILIALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_FILIAL>("BeltaroTCS0101EDM.XFK_LJV_LOJA_1", "TBC_FILIAL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_FILIAL>("BeltaroTCS0101EDM.XFK_LJV_LOJA_1", "TBC_FILIAL", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_LJV_LOJA_3", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_LJV_LOJA_3", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_LJV_LOJA_3", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_LJV_LOJA_3", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_LJV_LOJA_3", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
