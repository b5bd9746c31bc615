using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.POS9522.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="CTB_AVISO_LANCAMENTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CTB_AVISO_LANCAMENTO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CTB_AVISO_LANCAMENTO object.
        /// </summary>
        /// <param name="aVISO_LANCAMENTO">Initial value of the AVISO_LANCAMENTO property.</param>
        /// <param name="cOD_CLIFOR">Initial value of the COD_CLIFOR property.</param>
        /// <param name="eMPRESA">Initial value of the EMPRESA property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="lANCAMENTO">Initial value of the LANCAMENTO property.</param>
        /// <param name="lX_TIPO_DOCUMENTO">Initial value of the LX_TIPO_DOCUMENTO property.</param>
        /// <param name="sTATUS_APROVACAO">Initial value of the STATUS_APROVACAO property.</param>
        /// <param name="sUB_ITEM">Initial value of the SUB_ITEM property.</param>
        /// <param name="iNDICA_SACADO_PRINCIPAL">Initial value of the INDICA_SACADO_PRINCIPAL property.</param>
        /// <param name="iNDICA_FLUXO">Initial value of the INDICA_FLUXO property.</param>
        public static CTB_AVISO_LANCAMENTO CreateCTB_AVISO_LANCAMENTO(global::System.String aVISO_LANCAMENTO, global::System.String cOD_CLIFOR, global::System.Int32 eMPRESA, global::System.Int16 iTEM, global::System.Int32 lANCAMENTO, global::System.Int32 lX_TIPO_DOCUMENTO, global::System.String sTATUS_APROVACAO, global::System.Int16 sUB_ITEM, global::System.Boolean iNDICA_SACADO_PRINCIPAL, global::System.Boolean iNDICA_FLUXO)
        {
            global::Beltaro.POS9522.EDM.CTB_AVISO_LANCAMENTO cTB_AVISO_LANCAMENTO = new global::Beltaro.POS9522.EDM.CTB_AVISO_LANCAMENTO();
            cTB_AVISO_LANCAMENTO.AVISO_LANCAMENTO = aVISO_LANCAMENTO;
            cTB_AVISO_LANCAMENTO.COD_CLIFOR = cOD_CLIFOR;
            cTB_AVISO_LANCAMENTO.EMPRESA = eMPRESA;
            cTB_AVISO_LANCAMENTO.ITEM = iTEM;
            cTB_AVISO_LANCAMENTO.LANCAMENTO = lANCAMENTO;
            cTB_AVISO_LANCAMENTO.LX_TIPO_DOCUMENTO = lX_TIPO_DOCUMENTO;
            cTB_AVISO_LANCAMENTO.STATUS_APROVACAO = sTATUS_APROVACAO;
            cTB_AVISO_LANCAMENTO.SUB_ITEM = sUB_ITEM;
            cTB_AVISO_LANCAMENTO.INDICA_SACADO_PRINCIPAL = iNDICA_SACADO_PRINCIPAL;
            cTB_AVISO_LANCAMENTO.INDICA_FLUXO = iNDICA_FLUXO;
            return cTB_AVISO_LANCAMENTO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AVISO_LANCAMENTO
        {
            get
            {
                return _AVISO_LANCAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("AVISO_LANCAMENTO");
                _AVISO_LANCAMENTO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AVISO_LANCAMENTO");
            }
        }
        private global::System.String _AVISO_LANCAMENTO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CAMBIO_FIXO_PGTO
        {
            get
            {
                return _CAMBIO_FIXO_PGTO;
            }
            set
            {
                this.ReportPropertyChanging("CAMBIO_FIXO_PGTO");
                _CAMBIO_FIXO_PGTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CAMBIO_FIXO_PGTO");
            }
        }
        private Nullable<global::System.Decimal> _CAMBIO_FIXO_PGTO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CAMBIO_NA_DATA_EMISSAO
        {
            get
            {
                return _CAMBIO_NA_DATA_EMISSAO;
            }
            set
            {
                this.ReportPropertyChanging("CAMBIO_NA_DATA_EMISSAO");
                _CAMBIO_NA_DATA_EMISSAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CAMBIO_NA_DATA_EMISSAO");
            }
        }
        private Nullable<global::System.Decimal> _CAMBIO_NA_DATA_EMISSAO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CONSUMIDOR
        {
            get
            {
                return _CODIGO_CONSUMIDOR;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_CONSUMIDOR");
                _CODIGO_CONSUMIDOR = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_CONSUMIDOR");
            }
        }
        private global::System.String _CODIGO_CONSUMIDOR;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FISCAL_OPERACAO
        {
            get
            {
                return _CODIGO_FISCAL_OPERACAO;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_FISCAL_OPERACAO");
                _CODIGO_FISCAL_OPERACAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_FISCAL_OPERACAO");
            }
        }
        private global::System.String _CODIGO_FISCAL_OPERACAO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COD_CLIFOR
        {
            get
            {
                return _COD_CLIFOR;
            }
            set
            {
                this.ReportPropertyChanging("COD_CLIFOR");
                _COD_CLIFOR = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("COD_CLIFOR");
            }
        }
        private global::System.String _COD_CLIFOR;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESCRICAO
        {
            get
            {
                return _DESCRICAO;
            }
            set
            {
                this.ReportPropertyChanging("DESCRICAO");
                _DESCRICAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESCRICAO");
            }
        }
        private global::System.String _DESCRICAO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_AVISO_LANCAMENTO
        {
            get
            {
                return _DESC_AVISO_LANCAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("DESC_AVISO_LANCAMENTO");
                _DESC_AVISO_LANCAMENTO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESC_AVISO_LANCAMENTO");
            }
        }
        private global::System.String _DESC_AVISO_LANCAMENTO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                this.ReportPropertyChanging("EMISSAO");
                _EMISSAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMISSAO");
            }
        }
        private Nullable<global::System.DateTime> _EMISSAO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                if (_EMPRESA != value)
                {
                    this.ReportPropertyChanging("EMPRESA");
                    _EMPRESA = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EMPRESA");
                }
            }
        }
        private global::System.Int32 _EMPRESA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ASSINATURA_DOCUMENTO
        {
            get
            {
                return _ID_ASSINATURA_DOCUMENTO;
            }
            set
            {
                this.ReportPropertyChanging("ID_ASSINATURA_DOCUMENTO");
                _ID_ASSINATURA_DOCUMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_ASSINATURA_DOCUMENTO");
            }
        }
        private Nullable<global::System.Int32> _ID_ASSINATURA_DOCUMENTO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                if (_ITEM != value)
                {
                    this.ReportPropertyChanging("ITEM");
                    _ITEM = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ITEM");
                }
            }
        }
        private global::System.Int16 _ITEM;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LANCAMENTO
        {
            get
            {
                return _LANCAMENTO;
            }
            set
            {
                if (_LANCAMENTO != value)
                {
                    this.ReportPropertyChanging("LANCAMENTO");
                    _LANCAMENTO = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LANCAMENTO");
                }
            }
        }
        private global::System.Int32 _LANCAMENTO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LOJA_LANCAMENTO_CAIXA
        {
            get
            {
                return _LOJA_LANCAMENTO_CAIXA;
            }
            set
            {
                this.ReportPropertyChanging("LOJA_LANCAMENTO_CAIXA");
                _LOJA_LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOJA_LANCAMENTO_CAIXA");
            }
        }
        private global::System.String _LOJA_LANCAMENTO_CAIXA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LOJA_PARCELA
        {
            get
            {
                return _LOJA_PARCELA;
            }
            set
            {
                this.ReportPropertyChanging("LOJA_PARCELA");
                _LOJA_PARCELA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOJA_PARCELA");
            }
        }
        private global::System.String _LOJA_PARCELA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LOJA_TERMINAL
        {
            get
            {
                return _LOJA_TERMINAL;
            }
            set
            {
                this.ReportPropertyChanging("LOJA_TERMINAL");
                _LOJA_TERMINAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOJA_TERMINAL");
            }
        }
        private global::System.String _LOJA_TERMINAL;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_TIPO_DOCUMENTO
        {
            get
            {
                return _LX_TIPO_DOCUMENTO;
            }
            set
            {
                this.ReportPropertyChanging("LX_TIPO_DOCUMENTO");
                _LX_TIPO_DOCUMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_TIPO_DOCUMENTO");
            }
        }
        private global::System.Int32 _LX_TIPO_DOCUMENTO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MOEDA
        {
            get
            {
                return _MOEDA;
            }
            set
            {
                this.ReportPropertyChanging("MOEDA");
                _MOEDA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MOEDA");
            }
        }
        private global::System.String _MOEDA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PEDIDO_COMPRA
        {
            get
            {
                return _PEDIDO_COMPRA;
            }
            set
            {
                this.ReportPropertyChanging("PEDIDO_COMPRA");
                _PEDIDO_COMPRA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PEDIDO_COMPRA");
            }
        }
        private global::System.String _PEDIDO_COMPRA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String STATUS_APROVACAO
        {
            get
            {
                return _STATUS_APROVACAO;
            }
            set
            {
                this.ReportPropertyChanging("STATUS_APROVACAO");
                _STATUS_APROVACAO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("STATUS_APROVACAO");
            }
        }
        private global::System.String _STATUS_APROVACAO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 SUB_ITEM
        {
            get
            {
                return _SUB_ITEM;
            }
            set
            {
                if (_SUB_ITEM != value)
                {
                    this.ReportPropertyChanging("SUB_ITEM");
                    _SUB_ITEM = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SUB_ITEM");
                }
            }
        }
        private global::System.Int16 _SUB_ITEM;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USUARIO
        {
            get
            {
                return _USUARIO;
            }
            set
            {
                this.ReportPropertyChanging("USUARIO");
                _USUARIO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USUARIO");
            }
        }
        private global::System.String _USUARIO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_AVISO
        {
            get
            {
                return _VALOR_AVISO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_AVISO");
                _VALOR_AVISO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_AVISO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_AVISO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_ORIGINAL
        {
            get
            {
                return _VALOR_ORIGINAL;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_ORIGINAL");
                _VALOR_ORIGINAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_ORIGINAL");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ORIGINAL;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_ORIGINAL_PADRAO
        {
            get
            {
                return _VALOR_ORIGINAL_PADRAO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_ORIGINAL_PADRAO");
                _VALOR_ORIGINAL_PADRAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_ORIGINAL_PADRAO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ORIGINAL_PADRAO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> VENCIMENTO
        {
            get
            {
                return _VENCIMENTO;
            }
            set
            {
                this.ReportPropertyChanging("VENCIMENTO");
                _VENCIMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VENCIMENTO");
            }
        }
        private Nullable<global::System.DateTime> _VENCIMENTO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> VENCIMENTO_REAL
        {
            get
            {
                return _VENCIMENTO_REAL;
            }
            set
            {
                this.ReportPropertyChanging("VENCIMENTO_REAL");
                _VENCIMENTO_REAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VENCIMENTO_REAL");
            }
        }
        private Nullable<global::System.DateTime> _VENCIMENTO_REAL;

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
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_CLIFOR_SACADO
        {
            get
            {
                return _COD_CLIFOR_SACADO;
            }
            set
            {
                this.ReportPropertyChanging("COD_CLIFOR_SACADO");
                _COD_CLIFOR_SACADO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_CLIFOR_SACADO");
            }
        }
        private global::System.String _COD_CLIFOR_SACADO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_SACADO_PRINCIPAL
        {
            get
            {
                return _INDICA_SACADO_PRINCIPAL;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_SACADO_PRINCIPAL");
                _INDICA_SACADO_PRINCIPAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_SACADO_PRINCIPAL");
            }
        }
        private global::System.Boolean _INDICA_SACADO_PRINCIPAL;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_FLUXO
        {
            get
            {
                return _INDICA_FLUXO;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_FLUXO");
                _INDICA_FLUXO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_FLUXO");
            }
        }
        private global::System.Boolean _INDICA_FLUXO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LOJA_CHAVE
        {
            get
            {
                return _LOJA_CHAVE;
            }
            set
            {
                this.ReportPropertyChanging("LOJA_CHAVE");
                _LOJA_CHAVE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOJA_CHAVE");
            }
        }
        private global::System.String _LOJA_CHAVE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CAMBIO_NEGOCIADO
        {
            get
            {
                return _CAMBIO_NEGOCIADO;
            }
            set
            {
                this.ReportPropertyChanging("CAMBIO_NEGOCIADO");
                _CAMBIO_NEGOCIADO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CAMBIO_NEGOCIADO");
            }
        }
        private Nullable<global::System.Decimal> _CAMBIO_NEGOCIADO;
        #endregion
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="FATURAMENTO_SEQUENCIAIS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FATURAMENTO_SEQUENCIAIS : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new FATURAMENTO_SEQUENCIAIS object.
        /// </summary>
        /// <param name="sERIE_NF">Initial value of the SERIE_NF property.</param>
        /// <param name="sEQUENCIAL">Initial value of the SEQUENCIAL property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="lX_STATUS_SEQUENCIAL">Initial value of the LX_STATUS_SEQUENCIAL property.</param>
        /// <param name="iD_EQUIPAMENTO_SAT">Initial value of the ID_EQUIPAMENTO_SAT property.</param>
        public static FATURAMENTO_SEQUENCIAIS CreateFATURAMENTO_SEQUENCIAIS(global::System.String sERIE_NF, global::System.String sEQUENCIAL, global::System.String fILIAL, global::System.Int32 lX_STATUS_SEQUENCIAL, global::System.String iD_EQUIPAMENTO_SAT)
        {
            global::Beltaro.POS9522.EDM.FATURAMENTO_SEQUENCIAIS fATURAMENTO_SEQUENCIAIS = new global::Beltaro.POS9522.EDM.FATURAMENTO_SEQUENCIAIS();
            fATURAMENTO_SEQUENCIAIS.SERIE_NF = sERIE_NF;
            fATURAMENTO_SEQUENCIAIS.SEQUENCIAL = sEQUENCIAL;
            fATURAMENTO_SEQUENCIAIS.FILIAL = fILIAL;
            fATURAMENTO_SEQUENCIAIS.LX_STATUS_SEQUENCIAL = lX_STATUS_SEQUENCIAL;
            fATURAMENTO_SEQUENCIAIS.ID_EQUIPAMENTO_SAT = iD_EQUIPAMENTO_SAT;
            return fATURAMENTO_SEQUENCIAIS;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                if (_SERIE_NF != value)
                {
                    this.ReportPropertyChanging("SERIE_NF");
                    _SERIE_NF = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("SERIE_NF");
                }
            }
        }
        private global::System.String _SERIE_NF;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIAL
        {
            get
            {
                return _SEQUENCIAL;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIAL");
                _SEQUENCIAL = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SEQUENCIAL");
            }
        }
        private global::System.String _SEQUENCIAL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> TIPO_SERIE
        {
            get
            {
                return _TIPO_SERIE;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_SERIE");
                _TIPO_SERIE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TIPO_SERIE");
            }
        }
        private Nullable<global::System.Int16> _TIPO_SERIE;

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
                    this.ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }
        private global::System.String _FILIAL;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> INATIVA
        {
            get
            {
                return _INATIVA;
            }
            set
            {
                this.ReportPropertyChanging("INATIVA");
                _INATIVA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INATIVA");
            }
        }
        private Nullable<global::System.Boolean> _INATIVA;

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
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_STATUS_SEQUENCIAL
        {
            get
            {
                return _LX_STATUS_SEQUENCIAL;
            }
            set
            {
                this.ReportPropertyChanging("LX_STATUS_SEQUENCIAL");
                _LX_STATUS_SEQUENCIAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_STATUS_SEQUENCIAL");
            }
        }
        private global::System.Int32 _LX_STATUS_SEQUENCIAL;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ID_EQUIPAMENTO_SAT
        {
            get
            {
                return _ID_EQUIPAMENTO_SAT;
            }
            set
            {
                this.ReportPropertyChanging("ID_EQUIPAMENTO_SAT");
                _ID_EQUIPAMENTO_SAT = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ID_EQUIPAMENTO_SAT");
            }
        }
        private global::System.String _ID_EQUIPAMENTO_SAT;
        #endregion
    
    }
    #endregion

    
}
