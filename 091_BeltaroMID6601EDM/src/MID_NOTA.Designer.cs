using System;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

[assembly: EdmSchemaAttribute()]
namespace Beltaro.MID6601.EDM
{
    #region Entities

    #region MID_NOTA

    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_NOTA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_NOTA object.
        /// </summary>
        /// <param name="iD_CADASTRO_EMISSOR_FK">Initial value of the ID_CADASTRO_EMISSOR_FK property.</param>
        /// <param name="nF_SERIE">Initial value of the NF_SERIE property.</param>
        /// <param name="nF_NUMERO">Initial value of the NF_NUMERO property.</param>
        /// <param name="iD_PRODUTO_FK">Initial value of the ID_PRODUTO_FK property.</param>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="lX_MODELO_NF">Initial value of the LX_MODELO_NF property.</param>
        public static MID_NOTA CreateMID_NOTA(global::System.Int32 iD_CADASTRO_EMISSOR_FK, global::System.String nF_SERIE, global::System.Int64 nF_NUMERO, global::System.Int32 iD_PRODUTO_FK, global::System.Int32 iD_NOTA, global::System.String lX_MODELO_NF)
        {
            MID_NOTA mID_NOTA = new MID_NOTA();
            mID_NOTA.ID_CADASTRO_EMISSOR_FK = iD_CADASTRO_EMISSOR_FK;
            mID_NOTA.NF_SERIE = nF_SERIE;
            mID_NOTA.NF_NUMERO = nF_NUMERO;
            mID_NOTA.ID_PRODUTO_FK = iD_PRODUTO_FK;
            mID_NOTA.ID_NOTA = iD_NOTA;
            mID_NOTA.LX_MODELO_NF = lX_MODELO_NF;
            return mID_NOTA;
        }

        #endregion
        #region Simple Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NF_EMAIL_TERCEIRO
        {
            get
            {
                return _NF_EMAIL_TERCEIRO;
            }
            set
            {
                ReportPropertyChanging("NF_EMAIL_TERCEIRO");
                _NF_EMAIL_TERCEIRO = StructuralObject.SetValidValue(value, true, "NF_EMAIL_TERCEIRO");
                ReportPropertyChanged("NF_EMAIL_TERCEIRO");
            }
        }
        private global::System.String _NF_EMAIL_TERCEIRO;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int64? NF_NUMERO_FINAL
        {
            get
            {
                return _NF_NUMERO_FINAL;
            }
            set
            {
                ReportPropertyChanging("NF_NUMERO_FINAL");
                _NF_NUMERO_FINAL = StructuralObject.SetValidValue(value, "NF_NUMERO_FINAL");
                ReportPropertyChanged("NF_NUMERO_FINAL");
            }
        }
        private global::System.Int64? _NF_NUMERO_FINAL;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_EMISSOR_FK
        {
            get
            {
                return _ID_CADASTRO_EMISSOR_FK;
            }
            set
            {
                ReportPropertyChanging("ID_CADASTRO_EMISSOR_FK");
                _ID_CADASTRO_EMISSOR_FK = StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR_FK");
                ReportPropertyChanged("ID_CADASTRO_EMISSOR_FK");
            }
        }
        private global::System.Int32 _ID_CADASTRO_EMISSOR_FK;

    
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

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Int32? ID_NOTA_FILA_FK
        {
            get
            {
                return _ID_NOTA_FILA_FK;
            }
            set
            {
                ReportPropertyChanging("ID_NOTA_FILA_FK");
                _ID_NOTA_FILA_FK = StructuralObject.SetValidValue(value, "ID_NOTA_FILA_FK");
                ReportPropertyChanged("ID_NOTA_FILA_FK");
            }
        }
        private Nullable<global::System.Int32> _ID_NOTA_FILA_FK;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CNPJ_EMISSOR_NFE_ENTRADA
        {
            get
            {
                return _CNPJ_EMISSOR_NFE_ENTRADA;
            }
            set
            {
                ReportPropertyChanging("CNPJ_EMISSOR_NFE_ENTRADA");
                _CNPJ_EMISSOR_NFE_ENTRADA = StructuralObject.SetValidValue(value, true, "CNPJ_EMISSOR_NFE_ENTRADA");
                ReportPropertyChanged("CNPJ_EMISSOR_NFE_ENTRADA");
            }
        }
        private global::System.String _CNPJ_EMISSOR_NFE_ENTRADA;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PRODUTO_FK
        {
            get
            {
                return _ID_PRODUTO_FK;
            }
            set
            {
                ReportPropertyChanging("ID_PRODUTO_FK");
                _ID_PRODUTO_FK = StructuralObject.SetValidValue(value, "ID_PRODUTO_FK");
                ReportPropertyChanged("ID_PRODUTO_FK");
            }
        }
        private global::System.Int32 _ID_PRODUTO_FK;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                if (_ID_NOTA != value)
                {
                    ReportPropertyChanging("ID_NOTA");
                    _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                    ReportPropertyChanged("ID_NOTA");
                }
            }
        }
        private global::System.Int32 _ID_NOTA;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LX_MODELO_NF
        {
            get
            {
                return _LX_MODELO_NF;
            }
            set
            {
                ReportPropertyChanging("LX_MODELO_NF");
                _LX_MODELO_NF = StructuralObject.SetValidValue(value, false, "LX_MODELO_NF");
                ReportPropertyChanged("LX_MODELO_NF");
            }
        }
        private global::System.String _LX_MODELO_NF;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DT_INTEGRACAO
        {
            get
            {
                return _DT_INTEGRACAO;
            }
            set
            {
                ReportPropertyChanging("DT_INTEGRACAO");
                _DT_INTEGRACAO = StructuralObject.SetValidValue(value, "DT_INTEGRACAO");
                ReportPropertyChanged("DT_INTEGRACAO");
            }
        }
        private Nullable<global::System.DateTime> _DT_INTEGRACAO;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_HORA_REC_AUTORIZACAO
        {
            get
            {
                return _DATA_HORA_REC_AUTORIZACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_REC_AUTORIZACAO");
                _DATA_HORA_REC_AUTORIZACAO = StructuralObject.SetValidValue(value, "DATA_HORA_REC_AUTORIZACAO");
                ReportPropertyChanged("DATA_HORA_REC_AUTORIZACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_REC_AUTORIZACAO;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_HORA_RET_AUTORIZACAO
        {
            get
            {
                return _DATA_HORA_RET_AUTORIZACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_RET_AUTORIZACAO");
                _DATA_HORA_RET_AUTORIZACAO = StructuralObject.SetValidValue(value, "DATA_HORA_RET_AUTORIZACAO");
                ReportPropertyChanged("DATA_HORA_RET_AUTORIZACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_RET_AUTORIZACAO;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_HORA_REC_CANCELAMENTO
        {
            get
            {
                return _DATA_HORA_REC_CANCELAMENTO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_REC_CANCELAMENTO");
                _DATA_HORA_REC_CANCELAMENTO = StructuralObject.SetValidValue(value, "DATA_HORA_REC_CANCELAMENTO");
                ReportPropertyChanged("DATA_HORA_REC_CANCELAMENTO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_REC_CANCELAMENTO;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_HORA_RET_CANCELAMENTO
        {
            get
            {
                return _DATA_HORA_RET_CANCELAMENTO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_RET_CANCELAMENTO");
                _DATA_HORA_RET_CANCELAMENTO = StructuralObject.SetValidValue(value, "DATA_HORA_RET_CANCELAMENTO");
                ReportPropertyChanged("DATA_HORA_RET_CANCELAMENTO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_RET_CANCELAMENTO;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_HORA_REC_INUTILIZACAO
        {
            get
            {
                return _DATA_HORA_REC_INUTILIZACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_REC_INUTILIZACAO");
                _DATA_HORA_REC_INUTILIZACAO = StructuralObject.SetValidValue(value, "DATA_HORA_REC_INUTILIZACAO");
                ReportPropertyChanged("DATA_HORA_REC_INUTILIZACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_REC_INUTILIZACAO;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_HORA_RET_INUTILIZACAO
        {
            get
            {
                return _DATA_HORA_RET_INUTILIZACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_RET_INUTILIZACAO");
                _DATA_HORA_RET_INUTILIZACAO = StructuralObject.SetValidValue(value, "DATA_HORA_RET_INUTILIZACAO");
                ReportPropertyChanged("DATA_HORA_RET_INUTILIZACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_RET_INUTILIZACAO;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_HORA_REC_DENEGADA
        {
            get
            {
                return _DATA_HORA_REC_DENEGADA;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_REC_DENEGADA");
                _DATA_HORA_REC_DENEGADA = StructuralObject.SetValidValue(value, "DATA_HORA_REC_DENEGADA");
                ReportPropertyChanged("DATA_HORA_REC_DENEGADA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_REC_DENEGADA;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_HORA_RET_DENEGADA
        {
            get
            {
                return _DATA_HORA_RET_DENEGADA;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_RET_DENEGADA");
                _DATA_HORA_RET_DENEGADA = StructuralObject.SetValidValue(value, "DATA_HORA_RET_DENEGADA");
                ReportPropertyChanged("DATA_HORA_RET_DENEGADA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_RET_DENEGADA;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERVIDOR
        {
            get
            {
                return _SERVIDOR;
            }
            set
            {
                ReportPropertyChanging("SERVIDOR");
                _SERVIDOR = StructuralObject.SetValidValue(value, true, "SERVIDOR");
                ReportPropertyChanged("SERVIDOR");
            }
        }
        private global::System.String _SERVIDOR;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_HORA_REC_CLIENT
        {
            get
            {
                return _DATA_HORA_REC_CLIENT;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_REC_CLIENT");
                _DATA_HORA_REC_CLIENT = StructuralObject.SetValidValue(value, "DATA_HORA_REC_CLIENT");
                ReportPropertyChanged("DATA_HORA_REC_CLIENT");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_REC_CLIENT;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_HORA_RET_CLIENT
        {
            get
            {
                return _DATA_HORA_RET_CLIENT;
            }
            set
            {
                ReportPropertyChanging("DATA_HORA_RET_CLIENT");
                _DATA_HORA_RET_CLIENT = StructuralObject.SetValidValue(value, "DATA_HORA_RET_CLIENT");
                ReportPropertyChanged("DATA_HORA_RET_CLIENT");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_RET_CLIENT;

        #endregion

    
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_EMAIL_2", "MID_NOTA_LOTE_MOV_EMAIL")]
        public EntityCollection<MID_NOTA_LOTE_MOV_EMAIL> MNOTA_LOTE_MOV_EMAIL_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_2", "MID_NOTA_LOTE_MOV_EMAIL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_2", "MID_NOTA_LOTE_MOV_EMAIL", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_1", "MID_FAT_GRUPO_MOV_EMISSOR_ITEM")]
        public EntityCollection<MID_FAT_GRUPO_MOV_EMISSOR_ITEM> MFAT_GRUPO_MOV_EMISSOR_ITEM_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_FAT_GRUPO_MOV_EMISSOR_ITEM>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_1", "MID_FAT_GRUPO_MOV_EMISSOR_ITEM");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_FAT_GRUPO_MOV_EMISSOR_ITEM>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_1", "MID_FAT_GRUPO_MOV_EMISSOR_ITEM", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_3", "MID_NOTA_ENTRADA")]
        public MID_NOTA_ENTRADA MNOTA_ENTRADA_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_3", "MID_NOTA_ENTRADA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_3", "MID_NOTA_ENTRADA").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA_ENTRADA> MNOTA_ENTRADA_LISTAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_3", "MID_NOTA_ENTRADA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_3", "MID_NOTA_ENTRADA", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_1", "MID_NOTA_NFE")]
        public MID_NOTA_NFE MNOTA_NFE_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_1", "MID_NOTA_NFE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_1", "MID_NOTA_NFE").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA_NFE> MNOTA_NFE_LISTAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_1", "MID_NOTA_NFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_1", "MID_NOTA_NFE", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_1", "MID_NOTA_NFC")]
        public MID_NOTA_NFC MNOTA_NFC_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_1", "MID_NOTA_NFC").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_1", "MID_NOTA_NFC").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA_NFC> MNOTA_NFC_LISTAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_1", "MID_NOTA_NFC");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_1", "MID_NOTA_NFC", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFS_2", "MID_NOTA_NFS")]
        public MID_NOTA_NFS MNOTA_NFS_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFS>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_2", "MID_NOTA_NFS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFS>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_2", "MID_NOTA_NFS").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA_NFS> MNOTA_NFS_LISTAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFS>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_2", "MID_NOTA_NFS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_NFS>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_2", "MID_NOTA_NFS", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_LOG_2", "MID_PROCESSO_SERVIDOR_LOG")]
        public EntityCollection<MID_PROCESSO_SERVIDOR_LOG> MPROCESSO_SERVIDOR_LOG_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PROCESSO_SERVIDOR_LOG>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_LOG_2", "MID_PROCESSO_SERVIDOR_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PROCESSO_SERVIDOR_LOG>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_LOG_2", "MID_PROCESSO_SERVIDOR_LOG", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_CC_1", "MID_NOTA_CC")]
        public EntityCollection<MID_NOTA_CC> MNOTA_CC_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_CC_1", "MID_NOTA_CC");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_CC_1", "MID_NOTA_CC", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_1", "MID_NOTA_LOTE")]
        public EntityCollection<MID_NOTA_LOTE> MNOTA_LOTE_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_1", "MID_NOTA_LOTE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_1", "MID_NOTA_LOTE", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_DELETE_3", "MID_NOTA_LOTE_DELETE")]
        public EntityCollection<MID_NOTA_LOTE_DELETE> MNOTA_LOTE_DELETE_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE_DELETE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_3", "MID_NOTA_LOTE_DELETE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE_DELETE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_3", "MID_NOTA_LOTE_DELETE", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_1", "MID_NOTA_FILA")]
        public MID_NOTA_FILA MNOTA_FILA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_FILA>("BeltaroMID6601EDM.XFK_MID_NOTA_1", "MID_NOTA_FILA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_FILA>("BeltaroMID6601EDM.XFK_MID_NOTA_1", "MID_NOTA_FILA").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA_FILA> MNOTA_FILAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_FILA>("BeltaroMID6601EDM.XFK_MID_NOTA_1", "MID_NOTA_FILA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_FILA>("BeltaroMID6601EDM.XFK_MID_NOTA_1", "MID_NOTA_FILA", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_2", "MID_CADASTRO")]
        public MID_CADASTRO CADASTRO_EMISSOR
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_2", "MID_CADASTRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_2", "MID_CADASTRO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> CADASTRO_EMISSORReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_2", "MID_CADASTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_2", "MID_CADASTRO", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_3", "MID_PRODUTO")]
        public MID_PRODUTO MPRODUTO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_3", "MID_PRODUTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_3", "MID_PRODUTO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_PRODUTO> MPRODUTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_3", "MID_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_3", "MID_PRODUTO", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA", "MID_HISTORICO_CONSULTA")]
        public EntityCollection<MID_HISTORICO_CONSULTA> MID_HISTORICO_CONSULTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_HISTORICO_CONSULTA>("BeltaroMID6601EDM.XFK_MID_NOTA", "MID_HISTORICO_CONSULTA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_HISTORICO_CONSULTA>("BeltaroMID6601EDM.XFK_MID_NOTA", "MID_HISTORICO_CONSULTA", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_11", "MID_CONSULTA_SEFAZ_LOG")]
        public EntityCollection<MID_CONSULTA_SEFAZ_LOG> MID_CONSULTA_SEFAZ_LOG
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CONSULTA_SEFAZ_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_11", "MID_CONSULTA_SEFAZ_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CONSULTA_SEFAZ_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_11", "MID_CONSULTA_SEFAZ_LOG", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_MID_PFJ", "MID_PFJ")]
        public MID_PFJ MID_PFJ
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_MID_PFJ", "MID_PFJ").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_MID_PFJ", "MID_PFJ").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_PFJ> MID_PFJReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_MID_PFJ", "MID_PFJ");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_MID_PFJ", "MID_PFJ", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CONCILIACAO_INTEGRADOR_1", "MID_CONCILIACAO_INTEGRADOR")]
        public EntityCollection<MID_CONCILIACAO_INTEGRADOR> MID_CONCILIACAO_INTEGRADOR
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CONCILIACAO_INTEGRADOR>("BeltaroMID6601EDM.XFK_MID_CONCILIACAO_INTEGRADOR_1", "MID_CONCILIACAO_INTEGRADOR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CONCILIACAO_INTEGRADOR>("BeltaroMID6601EDM.XFK_MID_CONCILIACAO_INTEGRADOR_1", "MID_CONCILIACAO_INTEGRADOR", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #endregion

}
