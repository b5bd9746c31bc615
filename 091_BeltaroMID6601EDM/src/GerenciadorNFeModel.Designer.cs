using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    /// <summary>
    /// Nenhuma documentação de Metadados disponível.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_NFS_LOG")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_NOTA_NFS_LOG : EntityObject
    {
        #region Métodos de Fábrica
        
        /// <summary>
        /// Criar um novo objeto MID_NOTA_NFS_LOG.
        /// </summary>
        /// <param name="iD_NOTA_NFS_LOG">Valor inicial da propriedade ID_NOTA_NFS_LOG.</param>
        /// <param name="iD_NOTA_FK">Valor inicial da propriedade ID_NOTA_FK.</param>
        /// <param name="iD_SERVICO_DETALHE_FK">Valor inicial da propriedade ID_SERVICO_DETALHE_FK.</param>
        public static MID_NOTA_NFS_LOG CreateMID_NOTA_NFS_LOG(global::System.Int32 iD_NOTA_NFS_LOG, global::System.Int32 iD_NOTA_FK, global::System.Int32 iD_SERVICO_DETALHE_FK)
        {
            MID_NOTA_NFS_LOG mID_NOTA_NFS_LOG = new MID_NOTA_NFS_LOG();
            mID_NOTA_NFS_LOG.ID_NOTA_NFS_LOG = iD_NOTA_NFS_LOG;
            mID_NOTA_NFS_LOG.ID_NOTA_FK = iD_NOTA_FK;
            mID_NOTA_NFS_LOG.ID_SERVICO_DETALHE_FK = iD_SERVICO_DETALHE_FK;
            return mID_NOTA_NFS_LOG;
        }
        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_NOTA_NFS_LOG
        {
            get
            {
                return _ID_NOTA_NFS_LOG;
            }
            set
            {
                if (_ID_NOTA_NFS_LOG != value)
                {
                    ReportPropertyChanging("ID_NOTA_NFS_LOG");
                    _ID_NOTA_NFS_LOG = StructuralObject.SetValidValue(value, "ID_NOTA_NFS_LOG");
                    ReportPropertyChanged("ID_NOTA_NFS_LOG");
                }
            }
        }
        private global::System.Int32 _ID_NOTA_NFS_LOG;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_RETORNO_EMAIL
        {
            get
            {
                return _DATA_RETORNO_EMAIL;
            }
            set
            {
                ReportPropertyChanging("DATA_RETORNO_EMAIL");
                _DATA_RETORNO_EMAIL = StructuralObject.SetValidValue(value, "DATA_RETORNO_EMAIL");
                ReportPropertyChanged("DATA_RETORNO_EMAIL");
            }
        }
        private Nullable<global::System.DateTime> _DATA_RETORNO_EMAIL;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_NOTA_FK
        {
            get
            {
                return _ID_NOTA_FK;
            }
            set
            {
                ReportPropertyChanging("ID_NOTA_FK");
                _ID_NOTA_FK = StructuralObject.SetValidValue(value, "ID_NOTA_FK");
                ReportPropertyChanged("ID_NOTA_FK");
            }
        }
        private global::System.Int32 _ID_NOTA_FK;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ENVIO_EMAIL
        {
            get
            {
                return _DATA_ENVIO_EMAIL;
            }
            set
            {
                ReportPropertyChanging("DATA_ENVIO_EMAIL");
                _DATA_ENVIO_EMAIL = StructuralObject.SetValidValue(value, "DATA_ENVIO_EMAIL");
                ReportPropertyChanged("DATA_ENVIO_EMAIL");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ENVIO_EMAIL;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ENVIO_MOV
        {
            get
            {
                return _DATA_ENVIO_MOV;
            }
            set
            {
                ReportPropertyChanging("DATA_ENVIO_MOV");
                _DATA_ENVIO_MOV = StructuralObject.SetValidValue(value, "DATA_ENVIO_MOV");
                ReportPropertyChanged("DATA_ENVIO_MOV");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ENVIO_MOV;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String XML_LOTE
        {
            get
            {
                return _XML_LOTE;
            }
            set
            {
                ReportPropertyChanging("XML_LOTE");
                _XML_LOTE = StructuralObject.SetValidValue(value, true, "XML_LOTE");
                ReportPropertyChanged("XML_LOTE");
            }
        }
        private global::System.String _XML_LOTE;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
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
        private global::System.String _OBS;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_LOTE
        {
            get
            {
                return _DATA_LOTE;
            }
            set
            {
                ReportPropertyChanging("DATA_LOTE");
                _DATA_LOTE = StructuralObject.SetValidValue(value, "DATA_LOTE");
                ReportPropertyChanged("DATA_LOTE");
            }
        }
        private Nullable<global::System.DateTime> _DATA_LOTE;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NR_RECIBO
        {
            get
            {
                return _NR_RECIBO;
            }
            set
            {
                ReportPropertyChanging("NR_RECIBO");
                _NR_RECIBO = StructuralObject.SetValidValue(value, true, "NR_RECIBO");
                ReportPropertyChanged("NR_RECIBO");
            }
        }
        private global::System.String _NR_RECIBO;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ENVIO
        {
            get
            {
                return _QTDE_ENVIO;
            }
            set
            {
                ReportPropertyChanging("QTDE_ENVIO");
                _QTDE_ENVIO = StructuralObject.SetValidValue(value, "QTDE_ENVIO");
                ReportPropertyChanged("QTDE_ENVIO");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ENVIO;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String XML_RETORNO
        {
            get
            {
                return _XML_RETORNO;
            }
            set
            {
                ReportPropertyChanging("XML_RETORNO");
                _XML_RETORNO = StructuralObject.SetValidValue(value, true, "XML_RETORNO");
                ReportPropertyChanged("XML_RETORNO");
            }
        }
        private global::System.String _XML_RETORNO;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_RETORNO_MOV
        {
            get
            {
                return _DATA_RETORNO_MOV;
            }
            set
            {
                ReportPropertyChanging("DATA_RETORNO_MOV");
                _DATA_RETORNO_MOV = StructuralObject.SetValidValue(value, "DATA_RETORNO_MOV");
                ReportPropertyChanged("DATA_RETORNO_MOV");
            }
        }
        private Nullable<global::System.DateTime> _DATA_RETORNO_MOV;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_SERVICO_DETALHE_FK
        {
            get
            {
                return _ID_SERVICO_DETALHE_FK;
            }
            set
            {
                ReportPropertyChanging("ID_SERVICO_DETALHE_FK");
                _ID_SERVICO_DETALHE_FK = StructuralObject.SetValidValue(value, "ID_SERVICO_DETALHE_FK");
                ReportPropertyChanged("ID_SERVICO_DETALHE_FK");
            }
        }
        private global::System.Int32 _ID_SERVICO_DETALHE_FK;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL_ENVIO
        {
            get
            {
                return _EMAIL_ENVIO;
            }
            set
            {
                ReportPropertyChanging("EMAIL_ENVIO");
                _EMAIL_ENVIO = StructuralObject.SetValidValue(value, true, "EMAIL_ENVIO");
                ReportPropertyChanged("EMAIL_ENVIO");
            }
        }
        private global::System.String _EMAIL_ENVIO;

        #endregion
        #region Propriedades de Navegação

        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFS_LOG_2", "MID_SERVICO_DETALHE")]
        public MID_SERVICO_DETALHE MSERVICO_DETALHE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_LOG_2", "MID_SERVICO_DETALHE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_LOG_2", "MID_SERVICO_DETALHE").Value = value;
            }
        }
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_SERVICO_DETALHE> MSERVICO_DETALHEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_LOG_2", "MID_SERVICO_DETALHE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_LOG_2", "MID_SERVICO_DETALHE", value);
                }
            }
        }
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFS_LOG_1", "MID_NOTA_NFS")]
        public MID_NOTA_NFS MNOTA_NFS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFS>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_LOG_1", "MID_NOTA_NFS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFS>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_LOG_1", "MID_NOTA_NFS").Value = value;
            }
        }
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA_NFS> MNOTA_NFSReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFS>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_LOG_1", "MID_NOTA_NFS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_NFS>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_LOG_1", "MID_NOTA_NFS", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Nenhuma documentação de Metadados disponível.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_PROCESSO_INCOMPLETO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_NOTA_PROCESSO_INCOMPLETO : EntityObject
    {
        #region Métodos de Fábrica
        
        /// <summary>
        /// Criar um novo objeto MID_NOTA_PROCESSO_INCOMPLETO.
        /// </summary>
        /// <param name="iD_NOTA_PROCESSO_INCOMPLETO">Valor inicial da propriedade ID_NOTA_PROCESSO_INCOMPLETO.</param>
        /// <param name="iD_CADASTRO_EMISSOR">Valor inicial da propriedade ID_CADASTRO_EMISSOR.</param>
        /// <param name="nF_NUMERO">Valor inicial da propriedade NF_NUMERO.</param>
        /// <param name="nF_SERIE">Valor inicial da propriedade NF_SERIE.</param>
        /// <param name="iD_PRODUTO">Valor inicial da propriedade ID_PRODUTO.</param>
        /// <param name="lX_STATUS_PROCESSO_INCOMPLETO">Valor inicial da propriedade LX_STATUS_PROCESSO_INCOMPLETO.</param>
        /// <param name="dATA_INCLUSAO">Valor inicial da propriedade DATA_INCLUSAO.</param>
        /// <param name="dATA_ALTERACAO">Valor inicial da propriedade DATA_ALTERACAO.</param>
        /// <param name="nF_NUMERO_FIM">Valor inicial da propriedade NF_NUMERO_FIM.</param>
        /// <param name="pERMITE_INUT_CONT">Valor inicial da propriedade PERMITE_INUT_CONT.</param>
        /// <param name="iNDICA_INUTILIZACAO">Valor inicial da propriedade INDICA_INUTILIZACAO.</param>
        public static MID_NOTA_PROCESSO_INCOMPLETO CreateMID_NOTA_PROCESSO_INCOMPLETO(global::System.Int32 iD_NOTA_PROCESSO_INCOMPLETO, global::System.Int32 iD_CADASTRO_EMISSOR, global::System.Int64 nF_NUMERO, global::System.String nF_SERIE, global::System.Int32 iD_PRODUTO, global::System.Byte lX_STATUS_PROCESSO_INCOMPLETO, global::System.DateTime dATA_INCLUSAO, global::System.DateTime dATA_ALTERACAO, global::System.Int64 nF_NUMERO_FIM, global::System.Boolean pERMITE_INUT_CONT, global::System.Boolean iNDICA_INUTILIZACAO)
        {
            MID_NOTA_PROCESSO_INCOMPLETO mID_NOTA_PROCESSO_INCOMPLETO = new MID_NOTA_PROCESSO_INCOMPLETO();
            mID_NOTA_PROCESSO_INCOMPLETO.ID_NOTA_PROCESSO_INCOMPLETO = iD_NOTA_PROCESSO_INCOMPLETO;
            mID_NOTA_PROCESSO_INCOMPLETO.ID_CADASTRO_EMISSOR = iD_CADASTRO_EMISSOR;
            mID_NOTA_PROCESSO_INCOMPLETO.NF_NUMERO = nF_NUMERO;
            mID_NOTA_PROCESSO_INCOMPLETO.NF_SERIE = nF_SERIE;
            mID_NOTA_PROCESSO_INCOMPLETO.ID_PRODUTO = iD_PRODUTO;
            mID_NOTA_PROCESSO_INCOMPLETO.LX_STATUS_PROCESSO_INCOMPLETO = lX_STATUS_PROCESSO_INCOMPLETO;
            mID_NOTA_PROCESSO_INCOMPLETO.DATA_INCLUSAO = dATA_INCLUSAO;
            mID_NOTA_PROCESSO_INCOMPLETO.DATA_ALTERACAO = dATA_ALTERACAO;
            mID_NOTA_PROCESSO_INCOMPLETO.NF_NUMERO_FIM = nF_NUMERO_FIM;
            mID_NOTA_PROCESSO_INCOMPLETO.PERMITE_INUT_CONT = pERMITE_INUT_CONT;
            mID_NOTA_PROCESSO_INCOMPLETO.INDICA_INUTILIZACAO = iNDICA_INUTILIZACAO;
            return mID_NOTA_PROCESSO_INCOMPLETO;
        }
        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_NOTA_PROCESSO_INCOMPLETO
        {
            get
            {
                return _ID_NOTA_PROCESSO_INCOMPLETO;
            }
            set
            {
                if (_ID_NOTA_PROCESSO_INCOMPLETO != value)
                {
                    ReportPropertyChanging("ID_NOTA_PROCESSO_INCOMPLETO");
                    _ID_NOTA_PROCESSO_INCOMPLETO = StructuralObject.SetValidValue(value, "ID_NOTA_PROCESSO_INCOMPLETO");
                    ReportPropertyChanged("ID_NOTA_PROCESSO_INCOMPLETO");
                }
            }
        }
        private global::System.Int32 _ID_NOTA_PROCESSO_INCOMPLETO;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_EMISSOR
        {
            get
            {
                return _ID_CADASTRO_EMISSOR;
            }
            set
            {
                ReportPropertyChanging("ID_CADASTRO_EMISSOR");
                _ID_CADASTRO_EMISSOR = StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR");
                ReportPropertyChanged("ID_CADASTRO_EMISSOR");
            }
        }
        private global::System.Int32 _ID_CADASTRO_EMISSOR;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 NF_NUMERO
        {
            get
            {
                return _NF_NUMERO;
            }
            set
            {
                ReportPropertyChanging("NF_NUMERO");
                _NF_NUMERO = StructuralObject.SetValidValue(value, "NF_NUMERO");
                ReportPropertyChanged("NF_NUMERO");
            }
        }
        private global::System.Int64 _NF_NUMERO;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NF_SERIE
        {
            get
            {
                return _NF_SERIE;
            }
            set
            {
                ReportPropertyChanging("NF_SERIE");
                _NF_SERIE = StructuralObject.SetValidValue(value, false, "NF_SERIE");
                ReportPropertyChanged("NF_SERIE");
            }
        }
        private global::System.String _NF_SERIE;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PRODUTO
        {
            get
            {
                return _ID_PRODUTO;
            }
            set
            {
                ReportPropertyChanging("ID_PRODUTO");
                _ID_PRODUTO = StructuralObject.SetValidValue(value, "ID_PRODUTO");
                ReportPropertyChanged("ID_PRODUTO");
            }
        }
        private global::System.Int32 _ID_PRODUTO;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_PROCESSO_INCOMPLETO
        {
            get
            {
                return _LX_STATUS_PROCESSO_INCOMPLETO;
            }
            set
            {
                ReportPropertyChanging("LX_STATUS_PROCESSO_INCOMPLETO");
                _LX_STATUS_PROCESSO_INCOMPLETO = StructuralObject.SetValidValue(value, "LX_STATUS_PROCESSO_INCOMPLETO");
                ReportPropertyChanged("LX_STATUS_PROCESSO_INCOMPLETO");
            }
        }
        private global::System.Byte _LX_STATUS_PROCESSO_INCOMPLETO;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_INCLUSAO
        {
            get
            {
                return _DATA_INCLUSAO;
            }
            set
            {
                ReportPropertyChanging("DATA_INCLUSAO");
                _DATA_INCLUSAO = StructuralObject.SetValidValue(value, "DATA_INCLUSAO");
                ReportPropertyChanged("DATA_INCLUSAO");
            }
        }
        private global::System.DateTime _DATA_INCLUSAO;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MENSAGEM
        {
            get
            {
                return _MENSAGEM;
            }
            set
            {
                ReportPropertyChanging("MENSAGEM");
                _MENSAGEM = StructuralObject.SetValidValue(value, true, "MENSAGEM");
                ReportPropertyChanged("MENSAGEM");
            }
        }
        private global::System.String _MENSAGEM;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_ALTERACAO
        {
            get
            {
                return _DATA_ALTERACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_ALTERACAO");
                _DATA_ALTERACAO = StructuralObject.SetValidValue(value, "DATA_ALTERACAO");
                ReportPropertyChanged("DATA_ALTERACAO");
            }
        }
        private global::System.DateTime _DATA_ALTERACAO;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 NF_NUMERO_FIM
        {
            get
            {
                return _NF_NUMERO_FIM;
            }
            set
            {
                ReportPropertyChanging("NF_NUMERO_FIM");
                _NF_NUMERO_FIM = StructuralObject.SetValidValue(value, "NF_NUMERO_FIM");
                ReportPropertyChanged("NF_NUMERO_FIM");
            }
        }
        private global::System.Int64 _NF_NUMERO_FIM;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JUSTIFICATIVA
        {
            get
            {
                return _JUSTIFICATIVA;
            }
            set
            {
                ReportPropertyChanging("JUSTIFICATIVA");
                _JUSTIFICATIVA = StructuralObject.SetValidValue(value, true, "JUSTIFICATIVA");
                ReportPropertyChanged("JUSTIFICATIVA");
            }
        }
        private global::System.String _JUSTIFICATIVA;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PERMITE_INUT_CONT
        {
            get
            {
                return _PERMITE_INUT_CONT;
            }
            set
            {
                ReportPropertyChanging("PERMITE_INUT_CONT");
                _PERMITE_INUT_CONT = StructuralObject.SetValidValue(value, "PERMITE_INUT_CONT");
                ReportPropertyChanged("PERMITE_INUT_CONT");
            }
        }
        private global::System.Boolean _PERMITE_INUT_CONT;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_INUTILIZACAO
        {
            get
            {
                return _INDICA_INUTILIZACAO;
            }
            set
            {
                ReportPropertyChanging("INDICA_INUTILIZACAO");
                _INDICA_INUTILIZACAO = StructuralObject.SetValidValue(value, "INDICA_INUTILIZACAO");
                ReportPropertyChanged("INDICA_INUTILIZACAO");
            }
        }
        private global::System.Boolean _INDICA_INUTILIZACAO;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> NF_NUMERO_SUBS
        {
            get
            {
                return _NF_NUMERO_SUBS;
            }
            set
            {
                ReportPropertyChanging("NF_NUMERO_SUBS");
                _NF_NUMERO_SUBS = StructuralObject.SetValidValue(value, "NF_NUMERO_SUBS");
                ReportPropertyChanged("NF_NUMERO_SUBS");
            }
        }
        private Nullable<global::System.Int64> _NF_NUMERO_SUBS;
    
        /// <summary>
        /// Nenhuma documentação de Metadados disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NF_SERIE_SUBS
        {
            get
            {
                return _NF_SERIE_SUBS;
            }
            set
            {
                ReportPropertyChanging("NF_SERIE_SUBS");
                _NF_SERIE_SUBS = StructuralObject.SetValidValue(value, true, "NF_SERIE_SUBS");
                ReportPropertyChanged("NF_SERIE_SUBS");
            }
        }
        private global::System.String _NF_SERIE_SUBS;

        #endregion
    }
    

    #endregion
    
}
