using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9503.EDM
{
    #region Entidades

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="SERIES_NF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SERIES_NF : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new SERIES_NF object.
        /// </summary>
        /// <param name="sERIE_NF">Initial value of the SERIE_NF property.</param>
        /// <param name="sEQUENCIAL_POR_FILIAL">Initial value of the SEQUENCIAL_POR_FILIAL property.</param>
        /// <param name="uTILIZA_NA_ENTRADA">Initial value of the UTILIZA_NA_ENTRADA property.</param>
        /// <param name="sEQUENCIAL">Initial value of the SEQUENCIAL property.</param>
        /// <param name="uSO_PROPRIO">Initial value of the USO_PROPRIO property.</param>
        /// <param name="sERIE_EXPORTACAO">Initial value of the SERIE_EXPORTACAO property.</param>
        /// <param name="uTILIZA_NA_SAIDA">Initial value of the UTILIZA_NA_SAIDA property.</param>
        /// <param name="dESCRICAO">Initial value of the DESCRICAO property.</param>
        /// <param name="uTILIZA_NO_RECIBO">Initial value of the UTILIZA_NO_RECIBO property.</param>
        /// <param name="uTILIZA_ANO_FISCAL">Initial value of the UTILIZA_ANO_FISCAL property.</param>
        public static SERIES_NF CreateSERIES_NF(global::System.String sERIE_NF, global::System.Boolean sEQUENCIAL_POR_FILIAL, global::System.Boolean uTILIZA_NA_ENTRADA, global::System.String sEQUENCIAL, global::System.Boolean uSO_PROPRIO, global::System.Boolean sERIE_EXPORTACAO, global::System.Boolean uTILIZA_NA_SAIDA, global::System.String dESCRICAO, global::System.Boolean uTILIZA_NO_RECIBO, global::System.Boolean uTILIZA_ANO_FISCAL)
        {
            SERIES_NF serieS_NF = new SERIES_NF();
            serieS_NF.SERIE_NF = sERIE_NF;
            serieS_NF.SEQUENCIAL_POR_FILIAL = sEQUENCIAL_POR_FILIAL;
            serieS_NF.UTILIZA_NA_ENTRADA = uTILIZA_NA_ENTRADA;
            serieS_NF.SEQUENCIAL = sEQUENCIAL;
            serieS_NF.USO_PROPRIO = uSO_PROPRIO;
            serieS_NF.SERIE_EXPORTACAO = sERIE_EXPORTACAO;
            serieS_NF.UTILIZA_NA_SAIDA = uTILIZA_NA_SAIDA;
            serieS_NF.DESCRICAO = dESCRICAO;
            serieS_NF.UTILIZA_NO_RECIBO = uTILIZA_NO_RECIBO;
            serieS_NF.UTILIZA_ANO_FISCAL = uTILIZA_ANO_FISCAL;
            return serieS_NF;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ANO_FISCAL
        {
            get
            {
                return _ANO_FISCAL;
            }
            set
            {
                ReportPropertyChanging("ANO_FISCAL");
                _ANO_FISCAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ANO_FISCAL");
            }
        }
        private global::System.String _ANO_FISCAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_INICIO
        {
            get
            {
                return _DATA_INICIO;
            }
            set
            {
                ReportPropertyChanging("DATA_INICIO");
                _DATA_INICIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_INICIO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_INICIO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ESPECIE_SERIE
        {
            get
            {
                return _ESPECIE_SERIE;
            }
            set
            {
                ReportPropertyChanging("ESPECIE_SERIE");
                _ESPECIE_SERIE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESPECIE_SERIE");
            }
        }
        private Nullable<global::System.Int32> _ESPECIE_SERIE;
    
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
                    ReportPropertyChanging("SERIE_NF");
                    _SERIE_NF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF");
                }
            }
        }
        private global::System.String _SERIE_NF;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_FIM
        {
            get
            {
                return _DATA_FIM;
            }
            set
            {
                ReportPropertyChanging("DATA_FIM");
                _DATA_FIM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_FIM");
            }
        }
        private Nullable<global::System.DateTime> _DATA_FIM;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SEQUENCIAL_POR_FILIAL
        {
            get
            {
                return _SEQUENCIAL_POR_FILIAL;
            }
            set
            {
                ReportPropertyChanging("SEQUENCIAL_POR_FILIAL");
                _SEQUENCIAL_POR_FILIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEQUENCIAL_POR_FILIAL");
            }
        }
        private global::System.Boolean _SEQUENCIAL_POR_FILIAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean UTILIZA_NA_ENTRADA
        {
            get
            {
                return _UTILIZA_NA_ENTRADA;
            }
            set
            {
                ReportPropertyChanging("UTILIZA_NA_ENTRADA");
                _UTILIZA_NA_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTILIZA_NA_ENTRADA");
            }
        }
        private global::System.Boolean _UTILIZA_NA_ENTRADA;
    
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
                ReportPropertyChanging("SEQUENCIAL");
                _SEQUENCIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SEQUENCIAL");
            }
        }
        private global::System.String _SEQUENCIAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean USO_PROPRIO
        {
            get
            {
                return _USO_PROPRIO;
            }
            set
            {
                ReportPropertyChanging("USO_PROPRIO");
                _USO_PROPRIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USO_PROPRIO");
            }
        }
        private global::System.Boolean _USO_PROPRIO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SERIE_EXPORTACAO
        {
            get
            {
                return _SERIE_EXPORTACAO;
            }
            set
            {
                ReportPropertyChanging("SERIE_EXPORTACAO");
                _SERIE_EXPORTACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SERIE_EXPORTACAO");
            }
        }
        private global::System.Boolean _SERIE_EXPORTACAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean UTILIZA_NA_SAIDA
        {
            get
            {
                return _UTILIZA_NA_SAIDA;
            }
            set
            {
                ReportPropertyChanging("UTILIZA_NA_SAIDA");
                _UTILIZA_NA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTILIZA_NA_SAIDA");
            }
        }
        private global::System.Boolean _UTILIZA_NA_SAIDA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESCRICAO
        {
            get
            {
                return _DESCRICAO;
            }
            set
            {
                ReportPropertyChanging("DESCRICAO");
                _DESCRICAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESCRICAO");
            }
        }
        private global::System.String _DESCRICAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean UTILIZA_NO_RECIBO
        {
            get
            {
                return _UTILIZA_NO_RECIBO;
            }
            set
            {
                ReportPropertyChanging("UTILIZA_NO_RECIBO");
                _UTILIZA_NO_RECIBO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTILIZA_NO_RECIBO");
            }
        }
        private global::System.Boolean _UTILIZA_NO_RECIBO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_SERIE_SINTEGRA
        {
            get
            {
                return _COD_SERIE_SINTEGRA;
            }
            set
            {
                ReportPropertyChanging("COD_SERIE_SINTEGRA");
                _COD_SERIE_SINTEGRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_SERIE_SINTEGRA");
            }
        }
        private global::System.String _COD_SERIE_SINTEGRA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean UTILIZA_ANO_FISCAL
        {
            get
            {
                return _UTILIZA_ANO_FISCAL;
            }
            set
            {
                ReportPropertyChanging("UTILIZA_ANO_FISCAL");
                _UTILIZA_ANO_FISCAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTILIZA_ANO_FISCAL");
            }
        }
        private global::System.Boolean _UTILIZA_ANO_FISCAL;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12136_FATURAMENTO_SEQUENCIAIS", "FATURAMENTO_SEQUENCIAIS")]
        public EntityCollection<FATURAMENTO_SEQUENCIAIS> FATURAMENTO_SEQUENCIAIS_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FATURAMENTO_SEQUENCIAIS>("PriviNia9503EDM.XFK12136_FATURAMENTO_SEQUENCIAIS", "FATURAMENTO_SEQUENCIAIS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FATURAMENTO_SEQUENCIAIS>("PriviNia9503EDM.XFK12136_FATURAMENTO_SEQUENCIAIS", "FATURAMENTO_SEQUENCIAIS", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="TABELAS_PRECO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TABELAS_PRECO : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TABELAS_PRECO object.
        /// </summary>
        /// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
        /// <param name="aTACADO_VAREJO">Initial value of the ATACADO_VAREJO property.</param>
        /// <param name="eNVIA_REPRESENTANTE">Initial value of the ENVIA_REPRESENTANTE property.</param>
        /// <param name="eNVIA_LOJA_VAREJO">Initial value of the ENVIA_LOJA_VAREJO property.</param>
        /// <param name="eNVIA_LOJA_ATACADO">Initial value of the ENVIA_LOJA_ATACADO property.</param>
        /// <param name="mOEDA">Initial value of the MOEDA property.</param>
        /// <param name="lANCAMENTO_TABELA">Initial value of the LANCAMENTO_TABELA property.</param>
        /// <param name="eNVIA_ATACADO_INTERNET">Initial value of the ENVIA_ATACADO_INTERNET property.</param>
        /// <param name="eNVIA_VAREJO_INTERNET">Initial value of the ENVIA_VAREJO_INTERNET property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="tABELA">Initial value of the TABELA property.</param>
        /// <param name="bLOQ_ATUALIZACAO_BASE">Initial value of the BLOQ_ATUALIZACAO_BASE property.</param>
        public static TABELAS_PRECO CreateTABELAS_PRECO(global::System.String cODIGO_TAB_PRECO, global::System.Boolean aTACADO_VAREJO, global::System.Boolean eNVIA_REPRESENTANTE, global::System.Boolean eNVIA_LOJA_VAREJO, global::System.Boolean eNVIA_LOJA_ATACADO, global::System.String mOEDA, global::System.DateTime lANCAMENTO_TABELA, global::System.Boolean eNVIA_ATACADO_INTERNET, global::System.Boolean eNVIA_VAREJO_INTERNET, global::System.Boolean iNATIVO, global::System.String tABELA, global::System.Boolean bLOQ_ATUALIZACAO_BASE)
        {
            TABELAS_PRECO tABELAS_PRECO = new TABELAS_PRECO();
            tABELAS_PRECO.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            tABELAS_PRECO.ATACADO_VAREJO = aTACADO_VAREJO;
            tABELAS_PRECO.ENVIA_REPRESENTANTE = eNVIA_REPRESENTANTE;
            tABELAS_PRECO.ENVIA_LOJA_VAREJO = eNVIA_LOJA_VAREJO;
            tABELAS_PRECO.ENVIA_LOJA_ATACADO = eNVIA_LOJA_ATACADO;
            tABELAS_PRECO.MOEDA = mOEDA;
            tABELAS_PRECO.LANCAMENTO_TABELA = lANCAMENTO_TABELA;
            tABELAS_PRECO.ENVIA_ATACADO_INTERNET = eNVIA_ATACADO_INTERNET;
            tABELAS_PRECO.ENVIA_VAREJO_INTERNET = eNVIA_VAREJO_INTERNET;
            tABELAS_PRECO.INATIVO = iNATIVO;
            tABELAS_PRECO.TABELA = tABELA;
            tABELAS_PRECO.BLOQ_ATUALIZACAO_BASE = bLOQ_ATUALIZACAO_BASE;
            return tABELAS_PRECO;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("CODIGO_TAB_PRECO");
                    _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_TAB_PRECO");
                }
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_TABELA_BASE
        {
            get
            {
                return _PORCENTAGEM_TABELA_BASE;
            }
            set
            {
                ReportPropertyChanging("PORCENTAGEM_TABELA_BASE");
                _PORCENTAGEM_TABELA_BASE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_TABELA_BASE");
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_TABELA_BASE;
    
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
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONDICAO_PGTO
        {
            get
            {
                return _CONDICAO_PGTO;
            }
            set
            {
                ReportPropertyChanging("CONDICAO_PGTO");
                _CONDICAO_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONDICAO_PGTO");
            }
        }
        private global::System.String _CONDICAO_PGTO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ATACADO_VAREJO
        {
            get
            {
                return _ATACADO_VAREJO;
            }
            set
            {
                ReportPropertyChanging("ATACADO_VAREJO");
                _ATACADO_VAREJO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ATACADO_VAREJO");
            }
        }
        private global::System.Boolean _ATACADO_VAREJO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_REPRESENTANTE
        {
            get
            {
                return _ENVIA_REPRESENTANTE;
            }
            set
            {
                ReportPropertyChanging("ENVIA_REPRESENTANTE");
                _ENVIA_REPRESENTANTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_REPRESENTANTE");
            }
        }
        private global::System.Boolean _ENVIA_REPRESENTANTE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO_BASE_FK
        {
            get
            {
                return _CODIGO_TAB_PRECO_BASE_FK;
            }
            set
            {
                ReportPropertyChanging("CODIGO_TAB_PRECO_BASE_FK");
                _CODIGO_TAB_PRECO_BASE_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_TAB_PRECO_BASE_FK");
            }
        }
        private global::System.String _CODIGO_TAB_PRECO_BASE_FK;
    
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
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
            }
        }
        private global::System.String _OBS;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_LOJA_VAREJO
        {
            get
            {
                return _ENVIA_LOJA_VAREJO;
            }
            set
            {
                ReportPropertyChanging("ENVIA_LOJA_VAREJO");
                _ENVIA_LOJA_VAREJO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_LOJA_VAREJO");
            }
        }
        private global::System.Boolean _ENVIA_LOJA_VAREJO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_LOJA_ATACADO
        {
            get
            {
                return _ENVIA_LOJA_ATACADO;
            }
            set
            {
                ReportPropertyChanging("ENVIA_LOJA_ATACADO");
                _ENVIA_LOJA_ATACADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_LOJA_ATACADO");
            }
        }
        private global::System.Boolean _ENVIA_LOJA_ATACADO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MOEDA
        {
            get
            {
                return _MOEDA;
            }
            set
            {
                ReportPropertyChanging("MOEDA");
                _MOEDA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MOEDA");
            }
        }
        private global::System.String _MOEDA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime LANCAMENTO_TABELA
        {
            get
            {
                return _LANCAMENTO_TABELA;
            }
            set
            {
                ReportPropertyChanging("LANCAMENTO_TABELA");
                _LANCAMENTO_TABELA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO_TABELA");
            }
        }
        private global::System.DateTime _LANCAMENTO_TABELA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                ReportPropertyChanging("STATUS");
                _STATUS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS");
            }
        }
        private global::System.String _STATUS;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_ATACADO_INTERNET
        {
            get
            {
                return _ENVIA_ATACADO_INTERNET;
            }
            set
            {
                ReportPropertyChanging("ENVIA_ATACADO_INTERNET");
                _ENVIA_ATACADO_INTERNET = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_ATACADO_INTERNET");
            }
        }
        private global::System.Boolean _ENVIA_ATACADO_INTERNET;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PRECO_TIPO
        {
            get
            {
                return _PRECO_TIPO;
            }
            set
            {
                ReportPropertyChanging("PRECO_TIPO");
                _PRECO_TIPO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PRECO_TIPO");
            }
        }
        private global::System.String _PRECO_TIPO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_VAREJO_INTERNET
        {
            get
            {
                return _ENVIA_VAREJO_INTERNET;
            }
            set
            {
                ReportPropertyChanging("ENVIA_VAREJO_INTERNET");
                _ENVIA_VAREJO_INTERNET = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_VAREJO_INTERNET");
            }
        }
        private global::System.Boolean _ENVIA_VAREJO_INTERNET;
    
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
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TABELA
        {
            get
            {
                return _TABELA;
            }
            set
            {
                ReportPropertyChanging("TABELA");
                _TABELA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TABELA");
            }
        }
        private global::System.String _TABELA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_DESATIVACAO
        {
            get
            {
                return _DATA_DESATIVACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_DESATIVACAO");
                _DATA_DESATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_DESATIVACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_DESATIVACAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean BLOQ_ATUALIZACAO_BASE
        {
            get
            {
                return _BLOQ_ATUALIZACAO_BASE;
            }
            set
            {
                ReportPropertyChanging("BLOQ_ATUALIZACAO_BASE");
                _BLOQ_ATUALIZACAO_BASE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BLOQ_ATUALIZACAO_BASE");
            }
        }
        private global::System.Boolean _BLOQ_ATUALIZACAO_BASE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
            }
        }
        private Nullable<global::System.Int32> _EMPRESA;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK107_TABELAS_PRECO", "TABELAS_PRECO1")]
        public EntityCollection<TABELAS_PRECO> CODIGO_TAB_PRECO_BASE_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TABELAS_PRECO>("PriviNia9503EDM.XFK107_TABELAS_PRECO", "TABELAS_PRECO1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TABELAS_PRECO>("PriviNia9503EDM.XFK107_TABELAS_PRECO", "TABELAS_PRECO1", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK107_TABELAS_PRECO", "TABELAS_PRECO")]
        public TABELAS_PRECO CODIGO_TAB_PRECO_BASE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TABELAS_PRECO>("PriviNia9503EDM.XFK107_TABELAS_PRECO", "TABELAS_PRECO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TABELAS_PRECO>("PriviNia9503EDM.XFK107_TABELAS_PRECO", "TABELAS_PRECO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TABELAS_PRECO> CODIGO_TAB_PRECO_BASEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TABELAS_PRECO>("PriviNia9503EDM.XFK107_TABELAS_PRECO", "TABELAS_PRECO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TABELAS_PRECO>("PriviNia9503EDM.XFK107_TABELAS_PRECO", "TABELAS_PRECO", value);
                }
            }
        }

        #endregion

    }

    #endregion
}
