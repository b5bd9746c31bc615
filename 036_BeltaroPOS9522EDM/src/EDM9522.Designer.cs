using System;

namespace Beltaro.POS9522.EDM
{
    #region EntityTypes
    
    /// <summary>
    /// Informa as validações das propriedades
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="PROPRIEDADE_VALIDA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class PROPRIEDADE_VALIDA : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Cria um novo objeto PROPRIEDADE_VALIDA.
        /// </summary>
        /// <param name="pROPRIEDADE_PK">Valor inicial da propriedade PROPRIEDADE_PK</param>
        /// <param name="vALOR_PROPRIEDADE">Valor inicial da propriedade VALOR_PROPRIEDADE</param>
        public static PROPRIEDADE_VALIDA CreatePROPRIEDADE_VALIDA(string pROPRIEDADE_PK, string vALOR_PROPRIEDADE)
        {
            PROPRIEDADE_VALIDA pROPRIEDADE_VALIDA = new PROPRIEDADE_VALIDA();
            pROPRIEDADE_VALIDA.PROPRIEDADE_PK = pROPRIEDADE_PK;
            pROPRIEDADE_VALIDA.VALOR_PROPRIEDADE = vALOR_PROPRIEDADE;
            return pROPRIEDADE_VALIDA;
        }

        private string _PROPRIEDADE_PK;
        /// <summary>
        /// Propriedade com validacao
        /// Propriedade PROPRIEDADE_PK
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PROPRIEDADE_PK
        {
            get
            {
                return _PROPRIEDADE_PK;
            }
            set
            {
                if (_PROPRIEDADE_PK != value)
                {
                    this.ReportPropertyChanging("PROPRIEDADE_PK");
                    _PROPRIEDADE_PK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PROPRIEDADE_PK");
                }
            }
        }

        private string _VALOR_PROPRIEDADE;
        /// <summary>
        /// Valor que a propriedade pode ter
        /// Propriedade VALOR_PROPRIEDADE
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VALOR_PROPRIEDADE
        {
            get
            {
                return _VALOR_PROPRIEDADE;
            }
            set
            {
                if (_VALOR_PROPRIEDADE != value)
                {
                    this.ReportPropertyChanging("VALOR_PROPRIEDADE");
                    _VALOR_PROPRIEDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("VALOR_PROPRIEDADE");
                }
            }
        }

        private Nullable<global::System.DateTime> _DATA_ATIVACAO;
        /// <summary>
        /// Data de ativacao
        /// Propriedade DATA_ATIVACAO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ATIVACAO
        {
            get
            {
                return _DATA_ATIVACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ATIVACAO");
                _DATA_ATIVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_ATIVACAO");
            }
        }

        private Nullable<global::System.DateTime> _DATA_DESATIVACAO;
        /// <summary>
        /// Data de desativacao
        /// Propriedade DATA_DESATIVACAO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_DESATIVACAO
        {
            get
            {
                return _DATA_DESATIVACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_DESATIVACAO");
                _DATA_DESATIVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_DESATIVACAO");
            }
        }

        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// Propriedade DATA_PARA_TRANSFERENCIA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        #region Navigation Properties
    
        /// <summary>
        /// Propriedade com validacao
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK12470_PROPRIEDADE_VALIDA", "PROPRIEDADE")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.POS9522.EDM.PROPRIEDADE PROPRIEDADE1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9522.EDM.PROPRIEDADE>("PriviNia9522EDM.XFK12470_PROPRIEDADE_VALIDA", "PROPRIEDADE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9522.EDM.PROPRIEDADE>("PriviNia9522EDM.XFK12470_PROPRIEDADE_VALIDA", "PROPRIEDADE").Value = value;
            }
        }
        /// <summary>
        /// Propriedade com validacao
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9522.EDM.PROPRIEDADE> PROPRIEDADE1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9522.EDM.PROPRIEDADE>("PriviNia9522EDM.XFK12470_PROPRIEDADE_VALIDA", "PROPRIEDADE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9522.EDM.PROPRIEDADE>("PriviNia9522EDM.XFK12470_PROPRIEDADE_VALIDA", "PROPRIEDADE", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// Contém os códigos de CEST e a descrição associada.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="TABELA_LX_CEST")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TABELA_LX_CEST : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Cria um novo objeto TABELA_LX_CEST.
        /// </summary>
        /// <param name="id">Valor inicial da propriedade ID</param>
        /// <param name="cODIGO_CEST">Valor inicial da propriedade CODIGO_CEST</param>
        /// <param name="dESCRICAO">Valor inicial da propriedade DESCRICAO</param>
        public static TABELA_LX_CEST CreateTABELA_LX_CEST(global::System.Int32 id, global::System.String cODIGO_CEST, global::System.String dESCRICAO)
        {
            TABELA_LX_CEST tABELA_LX_CEST = new TABELA_LX_CEST();
            tABELA_LX_CEST.ID = id;
            tABELA_LX_CEST.CODIGO_CEST = cODIGO_CEST;
            tABELA_LX_CEST.DESCRICAO = dESCRICAO;
            return tABELA_LX_CEST;
        }

        #region Primitive Properties
    
        private global::System.Int32 _ID;
        /// <summary>
        /// Identificador único da tabela.
        /// Propriedade ID
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
    
        private global::System.String _CODIGO_CEST;
        /// <summary>
        /// Código CEST
        /// Propriedade CODIGO_CEST
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_CEST
        {
            get
            {
                return _CODIGO_CEST;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_CEST");
                _CODIGO_CEST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CODIGO_CEST");
            }
        }
    
        private global::System.String _DESCRICAO;
        /// <summary>
        /// Descrição CEST
        /// Propriedade DESCRICAO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRICAO
        {
            get
            {
                return _DESCRICAO;
            }
            set
            {
                this.ReportPropertyChanging("DESCRICAO");
                _DESCRICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESCRICAO");
            }
        }
    
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// Propriedade DATA_PARA_TRANSFERENCIA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Contém as relações dos códigos de CEST com os códigos de NCM.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK1_CEST_NCM", "CEST_NCM")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.POS9522.EDM.CEST_NCM> CEST_NCM
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9522.EDM.CEST_NCM>("PriviNia9522EDM.XFK1_CEST_NCM", "CEST_NCM");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9522.EDM.CEST_NCM>("PriviNia9522EDM.XFK1_CEST_NCM", "CEST_NCM", value);
                }
            }
        }
    
        #endregion

    }

    /// <summary>
    /// Contém os códigos de NCM e suas descrições
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="TABELA_LX_NCM")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class TABELA_LX_NCM : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Cria um novo objeto TABELA_LX_NCM.
        /// </summary>
        /// <param name="id">Valor inicial da propriedade ID</param>
        /// <param name="cODIGO_NCM">Valor inicial da propriedade CODIGO_NCM</param>
        /// <param name="dESCRICAO">Valor inicial da propriedade DESCRICAO</param>
        public static TABELA_LX_NCM CreateTABELA_LX_NCM(global::System.Int32 id, global::System.String cODIGO_NCM, global::System.String dESCRICAO)
        {
            TABELA_LX_NCM tABELA_LX_NCM = new TABELA_LX_NCM();
            tABELA_LX_NCM.ID = id;
            tABELA_LX_NCM.CODIGO_NCM = cODIGO_NCM;
            tABELA_LX_NCM.DESCRICAO = dESCRICAO;
            return tABELA_LX_NCM;
        }

        #region Primitive Properties
    
        private global::System.Int32 _ID;
        /// <summary>
        /// Identificador único da tabela.
        /// Propriedade ID
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
    
        private global::System.String _CODIGO_NCM;
        /// <summary>
        /// Código NCM, usado para identificar os
        /// produtos
        /// Propriedade CODIGO_NCM
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_NCM
        {
            get
            {
                return _CODIGO_NCM;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_NCM");
                _CODIGO_NCM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CODIGO_NCM");
            }
        }
    
        private global::System.String _DESCRICAO;
        /// <summary>
        /// Descrição da NCM
        /// Propriedade DESCRICAO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRICAO
        {
            get
            {
                return _DESCRICAO;
            }
            set
            {
                this.ReportPropertyChanging("DESCRICAO");
                _DESCRICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESCRICAO");
            }
        }
    
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// Propriedade DATA_PARA_TRANSFERENCIA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Contém as relações dos códigos NCM com os códigos CEST.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK2_CEST_NCM", "CEST_NCM")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.POS9522.EDM.CEST_NCM> CEST_NCM
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9522.EDM.CEST_NCM>("PriviNia9522EDM.XFK2_CEST_NCM", "CEST_NCM");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9522.EDM.CEST_NCM>("PriviNia9522EDM.XFK2_CEST_NCM", "CEST_NCM", value);
                }
            }
        }
    
        #endregion

    }

    /// <summary>
    /// Entidade que armazena os percentuais da Partilha ICMS do estado de destino.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="UNIDADES_FEDERACAO_ICMS_PARTILHA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class UNIDADES_FEDERACAO_ICMS_PARTILHA : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Cria um novo objeto UNIDADES_FEDERACAO_ICMS_PARTILHA.
        /// </summary>
        /// <param name="cODIGO_TABELA">Valor inicial da propriedade CODIGO_TABELA</param>
        /// <param name="dATA_INICIO">Valor inicial da propriedade DATA_INICIO</param>
        /// <param name="dATA_FIM">Valor inicial da propriedade DATA_FIM</param>
        /// <param name="fATOR_PARTILHA_DESTINO">Valor inicial da propriedade FATOR_PARTILHA_DESTINO</param>
        public static UNIDADES_FEDERACAO_ICMS_PARTILHA CreateUNIDADES_FEDERACAO_ICMS_PARTILHA(global::System.Byte cODIGO_TABELA, global::System.DateTime dATA_INICIO, global::System.DateTime dATA_FIM, global::System.Decimal fATOR_PARTILHA_DESTINO)
        {
            UNIDADES_FEDERACAO_ICMS_PARTILHA uNIDADES_FEDERACAO_ICMS_PARTILHA = new UNIDADES_FEDERACAO_ICMS_PARTILHA();
            uNIDADES_FEDERACAO_ICMS_PARTILHA.CODIGO_TABELA = cODIGO_TABELA;
            uNIDADES_FEDERACAO_ICMS_PARTILHA.DATA_INICIO = dATA_INICIO;
            uNIDADES_FEDERACAO_ICMS_PARTILHA.DATA_FIM = dATA_FIM;
            uNIDADES_FEDERACAO_ICMS_PARTILHA.FATOR_PARTILHA_DESTINO = fATOR_PARTILHA_DESTINO;
            return uNIDADES_FEDERACAO_ICMS_PARTILHA;
        }

        #region Primitive Properties
    
        private global::System.Byte _CODIGO_TABELA;
        /// <summary>
        /// Código da tabela que identifica o registro.
        /// Propriedade CODIGO_TABELA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte CODIGO_TABELA
        {
            get
            {
                return _CODIGO_TABELA;
            }
            set
            {
                if (_CODIGO_TABELA != value)
                {
                    this.ReportPropertyChanging("CODIGO_TABELA");
                    _CODIGO_TABELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CODIGO_TABELA");
                }
            }
        }
    
        private global::System.DateTime _DATA_INICIO;
        /// <summary>
        /// Data de início de vigência do registro.
        /// Propriedade DATA_INICIO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_INICIO
        {
            get
            {
                return _DATA_INICIO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_INICIO");
                _DATA_INICIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_INICIO");
            }
        }
    
        private global::System.DateTime _DATA_FIM;
        /// <summary>
        /// Data de término de vigência do registro.
        /// Propriedade DATA_FIM
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_FIM
        {
            get
            {
                return _DATA_FIM;
            }
            set
            {
                this.ReportPropertyChanging("DATA_FIM");
                _DATA_FIM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_FIM");
            }
        }
    
        private global::System.Decimal _FATOR_PARTILHA_DESTINO;
        /// <summary>
        /// Percentual do ICMS devido à unidade da Federação de destino das operações.
        /// Propriedade FATOR_PARTILHA_DESTINO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal FATOR_PARTILHA_DESTINO
        {
            get
            {
                return _FATOR_PARTILHA_DESTINO;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_PARTILHA_DESTINO");
                _FATOR_PARTILHA_DESTINO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_PARTILHA_DESTINO");
            }
        }
    
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// Propriedade DATA_PARA_TRANSFERENCIA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        #endregion

    }

    #endregion
    
}
