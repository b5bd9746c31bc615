namespace Beltaro.MID6601.EDM
{
    #region Entities

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_EMAIL_ENTRADA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MID_EMAIL_ENTRADA : global::System.Data.Objects.DataClasses.EntityObject
    {
        private bool _INATIVO;
        private bool _INDICA_SSL;
        private global::System.Nullable<int> _PORTA;
        private string _HOST;
        private string _DESCR_EMAIL;
        private string _SENHA;
        private string _USUARIO;
        private global::System.Guid _ID_EMAIL_ENTRADA;
        private int _ID_GPECON_FK;

        public static MID_EMAIL_ENTRADA CreateMID_EMAIL_ENTRADA(bool iNATIVO, bool iNDICA_SSL, string hOST, string dESCR_EMAIL, string sENHA, string uSUARIO, global::System.Guid iD_EMAIL_ENTRADA, int iD_GPECON_FK)
        {
            MID_EMAIL_ENTRADA mID_EMAIL_ENTRADA = new MID_EMAIL_ENTRADA();
            mID_EMAIL_ENTRADA.INATIVO = iNATIVO;
            mID_EMAIL_ENTRADA.INDICA_SSL = iNDICA_SSL;
            mID_EMAIL_ENTRADA.HOST = hOST;
            mID_EMAIL_ENTRADA.DESCR_EMAIL = dESCR_EMAIL;
            mID_EMAIL_ENTRADA.SENHA = sENHA;
            mID_EMAIL_ENTRADA.USUARIO = uSUARIO;
            mID_EMAIL_ENTRADA.ID_EMAIL_ENTRADA = iD_EMAIL_ENTRADA;
            mID_EMAIL_ENTRADA.ID_GPECON_FK = iD_GPECON_FK;
            return mID_EMAIL_ENTRADA;
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INDICA_SSL
        {
            get
            {
                return _INDICA_SSL;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_SSL");
                _INDICA_SSL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_SSL");
                this.ReportPropertyChanged("INDICA_SSL");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PORTA
        {
            get
            {
                return _PORTA;
            }
            set
            {
                this.ReportPropertyChanging("PORTA");
                _PORTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PORTA");
                this.ReportPropertyChanged("PORTA");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HOST
        {
            get
            {
                return _HOST;
            }
            set
            {
                this.ReportPropertyChanging("HOST");
                _HOST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "HOST");
                this.ReportPropertyChanged("HOST");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESCR_EMAIL
        {
            get
            {
                return _DESCR_EMAIL;
            }
            set
            {
                this.ReportPropertyChanging("DESCR_EMAIL");
                _DESCR_EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESCR_EMAIL");
                this.ReportPropertyChanged("DESCR_EMAIL");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SENHA
        {
            get
            {
                return _SENHA;
            }
            set
            {
                this.ReportPropertyChanging("SENHA");
                _SENHA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SENHA");
                this.ReportPropertyChanged("SENHA");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string USUARIO
        {
            get
            {
                return _USUARIO;
            }
            set
            {
                this.ReportPropertyChanging("USUARIO");
                _USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "USUARIO");
                this.ReportPropertyChanged("USUARIO");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID_EMAIL_ENTRADA
        {
            get
            {
                return _ID_EMAIL_ENTRADA;
            }
            set
            {
                if (_ID_EMAIL_ENTRADA != value)
                {
                    this.ReportPropertyChanging("ID_EMAIL_ENTRADA");
                    _ID_EMAIL_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_EMAIL_ENTRADA");
                    this.ReportPropertyChanged("ID_EMAIL_ENTRADA");
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_GPECON_FK
        {
            get
            {
                return _ID_GPECON_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_GPECON_FK");
                _ID_GPECON_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                this.ReportPropertyChanged("ID_GPECON_FK");
            }
        }

        #region Navigation Properties

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_PRODUTO_EMAIL_1", "MID_CADASTRO_PRODUTO_EMAIL")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_CADASTRO_PRODUTO_EMAIL> MCADASTRO_PRODUTO_EMAIL_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO_PRODUTO_EMAIL>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_EMAIL_1", "MID_CADASTRO_PRODUTO_EMAIL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO_PRODUTO_EMAIL>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_EMAIL_1", "MID_CADASTRO_PRODUTO_EMAIL", value);
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_EMAIL_ENTRADA_1", "TBC_GRUPO_ECONOMICO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_EMAIL_ENTRADA_1", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_EMAIL_ENTRADA_1", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_EMAIL_ENTRADA_1", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_EMAIL_ENTRADA_1", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }

        #endregion
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_ERRO_EMAIL_ESPERADO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MID_ERRO_EMAIL_ESPERADO : global::System.Data.Objects.DataClasses.EntityObject
    {
        private int _ID_ERRO_EMAIL_ESPERADO;
        private string _MSG_ERRO;

        public static MID_ERRO_EMAIL_ESPERADO CreateMID_ERRO_EMAIL_ESPERADO(int iD_ERRO_EMAIL_ESPERADO, string mSG_ERRO)
        {
            MID_ERRO_EMAIL_ESPERADO mID_ERRO_EMAIL_ESPERADO = new MID_ERRO_EMAIL_ESPERADO();
            mID_ERRO_EMAIL_ESPERADO.ID_ERRO_EMAIL_ESPERADO = iD_ERRO_EMAIL_ESPERADO;
            mID_ERRO_EMAIL_ESPERADO.MSG_ERRO = mSG_ERRO;
            return mID_ERRO_EMAIL_ESPERADO;
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_ERRO_EMAIL_ESPERADO
        {
            get
            {
                return _ID_ERRO_EMAIL_ESPERADO;
            }
            set
            {
                if (_ID_ERRO_EMAIL_ESPERADO != value)
                {
                    this.ReportPropertyChanging("ID_ERRO_EMAIL_ESPERADO");
                    _ID_ERRO_EMAIL_ESPERADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ERRO_EMAIL_ESPERADO");
                    this.ReportPropertyChanged("ID_ERRO_EMAIL_ESPERADO");
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MSG_ERRO
        {
            get
            {
                return _MSG_ERRO;
            }
            set
            {
                this.ReportPropertyChanging("MSG_ERRO");
                _MSG_ERRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "MSG_ERRO");
                this.ReportPropertyChanged("MSG_ERRO");
            }
        }
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_EXPORTA_XML_CONFIG")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MID_EXPORTA_XML_CONFIG : global::System.Data.Objects.DataClasses.EntityObject
    {
        private string _SECAO;
        private string _CHAVE;
        private string _VALOR;

        public static MID_EXPORTA_XML_CONFIG CreateMID_EXPORTA_XML_CONFIG(string sECAO, string cHAVE)
        {
            MID_EXPORTA_XML_CONFIG mID_EXPORTA_XML_CONFIG = new MID_EXPORTA_XML_CONFIG();
            mID_EXPORTA_XML_CONFIG.SECAO = sECAO;
            mID_EXPORTA_XML_CONFIG.CHAVE = cHAVE;
            return mID_EXPORTA_XML_CONFIG;
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SECAO
        {
            get
            {
                return _SECAO;
            }
            set
            {
                if (_SECAO != value)
                {
                    this.ReportPropertyChanging("SECAO");
                    _SECAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SECAO");
                    this.ReportPropertyChanged("SECAO");
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CHAVE
        {
            get
            {
                return _CHAVE;
            }
            set
            {
                if (_CHAVE != value)
                {
                    this.ReportPropertyChanging("CHAVE");
                    _CHAVE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CHAVE");
                    this.ReportPropertyChanged("CHAVE");
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VALOR
        {
            get
            {
                return _VALOR;
            }
            set
            {
                this.ReportPropertyChanging("VALOR");
                _VALOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VALOR");
                this.ReportPropertyChanged("VALOR");
            }
        }
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_EXPORTA_XML_CONTROLE")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MID_EXPORTA_XML_CONTROLE : global::System.Data.Objects.DataClasses.EntityObject
    {
        private int _ID_GPECON;
        private global::System.Nullable<global::System.DateTime> _DATA_ULTIMA_GERACAO;

        public static MID_EXPORTA_XML_CONTROLE CreateMID_EXPORTA_XML_CONTROLE(int iD_GPECON)
        {
            MID_EXPORTA_XML_CONTROLE mID_EXPORTA_XML_CONTROLE = new MID_EXPORTA_XML_CONTROLE();
            mID_EXPORTA_XML_CONTROLE.ID_GPECON = iD_GPECON;
            return mID_EXPORTA_XML_CONTROLE;
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_GPECON
        {
            get
            {
                return _ID_GPECON;
            }
            set
            {
                if (_ID_GPECON != value)
                {
                    this.ReportPropertyChanging("ID_GPECON");
                    _ID_GPECON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_GPECON");
                    this.ReportPropertyChanged("ID_GPECON");
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_ULTIMA_GERACAO
        {
            get
            {
                return _DATA_ULTIMA_GERACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ULTIMA_GERACAO");
                _DATA_ULTIMA_GERACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_ULTIMA_GERACAO");
                this.ReportPropertyChanged("DATA_ULTIMA_GERACAO");
            }
        }
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_EXPORTA_XML_INFO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MID_EXPORTA_XML_INFO : global::System.Data.Objects.DataClasses.EntityObject
    {
        private short _CODIGO_INFO;
        private string _INFO;

        public static MID_EXPORTA_XML_INFO CreateMID_EXPORTA_XML_INFO(short cODIGO_INFO)
        {
            MID_EXPORTA_XML_INFO mID_EXPORTA_XML_INFO = new MID_EXPORTA_XML_INFO();
            mID_EXPORTA_XML_INFO.CODIGO_INFO = cODIGO_INFO;
            return mID_EXPORTA_XML_INFO;
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short CODIGO_INFO
        {
            get
            {
                return _CODIGO_INFO;
            }
            set
            {
                if (_CODIGO_INFO != value)
                {
                    this.ReportPropertyChanging("CODIGO_INFO");
                    _CODIGO_INFO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CODIGO_INFO");
                    this.ReportPropertyChanged("CODIGO_INFO");
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string INFO
        {
            get
            {
                return _INFO;
            }
            set
            {
                this.ReportPropertyChanging("INFO");
                _INFO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "INFO");
                this.ReportPropertyChanged("INFO");
            }
        }
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_FAT_GRUPO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MID_FAT_GRUPO : global::System.Data.Objects.DataClasses.EntityObject
    {
        private bool _INATIVO;
        private int _ID_FAT_GRUPO;
        private int _ID_CADASTRO_FATURAMENTO_FK;

        public static MID_FAT_GRUPO CreateMID_FAT_GRUPO(bool iNATIVO, int iD_FAT_GRUPO, int iD_CADASTRO_FATURAMENTO_FK)
        {
            MID_FAT_GRUPO mID_FAT_GRUPO = new MID_FAT_GRUPO();
            mID_FAT_GRUPO.INATIVO = iNATIVO;
            mID_FAT_GRUPO.ID_FAT_GRUPO = iD_FAT_GRUPO;
            mID_FAT_GRUPO.ID_CADASTRO_FATURAMENTO_FK = iD_CADASTRO_FATURAMENTO_FK;
            return mID_FAT_GRUPO;
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_FAT_GRUPO
        {
            get
            {
                return _ID_FAT_GRUPO;
            }
            set
            {
                if (_ID_FAT_GRUPO != value)
                {
                    this.ReportPropertyChanging("ID_FAT_GRUPO");
                    _ID_FAT_GRUPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_FAT_GRUPO");
                    this.ReportPropertyChanged("ID_FAT_GRUPO");
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_CADASTRO_FATURAMENTO_FK
        {
            get
            {
                return _ID_CADASTRO_FATURAMENTO_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_CADASTRO_FATURAMENTO_FK");
                _ID_CADASTRO_FATURAMENTO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO_FATURAMENTO_FK");
                this.ReportPropertyChanged("ID_CADASTRO_FATURAMENTO_FK");
            }
        }

        #region Navigation Properties

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_PRODUTO_3", "MID_FAT_GRUPO_MOV_PRODUTO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_FAT_GRUPO_MOV_PRODUTO> MFAT_GRUPO_MOV_PRODUTO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_FAT_GRUPO_MOV_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_3", "MID_FAT_GRUPO_MOV_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_FAT_GRUPO_MOV_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_3", "MID_FAT_GRUPO_MOV_PRODUTO", value);
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_VINCULO_2", "MID_FAT_GRUPO_VINCULO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_FAT_GRUPO_VINCULO> MFAT_GRUPO_VINCULO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_FAT_GRUPO_VINCULO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_VINCULO_2", "MID_FAT_GRUPO_VINCULO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_FAT_GRUPO_VINCULO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_VINCULO_2", "MID_FAT_GRUPO_VINCULO", value);
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_1", "MID_CADASTRO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public MID_CADASTRO CADASTRO_FATURAMENTO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_1", "MID_CADASTRO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_1", "MID_CADASTRO").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_CADASTRO> CADASTRO_FATURAMENTOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_1", "MID_CADASTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_1", "MID_CADASTRO", value);
                }
            }
        }

        #endregion
    }
    #endregion
}
