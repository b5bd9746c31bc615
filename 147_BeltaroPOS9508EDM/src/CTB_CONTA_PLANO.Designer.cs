using System.Data.Objects.DataClasses;

namespace Beltaro.POS9508.EDM
{
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="CTB_CONTA_PLANO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class CTB_CONTA_PLANO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CTB_CONTA_PLANO object.
        /// </summary>
        /// <param name="cONTA_CONTABIL">Initial value of the CONTA_CONTABIL property.</param>
        /// <param name="dESC_CONTA">Initial value of the DESC_CONTA property.</param>
        /// <param name="cODIGO_RESUMIDO">Initial value of the CODIGO_RESUMIDO property.</param>
        /// <param name="cONTA_CORRENTE">Initial value of the CONTA_CORRENTE property.</param>
        /// <param name="cONTA_PORTADORA">Initial value of the CONTA_PORTADORA property.</param>
        /// <param name="iNATIVA">Initial value of the INATIVA property.</param>
        /// <param name="mOEDA">Initial value of the MOEDA property.</param>
        /// <param name="tIPO_CONTA">Initial value of the TIPO_CONTA property.</param>
        /// <param name="sALDO_BLOQ_CONTA_CORRENTE">Initial value of the SALDO_BLOQ_CONTA_CORRENTE property.</param>
        /// <param name="pREVISAO_DESPESA">Initial value of the PREVISAO_DESPESA property.</param>
        /// <param name="iNDICA_CONSOLIDACAO">Initial value of the INDICA_CONSOLIDACAO property.</param>
        /// <param name="iNDICA_CTRL_ORCAMENTO">Initial value of the INDICA_CTRL_ORCAMENTO property.</param>
        public static CTB_CONTA_PLANO CreateCTB_CONTA_PLANO(global::System.String cONTA_CONTABIL, global::System.String dESC_CONTA, global::System.String cODIGO_RESUMIDO, global::System.Boolean cONTA_CORRENTE, global::System.Boolean cONTA_PORTADORA, global::System.Boolean iNATIVA, global::System.String mOEDA, global::System.String tIPO_CONTA, global::System.Decimal sALDO_BLOQ_CONTA_CORRENTE, global::System.Decimal pREVISAO_DESPESA, global::System.Boolean iNDICA_CONSOLIDACAO, global::System.Boolean iNDICA_CTRL_ORCAMENTO)
        {
            CTB_CONTA_PLANO cTB_CONTA_PLANO = new CTB_CONTA_PLANO();
            cTB_CONTA_PLANO.CONTA_CONTABIL = cONTA_CONTABIL;
            cTB_CONTA_PLANO.DESC_CONTA = dESC_CONTA;
            cTB_CONTA_PLANO.CODIGO_RESUMIDO = cODIGO_RESUMIDO;
            cTB_CONTA_PLANO.CONTA_CORRENTE = cONTA_CORRENTE;
            cTB_CONTA_PLANO.CONTA_PORTADORA = cONTA_PORTADORA;
            cTB_CONTA_PLANO.INATIVA = iNATIVA;
            cTB_CONTA_PLANO.MOEDA = mOEDA;
            cTB_CONTA_PLANO.TIPO_CONTA = tIPO_CONTA;
            cTB_CONTA_PLANO.SALDO_BLOQ_CONTA_CORRENTE = sALDO_BLOQ_CONTA_CORRENTE;
            cTB_CONTA_PLANO.PREVISAO_DESPESA = pREVISAO_DESPESA;
            cTB_CONTA_PLANO.INDICA_CONSOLIDACAO = iNDICA_CONSOLIDACAO;
            cTB_CONTA_PLANO.INDICA_CTRL_ORCAMENTO = iNDICA_CTRL_ORCAMENTO;
            return cTB_CONTA_PLANO;
        }

        #endregion
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CONTA_CONTABIL
        {
            get
            {
                return _CONTA_CONTABIL;
            }
            set
            {
                if (_CONTA_CONTABIL != value)
                {
                    this.ReportPropertyChanging("CONTA_CONTABIL");
                    _CONTA_CONTABIL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CONTA_CONTABIL");
                }
            }
        }
        private global::System.String _CONTA_CONTABIL;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String DESC_CONTA
        {
            get
            {
                return _DESC_CONTA;
            }
            set
            {
                this.ReportPropertyChanging("DESC_CONTA");
                _DESC_CONTA = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESC_CONTA");
            }
        }
        private global::System.String _DESC_CONTA;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String AGENCIA
        {
            get
            {
                return _AGENCIA;
            }
            set
            {
                this.ReportPropertyChanging("AGENCIA");
                _AGENCIA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AGENCIA");
            }
        }
        private global::System.String _AGENCIA;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String BANCO
        {
            get
            {
                return _BANCO;
            }
            set
            {
                this.ReportPropertyChanging("BANCO");
                _BANCO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BANCO");
            }
        }
        private global::System.String _BANCO;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CODIGO_HISTORICO
        {
            get
            {
                return _CODIGO_HISTORICO;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_HISTORICO");
                _CODIGO_HISTORICO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_HISTORICO");
            }
        }
        private global::System.String _CODIGO_HISTORICO;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CODIGO_RESUMIDO
        {
            get
            {
                return _CODIGO_RESUMIDO;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_RESUMIDO");
                _CODIGO_RESUMIDO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CODIGO_RESUMIDO");
            }
        }
        private global::System.String _CODIGO_RESUMIDO;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String COD_CLIFOR
        {
            get
            {
                return _COD_CLIFOR;
            }
            set
            {
                this.ReportPropertyChanging("COD_CLIFOR");
                _COD_CLIFOR = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_CLIFOR");
            }
        }
        private global::System.String _COD_CLIFOR;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean CONTA_CORRENTE
        {
            get
            {
                return _CONTA_CORRENTE;
            }
            set
            {
                this.ReportPropertyChanging("CONTA_CORRENTE");
                _CONTA_CORRENTE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CONTA_CORRENTE");
            }
        }
        private global::System.Boolean _CONTA_CORRENTE;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean CONTA_PORTADORA
        {
            get
            {
                return _CONTA_PORTADORA;
            }
            set
            {
                this.ReportPropertyChanging("CONTA_PORTADORA");
                _CONTA_PORTADORA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CONTA_PORTADORA");
            }
        }
        private global::System.Boolean _CONTA_PORTADORA;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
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
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DESC_CONTA_REDUZIDA
        {
            get
            {
                return _DESC_CONTA_REDUZIDA;
            }
            set
            {
                this.ReportPropertyChanging("DESC_CONTA_REDUZIDA");
                _DESC_CONTA_REDUZIDA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESC_CONTA_REDUZIDA");
            }
        }
        private global::System.String _DESC_CONTA_REDUZIDA;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DESC_DETALHADA
        {
            get
            {
                return _DESC_DETALHADA;
            }
            set
            {
                this.ReportPropertyChanging("DESC_DETALHADA");
                _DESC_DETALHADA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESC_DETALHADA");
            }
        }
        private global::System.String _DESC_DETALHADA;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EXPORTACAO_CONTA_CONTABIL
        {
            get
            {
                return _EXPORTACAO_CONTA_CONTABIL;
            }
            set
            {
                this.ReportPropertyChanging("EXPORTACAO_CONTA_CONTABIL");
                _EXPORTACAO_CONTA_CONTABIL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EXPORTACAO_CONTA_CONTABIL");
            }
        }
        private global::System.String _EXPORTACAO_CONTA_CONTABIL;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EXPORTACAO_TIPO
        {
            get
            {
                return _EXPORTACAO_TIPO;
            }
            set
            {
                this.ReportPropertyChanging("EXPORTACAO_TIPO");
                _EXPORTACAO_TIPO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EXPORTACAO_TIPO");
            }
        }
        private global::System.String _EXPORTACAO_TIPO;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ID_CARTEIRA_COBRANCA
        {
            get
            {
                return _ID_CARTEIRA_COBRANCA;
            }
            set
            {
                this.ReportPropertyChanging("ID_CARTEIRA_COBRANCA");
                _ID_CARTEIRA_COBRANCA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_CARTEIRA_COBRANCA");
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_CARTEIRA_COBRANCA;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INATIVA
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
        private global::System.Boolean _INATIVA;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LX_GRUPO_FLUXO
        {
            get
            {
                return _LX_GRUPO_FLUXO;
            }
            set
            {
                this.ReportPropertyChanging("LX_GRUPO_FLUXO");
                _LX_GRUPO_FLUXO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LX_GRUPO_FLUXO");
            }
        }
        private global::System.String _LX_GRUPO_FLUXO;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String MOEDA
        {
            get
            {
                return _MOEDA;
            }
            set
            {
                this.ReportPropertyChanging("MOEDA");
                _MOEDA = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MOEDA");
            }
        }
        private global::System.String _MOEDA;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NUMERO_CONTA_CORRENTE
        {
            get
            {
                return _NUMERO_CONTA_CORRENTE;
            }
            set
            {
                this.ReportPropertyChanging("NUMERO_CONTA_CORRENTE");
                _NUMERO_CONTA_CORRENTE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERO_CONTA_CORRENTE");
            }
        }
        private global::System.String _NUMERO_CONTA_CORRENTE;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RATEIO_CENTRO_CUSTO
        {
            get
            {
                return _RATEIO_CENTRO_CUSTO;
            }
            set
            {
                this.ReportPropertyChanging("RATEIO_CENTRO_CUSTO");
                _RATEIO_CENTRO_CUSTO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RATEIO_CENTRO_CUSTO");
            }
        }
        private global::System.String _RATEIO_CENTRO_CUSTO;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String TIPO_CONTA
        {
            get
            {
                return _TIPO_CONTA;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_CONTA");
                _TIPO_CONTA = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TIPO_CONTA");
            }
        }
        private global::System.String _TIPO_CONTA;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ULTIMO_CHEQUE
        {
            get
            {
                return _ULTIMO_CHEQUE;
            }
            set
            {
                this.ReportPropertyChanging("ULTIMO_CHEQUE");
                _ULTIMO_CHEQUE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ULTIMO_CHEQUE");
            }
        }
        private global::System.String _ULTIMO_CHEQUE;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LX_GRUPO_CONTABIL
        {
            get
            {
                return _LX_GRUPO_CONTABIL;
            }
            set
            {
                this.ReportPropertyChanging("LX_GRUPO_CONTABIL");
                _LX_GRUPO_CONTABIL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LX_GRUPO_CONTABIL");
            }
        }
        private global::System.String _LX_GRUPO_CONTABIL;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> LANCAMENTO_PADRAO
        {
            get
            {
                return _LANCAMENTO_PADRAO;
            }
            set
            {
                this.ReportPropertyChanging("LANCAMENTO_PADRAO");
                _LANCAMENTO_PADRAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LANCAMENTO_PADRAO");
            }
        }
        private global::System.Nullable<global::System.Int32> _LANCAMENTO_PADRAO;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> LANCAMENTO_PADRAO_DEFLACAO
        {
            get
            {
                return _LANCAMENTO_PADRAO_DEFLACAO;
            }
            set
            {
                this.ReportPropertyChanging("LANCAMENTO_PADRAO_DEFLACAO");
                _LANCAMENTO_PADRAO_DEFLACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LANCAMENTO_PADRAO_DEFLACAO");
            }
        }
        private global::System.Nullable<global::System.Int32> _LANCAMENTO_PADRAO_DEFLACAO;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> LIMITE_CONTA_CORRENTE
        {
            get
            {
                return _LIMITE_CONTA_CORRENTE;
            }
            set
            {
                this.ReportPropertyChanging("LIMITE_CONTA_CORRENTE");
                _LIMITE_CONTA_CORRENTE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LIMITE_CONTA_CORRENTE");
            }
        }
        private global::System.Nullable<global::System.Decimal> _LIMITE_CONTA_CORRENTE;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal SALDO_BLOQ_CONTA_CORRENTE
        {
            get
            {
                return _SALDO_BLOQ_CONTA_CORRENTE;
            }
            set
            {
                this.ReportPropertyChanging("SALDO_BLOQ_CONTA_CORRENTE");
                _SALDO_BLOQ_CONTA_CORRENTE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SALDO_BLOQ_CONTA_CORRENTE");
            }
        }
        private global::System.Decimal _SALDO_BLOQ_CONTA_CORRENTE;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal PREVISAO_DESPESA
        {
            get
            {
                return _PREVISAO_DESPESA;
            }
            set
            {
                this.ReportPropertyChanging("PREVISAO_DESPESA");
                _PREVISAO_DESPESA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PREVISAO_DESPESA");
            }
        }
        private global::System.Decimal _PREVISAO_DESPESA;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Byte> ID_IMPOSTO
        {
            get
            {
                return _ID_IMPOSTO;
            }
            set
            {
                this.ReportPropertyChanging("ID_IMPOSTO");
                _ID_IMPOSTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_IMPOSTO");
            }
        }
        private global::System.Nullable<global::System.Byte> _ID_IMPOSTO;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("COD_FILIAL");
                _COD_FILIAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_FILIAL");
            }
        }
        private global::System.String _COD_FILIAL;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INDICA_CONSOLIDACAO
        {
            get
            {
                return _INDICA_CONSOLIDACAO;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_CONSOLIDACAO");
                _INDICA_CONSOLIDACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_CONSOLIDACAO");
            }
        }
        private global::System.Boolean _INDICA_CONSOLIDACAO;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INDICA_CTRL_ORCAMENTO
        {
            get
            {
                return _INDICA_CTRL_ORCAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_CTRL_ORCAMENTO");
                _INDICA_CTRL_ORCAMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_CTRL_ORCAMENTO");
            }
        }
        private global::System.Boolean _INDICA_CTRL_ORCAMENTO;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CONVENIO
        {
            get
            {
                return _CONVENIO;
            }
            set
            {
                this.ReportPropertyChanging("CONVENIO");
                _CONVENIO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CONVENIO");
            }
        }
        private global::System.String _CONVENIO;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CONTA_CONTABIL_SUPERIOR
        {
            get
            {
                return _CONTA_CONTABIL_SUPERIOR;
            }
            set
            {
                this.ReportPropertyChanging("CONTA_CONTABIL_SUPERIOR");
                _CONTA_CONTABIL_SUPERIOR = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CONTA_CONTABIL_SUPERIOR");
            }
        }
        private global::System.String _CONTA_CONTABIL_SUPERIOR;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NATUREZA_SUBCONTA
        {
            get
            {
                return _NATUREZA_SUBCONTA;
            }
            set
            {
                this.ReportPropertyChanging("NATUREZA_SUBCONTA");
                _NATUREZA_SUBCONTA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NATUREZA_SUBCONTA");
            }
        }
        private global::System.String _NATUREZA_SUBCONTA;

        #endregion

    }

}
