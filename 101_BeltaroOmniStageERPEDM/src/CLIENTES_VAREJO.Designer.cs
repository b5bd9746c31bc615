using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="CLIENTES_VAREJO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CLIENTES_VAREJO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CLIENTES_VAREJO object.
        /// </summary>
        /// <param name="cODIGO_CLIENTE">Initial value of the CODIGO_CLIENTE property.</param>
        /// <param name="cLIENTE_VAREJO">Initial value of the CLIENTE_VAREJO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="pF_PJ">Initial value of the PF_PJ property.</param>
        /// <param name="sEM_CREDITO">Initial value of the SEM_CREDITO property.</param>
        /// <param name="cADASTRAMENTO">Initial value of the CADASTRAMENTO property.</param>
        /// <param name="lX_STATUS_CLIENTE">Initial value of the LX_STATUS_CLIENTE property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static CLIENTES_VAREJO CreateCLIENTES_VAREJO(global::System.String cODIGO_CLIENTE, global::System.String cLIENTE_VAREJO, global::System.String fILIAL, global::System.Boolean pF_PJ, global::System.Boolean sEM_CREDITO, global::System.DateTime cADASTRAMENTO, global::System.Int32 lX_STATUS_CLIENTE, global::System.Int32 iD_BELTARO)
        {
            CLIENTES_VAREJO cLIENTES_VAREJO = new CLIENTES_VAREJO();
            cLIENTES_VAREJO.CODIGO_CLIENTE = cODIGO_CLIENTE;
            cLIENTES_VAREJO.CLIENTE_VAREJO = cLIENTE_VAREJO;
            cLIENTES_VAREJO.FILIAL = fILIAL;
            cLIENTES_VAREJO.PF_PJ = pF_PJ;
            cLIENTES_VAREJO.SEM_CREDITO = sEM_CREDITO;
            cLIENTES_VAREJO.CADASTRAMENTO = cADASTRAMENTO;
            cLIENTES_VAREJO.LX_STATUS_CLIENTE = lX_STATUS_CLIENTE;
            cLIENTES_VAREJO.ID_BELTARO = iD_BELTARO;
            return cLIENTES_VAREJO;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                if (_CODIGO_CLIENTE != value)
                {
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, false, "CODIGO_CLIENTE");
                    ReportPropertyChanged("CODIGO_CLIENTE");
                }
            }
        }
        private global::System.String _CODIGO_CLIENTE;
        private global::System.String _CONCEITO;
        private global::System.String _TIPO_VAREJO;
        private global::System.String _CLIENTE_VAREJO;
        private global::System.String _FILIAL;
        private global::System.String _PONTUALIDADE;
        private global::System.String _TIPO_BLOQUEIO;
        private global::System.String _ENDERECO;
        private global::System.String _UF;
        private global::System.Boolean _PF_PJ;
        private global::System.String _RG_IE;
        private global::System.String _CPF_CGC;
        private global::System.String _CIDADE;
        private global::System.String _COMPLEMENTO;
        private global::System.String _CEP;
        private global::System.String _TELEFONE;
        private global::System.String _FAX;
        private Nullable<global::System.Decimal> _LIMITE_CREDITO;
        private global::System.Boolean _SEM_CREDITO;
        private Nullable<global::System.DateTime> _ANIVERSARIO;
        private global::System.DateTime _CADASTRAMENTO;
        private global::System.String _DDD;
        private global::System.String _SEXO;
        private global::System.Byte[] _TIMESTAMP;
        private global::System.String _OBS;
        private global::System.String _TIPO_TELEFONE;
        private global::System.String _EMAIL;
        private Nullable<global::System.DateTime> _ULTIMA_COMPRA;
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        private global::System.String _BAIRRO;
        private Nullable<global::System.Decimal> _LIMITE_CREDITO_TOTAL;
        private Nullable<global::System.Int16> _STATUS;
        private Nullable<global::System.Int16> _NAO_CONSULTA_CHEQUE;
        private global::System.String _CARTAO_AFINIDADE;
        private global::System.String _NOME_FAMILIA;
        private global::System.String _LOGRADOURO;
        private global::System.String _SENHA;
        private global::System.String _LEMBRETE_SENHA;
        private global::System.String _PAIS;
        private global::System.String _TIPO_LOGRADOURO;
        private global::System.String _NUMERO;
        private Nullable<global::System.Byte> _ESTADO_CIVIL;
        private global::System.String _PROFISSAO;
        private global::System.String _VENDEDOR;
        private global::System.String _APELIDO;
        private global::System.String _CODIGO_CONTATO;
        private global::System.String _DDD_CELULAR;
        private global::System.String _CELULAR;
        private Nullable<global::System.Boolean> _INATIVO_PARA_CRM;
        private Nullable<global::System.Int32> _CHECKSUM_ORIGEM;
        private Nullable<global::System.Int32> _ID_ACAO_CAMPANHA;
        private global::System.Int32 _LX_STATUS_CLIENTE;
        private Nullable<global::System.Boolean> _ENVIADO_SPC;
        private Nullable<global::System.Int32> _ID_CRM_PFJ;
        private Nullable<global::System.Int32> _ENVIADO_SERASA;
        private global::System.String _NOME_MAE;
        private global::System.Int32 _ID_BELTARO;

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONCEITO
        {
            get
            {
                return _CONCEITO;
            }
            set
            {
                ReportPropertyChanging("CONCEITO");
                _CONCEITO = StructuralObject.SetValidValue(value, true, "CONCEITO");
                ReportPropertyChanged("CONCEITO");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_VAREJO
        {
            get
            {
                return _TIPO_VAREJO;
            }
            set
            {
                ReportPropertyChanging("TIPO_VAREJO");
                _TIPO_VAREJO = StructuralObject.SetValidValue(value, true, "TIPO_VAREJO");
                ReportPropertyChanged("TIPO_VAREJO");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CLIENTE_VAREJO
        {
            get
            {
                return _CLIENTE_VAREJO;
            }
            set
            {
                ReportPropertyChanging("CLIENTE_VAREJO");
                _CLIENTE_VAREJO = StructuralObject.SetValidValue(value, false, "CLIENTE_VAREJO");
                ReportPropertyChanged("CLIENTE_VAREJO");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                ReportPropertyChanging("FILIAL");
                _FILIAL = StructuralObject.SetValidValue(value, false, "FILIAL");
                ReportPropertyChanged("FILIAL");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PONTUALIDADE
        {
            get
            {
                return _PONTUALIDADE;
            }
            set
            {
                ReportPropertyChanging("PONTUALIDADE");
                _PONTUALIDADE = StructuralObject.SetValidValue(value, true, "PONTUALIDADE");
                ReportPropertyChanged("PONTUALIDADE");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_BLOQUEIO
        {
            get
            {
                return _TIPO_BLOQUEIO;
            }
            set
            {
                ReportPropertyChanging("TIPO_BLOQUEIO");
                _TIPO_BLOQUEIO = StructuralObject.SetValidValue(value, true, "TIPO_BLOQUEIO");
                ReportPropertyChanged("TIPO_BLOQUEIO");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENDERECO
        {
            get
            {
                return _ENDERECO;
            }
            set
            {
                ReportPropertyChanging("ENDERECO");
                _ENDERECO = StructuralObject.SetValidValue(value, true, "ENDERECO");
                ReportPropertyChanged("ENDERECO");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, true, "UF");
                ReportPropertyChanged("UF");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PF_PJ
        {
            get
            {
                return _PF_PJ;
            }
            set
            {
                ReportPropertyChanging("PF_PJ");
                _PF_PJ = StructuralObject.SetValidValue(value, "PF_PJ");
                ReportPropertyChanged("PF_PJ");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RG_IE
        {
            get
            {
                return _RG_IE;
            }
            set
            {
                ReportPropertyChanging("RG_IE");
                _RG_IE = StructuralObject.SetValidValue(value, true, "RG_IE");
                ReportPropertyChanged("RG_IE");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CPF_CGC
        {
            get
            {
                return _CPF_CGC;
            }
            set
            {
                ReportPropertyChanging("CPF_CGC");
                _CPF_CGC = StructuralObject.SetValidValue(value, true, "CPF_CGC");
                ReportPropertyChanged("CPF_CGC");
            }
        }

        /// <summary>
        /// No Metadoc available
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
                ReportPropertyChanging("CIDADE");
                _CIDADE = StructuralObject.SetValidValue(value, true, "CIDADE");
                ReportPropertyChanged("CIDADE");
            }
        }

        /// <summary>
        /// No Metadoc available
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
                ReportPropertyChanging("COMPLEMENTO");
                _COMPLEMENTO = StructuralObject.SetValidValue(value, true, "COMPLEMENTO");
                ReportPropertyChanged("COMPLEMENTO");
            }
        }

        /// <summary>
        /// No Metadoc available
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
                ReportPropertyChanging("CEP");
                _CEP = StructuralObject.SetValidValue(value, true, "CEP");
                ReportPropertyChanged("CEP");
            }
        }

        /// <summary>
        /// No Metadoc available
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
                ReportPropertyChanging("TELEFONE");
                _TELEFONE = StructuralObject.SetValidValue(value, true, "TELEFONE");
                ReportPropertyChanged("TELEFONE");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FAX
        {
            get
            {
                return _FAX;
            }
            set
            {
                ReportPropertyChanging("FAX");
                _FAX = StructuralObject.SetValidValue(value, true, "FAX");
                ReportPropertyChanged("FAX");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LIMITE_CREDITO
        {
            get
            {
                return _LIMITE_CREDITO;
            }
            set
            {
                ReportPropertyChanging("LIMITE_CREDITO");
                _LIMITE_CREDITO = StructuralObject.SetValidValue(value, "LIMITE_CREDITO");
                ReportPropertyChanged("LIMITE_CREDITO");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SEM_CREDITO
        {
            get
            {
                return _SEM_CREDITO;
            }
            set
            {
                ReportPropertyChanging("SEM_CREDITO");
                _SEM_CREDITO = StructuralObject.SetValidValue(value, "SEM_CREDITO");
                ReportPropertyChanged("SEM_CREDITO");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ANIVERSARIO
        {
            get
            {
                return _ANIVERSARIO;
            }
            set
            {
                ReportPropertyChanging("ANIVERSARIO");
                _ANIVERSARIO = StructuralObject.SetValidValue(value, "ANIVERSARIO");
                ReportPropertyChanged("ANIVERSARIO");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CADASTRAMENTO
        {
            get
            {
                return _CADASTRAMENTO;
            }
            set
            {
                ReportPropertyChanging("CADASTRAMENTO");
                _CADASTRAMENTO = StructuralObject.SetValidValue(value, "CADASTRAMENTO");
                ReportPropertyChanged("CADASTRAMENTO");
            }
        }

        /// <summary>
        /// No Metadoc available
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
                ReportPropertyChanging("DDD");
                _DDD = StructuralObject.SetValidValue(value, true, "DDD");
                ReportPropertyChanged("DDD");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEXO
        {
            get
            {
                return _SEXO;
            }
            set
            {
                ReportPropertyChanging("SEXO");
                _SEXO = StructuralObject.SetValidValue(value, true, "SEXO");
                ReportPropertyChanged("SEXO");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                ReportPropertyChanged("TIMESTAMP");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true, "OBS");
                ReportPropertyChanged("OBS");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_TELEFONE
        {
            get
            {
                return _TIPO_TELEFONE;
            }
            set
            {
                ReportPropertyChanging("TIPO_TELEFONE");
                _TIPO_TELEFONE = StructuralObject.SetValidValue(value, true, "TIPO_TELEFONE");
                ReportPropertyChanged("TIPO_TELEFONE");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true, "EMAIL");
                ReportPropertyChanged("EMAIL");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ULTIMA_COMPRA
        {
            get
            {
                return _ULTIMA_COMPRA;
            }
            set
            {
                ReportPropertyChanging("ULTIMA_COMPRA");
                _ULTIMA_COMPRA = StructuralObject.SetValidValue(value, "ULTIMA_COMPRA");
                ReportPropertyChanged("ULTIMA_COMPRA");
            }
        }

        /// <summary>
        /// No Metadoc available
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
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        /// <summary>
        /// No Metadoc available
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
                ReportPropertyChanging("BAIRRO");
                _BAIRRO = StructuralObject.SetValidValue(value, true, "BAIRRO");
                ReportPropertyChanged("BAIRRO");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LIMITE_CREDITO_TOTAL
        {
            get
            {
                return _LIMITE_CREDITO_TOTAL;
            }
            set
            {
                ReportPropertyChanging("LIMITE_CREDITO_TOTAL");
                _LIMITE_CREDITO_TOTAL = StructuralObject.SetValidValue(value, "LIMITE_CREDITO_TOTAL");
                ReportPropertyChanged("LIMITE_CREDITO_TOTAL");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                ReportPropertyChanging("STATUS");
                _STATUS = StructuralObject.SetValidValue(value, "STATUS");
                ReportPropertyChanged("STATUS");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> NAO_CONSULTA_CHEQUE
        {
            get
            {
                return _NAO_CONSULTA_CHEQUE;
            }
            set
            {
                ReportPropertyChanging("NAO_CONSULTA_CHEQUE");
                _NAO_CONSULTA_CHEQUE = StructuralObject.SetValidValue(value, "NAO_CONSULTA_CHEQUE");
                ReportPropertyChanged("NAO_CONSULTA_CHEQUE");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CARTAO_AFINIDADE
        {
            get
            {
                return _CARTAO_AFINIDADE;
            }
            set
            {
                ReportPropertyChanging("CARTAO_AFINIDADE");
                _CARTAO_AFINIDADE = StructuralObject.SetValidValue(value, true, "CARTAO_AFINIDADE");
                ReportPropertyChanged("CARTAO_AFINIDADE");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_FAMILIA
        {
            get
            {
                return _NOME_FAMILIA;
            }
            set
            {
                ReportPropertyChanging("NOME_FAMILIA");
                _NOME_FAMILIA = StructuralObject.SetValidValue(value, true, "NOME_FAMILIA");
                ReportPropertyChanged("NOME_FAMILIA");
            }
        }

        /// <summary>
        /// No Metadoc available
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
                ReportPropertyChanging("LOGRADOURO");
                _LOGRADOURO = StructuralObject.SetValidValue(value, true, "LOGRADOURO");
                ReportPropertyChanged("LOGRADOURO");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SENHA
        {
            get
            {
                return _SENHA;
            }
            set
            {
                ReportPropertyChanging("SENHA");
                _SENHA = StructuralObject.SetValidValue(value, true, "SENHA");
                ReportPropertyChanged("SENHA");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEMBRETE_SENHA
        {
            get
            {
                return _LEMBRETE_SENHA;
            }
            set
            {
                ReportPropertyChanging("LEMBRETE_SENHA");
                _LEMBRETE_SENHA = StructuralObject.SetValidValue(value, true, "LEMBRETE_SENHA");
                ReportPropertyChanged("LEMBRETE_SENHA");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PAIS
        {
            get
            {
                return _PAIS;
            }
            set
            {
                ReportPropertyChanging("PAIS");
                _PAIS = StructuralObject.SetValidValue(value, true, "PAIS");
                ReportPropertyChanged("PAIS");
            }
        }

        /// <summary>
        /// No Metadoc available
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
                ReportPropertyChanging("TIPO_LOGRADOURO");
                _TIPO_LOGRADOURO = StructuralObject.SetValidValue(value, true, "TIPO_LOGRADOURO");
                ReportPropertyChanged("TIPO_LOGRADOURO");
            }
        }

        /// <summary>
        /// No Metadoc available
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
                ReportPropertyChanging("NUMERO");
                _NUMERO = StructuralObject.SetValidValue(value, true, "NUMERO");
                ReportPropertyChanged("NUMERO");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ESTADO_CIVIL
        {
            get
            {
                return _ESTADO_CIVIL;
            }
            set
            {
                ReportPropertyChanging("ESTADO_CIVIL");
                _ESTADO_CIVIL = StructuralObject.SetValidValue(value, "ESTADO_CIVIL");
                ReportPropertyChanged("ESTADO_CIVIL");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROFISSAO
        {
            get
            {
                return _PROFISSAO;
            }
            set
            {
                ReportPropertyChanging("PROFISSAO");
                _PROFISSAO = StructuralObject.SetValidValue(value, true, "PROFISSAO");
                ReportPropertyChanged("PROFISSAO");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR
        {
            get
            {
                return _VENDEDOR;
            }
            set
            {
                ReportPropertyChanging("VENDEDOR");
                _VENDEDOR = StructuralObject.SetValidValue(value, true, "VENDEDOR");
                ReportPropertyChanged("VENDEDOR");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String APELIDO
        {
            get
            {
                return _APELIDO;
            }
            set
            {
                ReportPropertyChanging("APELIDO");
                _APELIDO = StructuralObject.SetValidValue(value, true, "APELIDO");
                ReportPropertyChanged("APELIDO");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CONTATO
        {
            get
            {
                return _CODIGO_CONTATO;
            }
            set
            {
                ReportPropertyChanging("CODIGO_CONTATO");
                _CODIGO_CONTATO = StructuralObject.SetValidValue(value, true, "CODIGO_CONTATO");
                ReportPropertyChanged("CODIGO_CONTATO");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DDD_CELULAR
        {
            get
            {
                return _DDD_CELULAR;
            }
            set
            {
                ReportPropertyChanging("DDD_CELULAR");
                _DDD_CELULAR = StructuralObject.SetValidValue(value, true, "DDD_CELULAR");
                ReportPropertyChanged("DDD_CELULAR");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CELULAR
        {
            get
            {
                return _CELULAR;
            }
            set
            {
                ReportPropertyChanging("CELULAR");
                _CELULAR = StructuralObject.SetValidValue(value, true, "CELULAR");
                ReportPropertyChanged("CELULAR");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> INATIVO_PARA_CRM
        {
            get
            {
                return _INATIVO_PARA_CRM;
            }
            set
            {
                ReportPropertyChanging("INATIVO_PARA_CRM");
                _INATIVO_PARA_CRM = StructuralObject.SetValidValue(value, "INATIVO_PARA_CRM");
                ReportPropertyChanged("INATIVO_PARA_CRM");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CHECKSUM_ORIGEM
        {
            get
            {
                return _CHECKSUM_ORIGEM;
            }
            set
            {
                ReportPropertyChanging("CHECKSUM_ORIGEM");
                _CHECKSUM_ORIGEM = StructuralObject.SetValidValue(value, "CHECKSUM_ORIGEM");
                ReportPropertyChanged("CHECKSUM_ORIGEM");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ACAO_CAMPANHA
        {
            get
            {
                return _ID_ACAO_CAMPANHA;
            }
            set
            {
                ReportPropertyChanging("ID_ACAO_CAMPANHA");
                _ID_ACAO_CAMPANHA = StructuralObject.SetValidValue(value, "ID_ACAO_CAMPANHA");
                ReportPropertyChanged("ID_ACAO_CAMPANHA");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_STATUS_CLIENTE
        {
            get
            {
                return _LX_STATUS_CLIENTE;
            }
            set
            {
                ReportPropertyChanging("LX_STATUS_CLIENTE");
                _LX_STATUS_CLIENTE = StructuralObject.SetValidValue(value, "LX_STATUS_CLIENTE");
                ReportPropertyChanged("LX_STATUS_CLIENTE");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ENVIADO_SPC
        {
            get
            {
                return _ENVIADO_SPC;
            }
            set
            {
                ReportPropertyChanging("ENVIADO_SPC");
                _ENVIADO_SPC = StructuralObject.SetValidValue(value, "ENVIADO_SPC");
                ReportPropertyChanged("ENVIADO_SPC");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_CRM_PFJ
        {
            get
            {
                return _ID_CRM_PFJ;
            }
            set
            {
                ReportPropertyChanging("ID_CRM_PFJ");
                _ID_CRM_PFJ = StructuralObject.SetValidValue(value, "ID_CRM_PFJ");
                ReportPropertyChanged("ID_CRM_PFJ");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ENVIADO_SERASA
        {
            get
            {
                return _ENVIADO_SERASA;
            }
            set
            {
                ReportPropertyChanging("ENVIADO_SERASA");
                _ENVIADO_SERASA = StructuralObject.SetValidValue(value, "ENVIADO_SERASA");
                ReportPropertyChanged("ENVIADO_SERASA");
            }
        }

        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_MAE
        {
            get
            {
                return _NOME_MAE;
            }
            set
            {
                ReportPropertyChanging("NOME_MAE");
                _NOME_MAE = StructuralObject.SetValidValue(value, true, "NOME_MAE");
                ReportPropertyChanged("NOME_MAE");
            }
        }
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12157_CLIENTES_VAREJO", "FILIAIS")]
        public FILIAIS FILIAIS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("StageOmniModel.FK_XFK12157_CLIENTES_VAREJO", "FILIAIS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("StageOmniModel.FK_XFK12157_CLIENTES_VAREJO", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> FILIAISReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("StageOmniModel.FK_XFK12157_CLIENTES_VAREJO", "FILIAIS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("StageOmniModel.FK_XFK12157_CLIENTES_VAREJO", "FILIAIS", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13691_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES")]
        public EntityCollection<LOJA_VENDA_VENDEDORES> LOJA_VENDA_VENDEDORES
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_VENDEDORES>("StageOmniModel.FK_XFK13691_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_VENDEDORES>("StageOmniModel.FK_XFK13691_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
