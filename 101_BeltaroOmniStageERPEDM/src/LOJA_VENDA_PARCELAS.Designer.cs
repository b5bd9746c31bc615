using System;
namespace Beltaro.Omni.Stage.ERP.EDM {
    
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LOJA_VENDA_PARCELAS")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LOJA_VENDA_PARCELAS : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new LOJA_VENDA_PARCELAS object.
        /// </summary>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="lANCAMENTO_CAIXA">Initial value of the LANCAMENTO_CAIXA property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="pARCELA">Initial value of the PARCELA property.</param>
        /// <param name="tIPO_PGTO">Initial value of the TIPO_PGTO property.</param>
        /// <param name="mOEDA">Initial value of the MOEDA property.</param>
        /// <param name="pARCELAS_CARTAO">Initial value of the PARCELAS_CARTAO property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static LOJA_VENDA_PARCELAS CreateLOJA_VENDA_PARCELAS(string tERMINAL, string lANCAMENTO_CAIXA, string cODIGO_FILIAL, string pARCELA, string tIPO_PGTO, string mOEDA, int pARCELAS_CARTAO, int iD_BELTARO) {
            LOJA_VENDA_PARCELAS loja_VENDA_PARCELAS = new LOJA_VENDA_PARCELAS();
            loja_VENDA_PARCELAS.TERMINAL = tERMINAL;
            loja_VENDA_PARCELAS.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            loja_VENDA_PARCELAS.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_VENDA_PARCELAS.PARCELA = pARCELA;
            loja_VENDA_PARCELAS.TIPO_PGTO = tIPO_PGTO;
            loja_VENDA_PARCELAS.MOEDA = mOEDA;
            loja_VENDA_PARCELAS.PARCELAS_CARTAO = pARCELAS_CARTAO;
            loja_VENDA_PARCELAS.ID_BELTARO = iD_BELTARO;
            return loja_VENDA_PARCELAS;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string TERMINAL {
            get {
                return _TERMINAL;
            }
            set {
                if ((_TERMINAL != value)) {
                    this.TERMINALChanging(value);
                    this.ReportPropertyChanging("TERMINAL");
                    _TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TERMINAL");
                    this.ReportPropertyChanged("TERMINAL");
                    this.TERMINALChanged();
                }
            }
        }
        private string _TERMINAL;
        partial void TERMINALChanging(string value);
        partial void TERMINALChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string LANCAMENTO_CAIXA {
            get {
                return _LANCAMENTO_CAIXA;
            }
            set {
                if ((_LANCAMENTO_CAIXA != value)) {
                    this.LANCAMENTO_CAIXAChanging(value);
                    this.ReportPropertyChanging("LANCAMENTO_CAIXA");
                    _LANCAMENTO_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "LANCAMENTO_CAIXA");
                    this.ReportPropertyChanged("LANCAMENTO_CAIXA");
                    this.LANCAMENTO_CAIXAChanged();
                }
            }
        }
        private string _LANCAMENTO_CAIXA;
        partial void LANCAMENTO_CAIXAChanging(string value);
        partial void LANCAMENTO_CAIXAChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CODIGO_FILIAL {
            get {
                return _CODIGO_FILIAL;
            }
            set {
                if ((_CODIGO_FILIAL != value)) {
                    this.CODIGO_FILIALChanging(value);
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                    this.CODIGO_FILIALChanged();
                }
            }
        }
        private string _CODIGO_FILIAL;
        partial void CODIGO_FILIALChanging(string value);
        partial void CODIGO_FILIALChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string PARCELA {
            get {
                return _PARCELA;
            }
            set {
                if ((_PARCELA != value)) {
                    this.PARCELAChanging(value);
                    this.ReportPropertyChanging("PARCELA");
                    _PARCELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PARCELA");
                    this.ReportPropertyChanged("PARCELA");
                    this.PARCELAChanged();
                }
            }
        }
        private string _PARCELA;
        partial void PARCELAChanging(string value);
        partial void PARCELAChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CODIGO_ADMINISTRADORA {
            get {
                return _CODIGO_ADMINISTRADORA;
            }
            set {
                this.CODIGO_ADMINISTRADORAChanging(value);
                this.ReportPropertyChanging("CODIGO_ADMINISTRADORA");
                _CODIGO_ADMINISTRADORA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CODIGO_ADMINISTRADORA");
                this.ReportPropertyChanged("CODIGO_ADMINISTRADORA");
                this.CODIGO_ADMINISTRADORAChanged();
            }
        }
        private string _CODIGO_ADMINISTRADORA;
        partial void CODIGO_ADMINISTRADORAChanging(string value);
        partial void CODIGO_ADMINISTRADORAChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string TIPO_PGTO {
            get {
                return _TIPO_PGTO;
            }
            set {
                this.TIPO_PGTOChanging(value);
                this.ReportPropertyChanging("TIPO_PGTO");
                _TIPO_PGTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TIPO_PGTO");
                this.ReportPropertyChanged("TIPO_PGTO");
                this.TIPO_PGTOChanged();
            }
        }
        private string _TIPO_PGTO;
        partial void TIPO_PGTOChanging(string value);
        partial void TIPO_PGTOChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> VALOR {
            get {
                return _VALOR;
            }
            set {
                this.VALORChanging(value);
                this.ReportPropertyChanging("VALOR");
                _VALOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "VALOR");
                this.ReportPropertyChanged("VALOR");
                this.VALORChanged();
            }
        }
        private Nullable<decimal> _VALOR;
        partial void VALORChanging(Nullable<decimal> value);
        partial void VALORChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> VENCIMENTO {
            get {
                return _VENCIMENTO;
            }
            set {
                this.VENCIMENTOChanging(value);
                this.ReportPropertyChanging("VENCIMENTO");
                _VENCIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "VENCIMENTO");
                this.ReportPropertyChanged("VENCIMENTO");
                this.VENCIMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _VENCIMENTO;
        partial void VENCIMENTOChanging(Nullable<global::System.DateTime> value);
        partial void VENCIMENTOChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string NUMERO_TITULO {
            get {
                return _NUMERO_TITULO;
            }
            set {
                this.NUMERO_TITULOChanging(value);
                this.ReportPropertyChanging("NUMERO_TITULO");
                _NUMERO_TITULO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "NUMERO_TITULO");
                this.ReportPropertyChanged("NUMERO_TITULO");
                this.NUMERO_TITULOChanged();
            }
        }
        private string _NUMERO_TITULO;
        partial void NUMERO_TITULOChanging(string value);
        partial void NUMERO_TITULOChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string MOEDA {
            get {
                return _MOEDA;
            }
            set {
                this.MOEDAChanging(value);
                this.ReportPropertyChanging("MOEDA");
                _MOEDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "MOEDA");
                this.ReportPropertyChanged("MOEDA");
                this.MOEDAChanged();
            }
        }
        private string _MOEDA;
        partial void MOEDAChanging(string value);
        partial void MOEDAChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string AGENCIA {
            get {
                return _AGENCIA;
            }
            set {
                this.AGENCIAChanging(value);
                this.ReportPropertyChanging("AGENCIA");
                _AGENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AGENCIA");
                this.ReportPropertyChanged("AGENCIA");
                this.AGENCIAChanged();
            }
        }
        private string _AGENCIA;
        partial void AGENCIAChanging(string value);
        partial void AGENCIAChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string BANCO {
            get {
                return _BANCO;
            }
            set {
                this.BANCOChanging(value);
                this.ReportPropertyChanging("BANCO");
                _BANCO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BANCO");
                this.ReportPropertyChanged("BANCO");
                this.BANCOChanged();
            }
        }
        private string _BANCO;
        partial void BANCOChanging(string value);
        partial void BANCOChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CONTA_CORRENTE {
            get {
                return _CONTA_CORRENTE;
            }
            set {
                this.CONTA_CORRENTEChanging(value);
                this.ReportPropertyChanging("CONTA_CORRENTE");
                _CONTA_CORRENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CONTA_CORRENTE");
                this.ReportPropertyChanged("CONTA_CORRENTE");
                this.CONTA_CORRENTEChanged();
            }
        }
        private string _CONTA_CORRENTE;
        partial void CONTA_CORRENTEChanging(string value);
        partial void CONTA_CORRENTEChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string NUMERO_APROVACAO_CARTAO {
            get {
                return _NUMERO_APROVACAO_CARTAO;
            }
            set {
                this.NUMERO_APROVACAO_CARTAOChanging(value);
                this.ReportPropertyChanging("NUMERO_APROVACAO_CARTAO");
                _NUMERO_APROVACAO_CARTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "NUMERO_APROVACAO_CARTAO");
                this.ReportPropertyChanged("NUMERO_APROVACAO_CARTAO");
                this.NUMERO_APROVACAO_CARTAOChanged();
            }
        }
        private string _NUMERO_APROVACAO_CARTAO;
        partial void NUMERO_APROVACAO_CARTAOChanging(string value);
        partial void NUMERO_APROVACAO_CARTAOChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int PARCELAS_CARTAO {
            get {
                return _PARCELAS_CARTAO;
            }
            set {
                this.PARCELAS_CARTAOChanging(value);
                this.ReportPropertyChanging("PARCELAS_CARTAO");
                _PARCELAS_CARTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PARCELAS_CARTAO");
                this.ReportPropertyChanged("PARCELAS_CARTAO");
                this.PARCELAS_CARTAOChanged();
            }
        }
        private int _PARCELAS_CARTAO;
        partial void PARCELAS_CARTAOChanging(int value);
        partial void PARCELAS_CARTAOChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> VALOR_CANCELADO {
            get {
                return _VALOR_CANCELADO;
            }
            set {
                this.VALOR_CANCELADOChanging(value);
                this.ReportPropertyChanging("VALOR_CANCELADO");
                _VALOR_CANCELADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "VALOR_CANCELADO");
                this.ReportPropertyChanged("VALOR_CANCELADO");
                this.VALOR_CANCELADOChanged();
            }
        }
        private Nullable<decimal> _VALOR_CANCELADO;
        partial void VALOR_CANCELADOChanging(Nullable<decimal> value);
        partial void VALOR_CANCELADOChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CHEQUE_CARTAO {
            get {
                return _CHEQUE_CARTAO;
            }
            set {
                this.CHEQUE_CARTAOChanging(value);
                this.ReportPropertyChanging("CHEQUE_CARTAO");
                _CHEQUE_CARTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CHEQUE_CARTAO");
                this.ReportPropertyChanged("CHEQUE_CARTAO");
                this.CHEQUE_CARTAOChanged();
            }
        }
        private string _CHEQUE_CARTAO;
        partial void CHEQUE_CARTAOChanging(string value);
        partial void CHEQUE_CARTAOChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                this.DATA_PARA_TRANSFERENCIAChanging(value);
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                this.DATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void DATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void DATA_PARA_TRANSFERENCIAChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string NUMERO_LOTE {
            get {
                return _NUMERO_LOTE;
            }
            set {
                this.NUMERO_LOTEChanging(value);
                this.ReportPropertyChanging("NUMERO_LOTE");
                _NUMERO_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "NUMERO_LOTE");
                this.ReportPropertyChanged("NUMERO_LOTE");
                this.NUMERO_LOTEChanged();
            }
        }
        private string _NUMERO_LOTE;
        partial void NUMERO_LOTEChanging(string value);
        partial void NUMERO_LOTEChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string FINALIZACAO {
            get {
                return _FINALIZACAO;
            }
            set {
                this.FINALIZACAOChanging(value);
                this.ReportPropertyChanging("FINALIZACAO");
                _FINALIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FINALIZACAO");
                this.ReportPropertyChanged("FINALIZACAO");
                this.FINALIZACAOChanged();
            }
        }
        private string _FINALIZACAO;
        partial void FINALIZACAOChanging(string value);
        partial void FINALIZACAOChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<short> BAIXA {
            get {
                return _BAIXA;
            }
            set {
                this.BAIXAChanging(value);
                this.ReportPropertyChanging("BAIXA");
                _BAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "BAIXA");
                this.ReportPropertyChanged("BAIXA");
                this.BAIXAChanged();
            }
        }
        private Nullable<short> _BAIXA;
        partial void BAIXAChanging(Nullable<short> value);
        partial void BAIXAChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string REDE_CONTROLADORA {
            get {
                return _REDE_CONTROLADORA;
            }
            set {
                this.REDE_CONTROLADORAChanging(value);
                this.ReportPropertyChanging("REDE_CONTROLADORA");
                _REDE_CONTROLADORA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "REDE_CONTROLADORA");
                this.ReportPropertyChanged("REDE_CONTROLADORA");
                this.REDE_CONTROLADORAChanged();
            }
        }
        private string _REDE_CONTROLADORA;
        partial void REDE_CONTROLADORAChanging(string value);
        partial void REDE_CONTROLADORAChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> COTACAO {
            get {
                return _COTACAO;
            }
            set {
                this.COTACAOChanging(value);
                this.ReportPropertyChanging("COTACAO");
                _COTACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "COTACAO");
                this.ReportPropertyChanged("COTACAO");
                this.COTACAOChanged();
            }
        }
        private Nullable<decimal> _COTACAO;
        partial void COTACAOChanging(Nullable<decimal> value);
        partial void COTACAOChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> VALOR_MOEDA {
            get {
                return _VALOR_MOEDA;
            }
            set {
                this.VALOR_MOEDAChanging(value);
                this.ReportPropertyChanging("VALOR_MOEDA");
                _VALOR_MOEDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "VALOR_MOEDA");
                this.ReportPropertyChanged("VALOR_MOEDA");
                this.VALOR_MOEDAChanged();
            }
        }
        private Nullable<decimal> _VALOR_MOEDA;
        partial void VALOR_MOEDAChanging(Nullable<decimal> value);
        partial void VALOR_MOEDAChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<byte> ORIGEM_LOTE {
            get {
                return _ORIGEM_LOTE;
            }
            set {
                this.ORIGEM_LOTEChanging(value);
                this.ReportPropertyChanging("ORIGEM_LOTE");
                _ORIGEM_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ORIGEM_LOTE");
                this.ReportPropertyChanged("ORIGEM_LOTE");
                this.ORIGEM_LOTEChanged();
            }
        }
        private Nullable<byte> _ORIGEM_LOTE;
        partial void ORIGEM_LOTEChanging(Nullable<byte> value);
        partial void ORIGEM_LOTEChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> TROCO {
            get {
                return _TROCO;
            }
            set {
                this.TROCOChanging(value);
                this.ReportPropertyChanging("TROCO");
                _TROCO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TROCO");
                this.ReportPropertyChanged("TROCO");
                this.TROCOChanged();
            }
        }
        private Nullable<decimal> _TROCO;
        partial void TROCOChanging(Nullable<decimal> value);
        partial void TROCOChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_HORA_TEF {
            get {
                return _DATA_HORA_TEF;
            }
            set {
                this.DATA_HORA_TEFChanging(value);
                this.ReportPropertyChanging("DATA_HORA_TEF");
                _DATA_HORA_TEF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA_TEF");
                this.ReportPropertyChanged("DATA_HORA_TEF");
                this.DATA_HORA_TEFChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_TEF;
        partial void DATA_HORA_TEFChanging(Nullable<global::System.DateTime> value);
        partial void DATA_HORA_TEFChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> ID_DOCUMENTO_ECF {
            get {
                return _ID_DOCUMENTO_ECF;
            }
            set {
                this.ID_DOCUMENTO_ECFChanging(value);
                this.ReportPropertyChanging("ID_DOCUMENTO_ECF");
                _ID_DOCUMENTO_ECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_DOCUMENTO_ECF");
                this.ReportPropertyChanged("ID_DOCUMENTO_ECF");
                this.ID_DOCUMENTO_ECFChanged();
            }
        }
        private Nullable<int> _ID_DOCUMENTO_ECF;
        partial void ID_DOCUMENTO_ECFChanging(Nullable<int> value);
        partial void ID_DOCUMENTO_ECFChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CHEQUE_DIGITO {
            get {
                return _CHEQUE_DIGITO;
            }
            set {
                this.CHEQUE_DIGITOChanging(value);
                this.ReportPropertyChanging("CHEQUE_DIGITO");
                _CHEQUE_DIGITO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CHEQUE_DIGITO");
                this.ReportPropertyChanged("CHEQUE_DIGITO");
                this.CHEQUE_DIGITOChanged();
            }
        }
        private string _CHEQUE_DIGITO;
        partial void CHEQUE_DIGITOChanging(string value);
        partial void CHEQUE_DIGITOChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<short> ID_PLANO_FINANCIAMENTO {
            get {
                return _ID_PLANO_FINANCIAMENTO;
            }
            set {
                this.ID_PLANO_FINANCIAMENTOChanging(value);
                this.ReportPropertyChanging("ID_PLANO_FINANCIAMENTO");
                _ID_PLANO_FINANCIAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PLANO_FINANCIAMENTO");
                this.ReportPropertyChanged("ID_PLANO_FINANCIAMENTO");
                this.ID_PLANO_FINANCIAMENTOChanged();
            }
        }
        private Nullable<short> _ID_PLANO_FINANCIAMENTO;
        partial void ID_PLANO_FINANCIAMENTOChanging(Nullable<short> value);
        partial void ID_PLANO_FINANCIAMENTOChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> VALOR_PARCELA_FINANC {
            get {
                return _VALOR_PARCELA_FINANC;
            }
            set {
                this.VALOR_PARCELA_FINANCChanging(value);
                this.ReportPropertyChanging("VALOR_PARCELA_FINANC");
                _VALOR_PARCELA_FINANC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "VALOR_PARCELA_FINANC");
                this.ReportPropertyChanged("VALOR_PARCELA_FINANC");
                this.VALOR_PARCELA_FINANCChanged();
            }
        }
        private Nullable<decimal> _VALOR_PARCELA_FINANC;
        partial void VALOR_PARCELA_FINANCChanging(Nullable<decimal> value);
        partial void VALOR_PARCELA_FINANCChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> VALOR_TAC {
            get {
                return _VALOR_TAC;
            }
            set {
                this.VALOR_TACChanging(value);
                this.ReportPropertyChanging("VALOR_TAC");
                _VALOR_TAC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "VALOR_TAC");
                this.ReportPropertyChanged("VALOR_TAC");
                this.VALOR_TACChanged();
            }
        }
        private Nullable<decimal> _VALOR_TAC;
        partial void VALOR_TACChanging(Nullable<decimal> value);
        partial void VALOR_TACChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_BELTARO {
            get {
                return _ID_BELTARO;
            }
            set {
                if ((_ID_BELTARO != value)) {
                    this.ID_BELTAROChanging(value);
                    this.ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_BELTARO");
                    this.ReportPropertyChanged("ID_BELTARO");
                    this.ID_BELTAROChanged();
                }
            }
        }
        private int _ID_BELTARO;
        partial void ID_BELTAROChanging(int value);
        partial void ID_BELTAROChanged();
    }
}
