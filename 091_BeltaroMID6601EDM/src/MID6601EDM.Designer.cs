using System;

namespace Beltaro.MID6601.EDM
{
    #region Entidades
    #region MID_CADASTRO_RESP_LEGAL
    /// <summary>
    /// Não há documentação disponível para este tipo.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CADASTRO_RESP_LEGAL")]
    public partial class MID_CADASTRO_RESP_LEGAL : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Criar um novo objeto MID_CADASTRO_RESP_LEGAL.
        /// </summary>
        /// <param name="iD_RESP_LEGAL">Inicializar a propriedade ID_RESP_LEGAL.</param>
        /// <param name="iD_MID_PFJ">Inicializar a propriedade ID_MID_PFJ.</param>
        /// <param name="nOME">Inicializar a propriedade NOME.</param>
        /// <param name="eMAIL">Inicializar a propriedade EMAIL.</param>
        public static MID_CADASTRO_RESP_LEGAL CreateMID_CADASTRO_RESP_LEGAL(global::System.Int32 iD_RESP_LEGAL, global::System.Int32 iD_MID_PFJ, global::System.String nOME, global::System.String eMAIL)
        {
            MID_CADASTRO_RESP_LEGAL mID_CADASTRO_RESP_LEGAL = new MID_CADASTRO_RESP_LEGAL();
            mID_CADASTRO_RESP_LEGAL.ID_RESP_LEGAL = iD_RESP_LEGAL;
            mID_CADASTRO_RESP_LEGAL.ID_MID_PFJ = iD_MID_PFJ;
            mID_CADASTRO_RESP_LEGAL.NOME = nOME;
            mID_CADASTRO_RESP_LEGAL.EMAIL = eMAIL;
            return mID_CADASTRO_RESP_LEGAL;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_RESP_LEGAL
        {
            get
            {
                return _ID_RESP_LEGAL;
            }
            set
            {
                if (_ID_RESP_LEGAL != value)
                {
                    ID_RESP_LEGALChanging(value);
                    ReportPropertyChanging("ID_RESP_LEGAL");
                    _ID_RESP_LEGAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_RESP_LEGAL");
                    ReportPropertyChanged("ID_RESP_LEGAL");
                    ID_RESP_LEGALChanged();
                }
            }
        }
        private global::System.Int32 _ID_RESP_LEGAL;
        partial void ID_RESP_LEGALChanging(global::System.Int32 value);
        partial void ID_RESP_LEGALChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID_MID_PFJ
        {
            get
            {
                return _ID_MID_PFJ;
            }
            set
            {
                ID_MID_PFJChanging(value);
                ReportPropertyChanging("ID_MID_PFJ");
                _ID_MID_PFJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_MID_PFJ");
                ReportPropertyChanged("ID_MID_PFJ");
                ID_MID_PFJChanged();
            }
        }
        private global::System.Int32 _ID_MID_PFJ;
        partial void ID_MID_PFJChanging(global::System.Int32 value);
        partial void ID_MID_PFJChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String NOME
        {
            get
            {
                return _NOME;
            }
            set
            {
                NOMEChanging(value);
                ReportPropertyChanging("NOME");
                _NOME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "NOME");
                ReportPropertyChanged("NOME");
                NOMEChanged();
            }
        }
        private global::System.String _NOME;
        partial void NOMEChanging(global::System.String value);
        partial void NOMEChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                EMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "EMAIL");
                ReportPropertyChanged("EMAIL");
                EMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void EMAILChanging(global::System.String value);
        partial void EMAILChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TELEFONE
        {
            get
            {
                return _TELEFONE;
            }
            set
            {
                TELEFONEChanging(value);
                ReportPropertyChanging("TELEFONE");
                _TELEFONE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TELEFONE");
                ReportPropertyChanged("TELEFONE");
                TELEFONEChanged();
            }
        }
        private global::System.String _TELEFONE;
        partial void TELEFONEChanging(global::System.String value);
        partial void TELEFONEChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_RESP_LEGAL_1", "MID_PFJ")]
        public MID_PFJ MID_PFJ
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_CADASTRO_RESP_LEGAL_1", "MID_PFJ").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_CADASTRO_RESP_LEGAL_1", "MID_PFJ").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_PFJ> MID_PFJReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_CADASTRO_RESP_LEGAL_1", "MID_PFJ");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_CADASTRO_RESP_LEGAL_1", "MID_PFJ", value);
                }
            }
        }

        #endregion
    }
    
    #endregion

    #region MID_CADASTRO_SMTP
    /// <summary>
    /// Não há documentação disponível para este tipo.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CADASTRO_SMTP")]
    public partial class MID_CADASTRO_SMTP : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Criar um novo objeto MID_CADASTRO_SMTP.
        /// </summary>
        /// <param name="iD_CADASTRO_SMTP">Inicializar a propriedade ID_CADASTRO_SMTP.</param>
        /// <param name="iD_CADASTRO">Inicializar a propriedade ID_CADASTRO.</param>
        /// <param name="dS_HOST">Inicializar a propriedade DS_HOST.</param>
        /// <param name="pORTA">Inicializar a propriedade PORTA.</param>
        /// <param name="dS_DISPLAY">Inicializar a propriedade DS_DISPLAY.</param>
        /// <param name="iD_SSL">Inicializar a propriedade ID_SSL.</param>
        /// <param name="iD_CRED_USUARIO">Inicializar a propriedade ID_CRED_USUARIO.</param>
        /// <param name="oRDEM">Inicializar a propriedade ORDEM.</param>
        /// <param name="iNATIVO">Inicializar a propriedade INATIVO.</param>
        /// <param name="uSUARIO_CADASTRO_SMTP">Inicializar a propriedade USUARIO_CADASTRO_SMTP.</param>
        /// <param name="dATA_USUARIO_SMTP">Inicializar a propriedade DATA_USUARIO_SMTP.</param>
        public static MID_CADASTRO_SMTP CreateMID_CADASTRO_SMTP(global::System.Guid iD_CADASTRO_SMTP, global::System.Int32 iD_CADASTRO, global::System.String dS_HOST, global::System.Int16 pORTA, global::System.String dS_DISPLAY, global::System.Byte iD_SSL, global::System.Byte iD_CRED_USUARIO, global::System.Int16 oRDEM, global::System.Boolean iNATIVO, global::System.String uSUARIO_CADASTRO_SMTP, global::System.DateTime dATA_USUARIO_SMTP)
        {
            MID_CADASTRO_SMTP mID_CADASTRO_SMTP = new MID_CADASTRO_SMTP();
            mID_CADASTRO_SMTP.ID_CADASTRO_SMTP = iD_CADASTRO_SMTP;
            mID_CADASTRO_SMTP.ID_CADASTRO = iD_CADASTRO;
            mID_CADASTRO_SMTP.DS_HOST = dS_HOST;
            mID_CADASTRO_SMTP.PORTA = pORTA;
            mID_CADASTRO_SMTP.DS_DISPLAY = dS_DISPLAY;
            mID_CADASTRO_SMTP.ID_SSL = iD_SSL;
            mID_CADASTRO_SMTP.ID_CRED_USUARIO = iD_CRED_USUARIO;
            mID_CADASTRO_SMTP.ORDEM = oRDEM;
            mID_CADASTRO_SMTP.INATIVO = iNATIVO;
            mID_CADASTRO_SMTP.USUARIO_CADASTRO_SMTP = uSUARIO_CADASTRO_SMTP;
            mID_CADASTRO_SMTP.DATA_USUARIO_SMTP = dATA_USUARIO_SMTP;
            return mID_CADASTRO_SMTP;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid ID_CADASTRO_SMTP
        {
            get
            {
                return _ID_CADASTRO_SMTP;
            }
            set
            {
                if (_ID_CADASTRO_SMTP != value)
                {
                    ID_CADASTRO_SMTPChanging(value);
                    ReportPropertyChanging("ID_CADASTRO_SMTP");
                    _ID_CADASTRO_SMTP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO_SMTP");
                    ReportPropertyChanged("ID_CADASTRO_SMTP");
                    ID_CADASTRO_SMTPChanged();
                }
            }
        }
        private global::System.Guid _ID_CADASTRO_SMTP;
        partial void ID_CADASTRO_SMTPChanging(global::System.Guid value);
        partial void ID_CADASTRO_SMTPChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                ID_CADASTROChanging(value);
                ReportPropertyChanging("ID_CADASTRO");
                _ID_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO");
                ReportPropertyChanged("ID_CADASTRO");
                ID_CADASTROChanged();
            }
        }
        private global::System.Int32 _ID_CADASTRO;
        partial void ID_CADASTROChanging(global::System.Int32 value);
        partial void ID_CADASTROChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String DS_HOST
        {
            get
            {
                return _DS_HOST;
            }
            set
            {
                DS_HOSTChanging(value);
                ReportPropertyChanging("DS_HOST");
                _DS_HOST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DS_HOST");
                ReportPropertyChanged("DS_HOST");
                DS_HOSTChanged();
            }
        }
        private global::System.String _DS_HOST;
        partial void DS_HOSTChanging(global::System.String value);
        partial void DS_HOSTChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 PORTA
        {
            get
            {
                return _PORTA;
            }
            set
            {
                PORTAChanging(value);
                ReportPropertyChanging("PORTA");
                _PORTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PORTA");
                ReportPropertyChanged("PORTA");
                PORTAChanged();
            }
        }
        private global::System.Int16 _PORTA;
        partial void PORTAChanging(global::System.Int16 value);
        partial void PORTAChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String DS_DISPLAY
        {
            get
            {
                return _DS_DISPLAY;
            }
            set
            {
                DS_DISPLAYChanging(value);
                ReportPropertyChanging("DS_DISPLAY");
                _DS_DISPLAY = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DS_DISPLAY");
                ReportPropertyChanged("DS_DISPLAY");
                DS_DISPLAYChanged();
            }
        }
        private global::System.String _DS_DISPLAY;
        partial void DS_DISPLAYChanging(global::System.String value);
        partial void DS_DISPLAYChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ID_SSL
        {
            get
            {
                return _ID_SSL;
            }
            set
            {
                ID_SSLChanging(value);
                ReportPropertyChanging("ID_SSL");
                _ID_SSL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_SSL");
                ReportPropertyChanged("ID_SSL");
                ID_SSLChanged();
            }
        }
        private global::System.Byte _ID_SSL;
        partial void ID_SSLChanging(global::System.Byte value);
        partial void ID_SSLChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ID_CRED_USUARIO
        {
            get
            {
                return _ID_CRED_USUARIO;
            }
            set
            {
                ID_CRED_USUARIOChanging(value);
                ReportPropertyChanging("ID_CRED_USUARIO");
                _ID_CRED_USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CRED_USUARIO");
                ReportPropertyChanged("ID_CRED_USUARIO");
                ID_CRED_USUARIOChanged();
            }
        }
        private global::System.Byte _ID_CRED_USUARIO;
        partial void ID_CRED_USUARIOChanging(global::System.Byte value);
        partial void ID_CRED_USUARIOChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DS_USUARIO
        {
            get
            {
                return _DS_USUARIO;
            }
            set
            {
                DS_USUARIOChanging(value);
                ReportPropertyChanging("DS_USUARIO");
                _DS_USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DS_USUARIO");
                ReportPropertyChanged("DS_USUARIO");
                DS_USUARIOChanged();
            }
        }
        private global::System.String _DS_USUARIO;
        partial void DS_USUARIOChanging(global::System.String value);
        partial void DS_USUARIOChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DS_SENHA
        {
            get
            {
                return _DS_SENHA;
            }
            set
            {
                DS_SENHAChanging(value);
                ReportPropertyChanging("DS_SENHA");
                _DS_SENHA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DS_SENHA");
                ReportPropertyChanged("DS_SENHA");
                DS_SENHAChanged();
            }
        }
        private global::System.String _DS_SENHA;
        partial void DS_SENHAChanging(global::System.String value);
        partial void DS_SENHAChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DS_HOST_PROXY
        {
            get
            {
                return _DS_HOST_PROXY;
            }
            set
            {
                DS_HOST_PROXYChanging(value);
                ReportPropertyChanging("DS_HOST_PROXY");
                _DS_HOST_PROXY = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DS_HOST_PROXY");
                ReportPropertyChanged("DS_HOST_PROXY");
                DS_HOST_PROXYChanged();
            }
        }
        private global::System.String _DS_HOST_PROXY;
        partial void DS_HOST_PROXYChanging(global::System.String value);
        partial void DS_HOST_PROXYChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int16> PORTA_PROXY
        {
            get
            {
                return _PORTA_PROXY;
            }
            set
            {
                PORTA_PROXYChanging(value);
                ReportPropertyChanging("PORTA_PROXY");
                _PORTA_PROXY = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PORTA_PROXY");
                ReportPropertyChanged("PORTA_PROXY");
                PORTA_PROXYChanged();
            }
        }
        private Nullable<global::System.Int16> _PORTA_PROXY;
        partial void PORTA_PROXYChanging(Nullable<global::System.Int16> value);
        partial void PORTA_PROXYChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DS_USU_PROXY
        {
            get
            {
                return _DS_USU_PROXY;
            }
            set
            {
                DS_USU_PROXYChanging(value);
                ReportPropertyChanging("DS_USU_PROXY");
                _DS_USU_PROXY = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DS_USU_PROXY");
                ReportPropertyChanged("DS_USU_PROXY");
                DS_USU_PROXYChanged();
            }
        }
        private global::System.String _DS_USU_PROXY;
        partial void DS_USU_PROXYChanging(global::System.String value);
        partial void DS_USU_PROXYChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DS_SENHA_PROXY
        {
            get
            {
                return _DS_SENHA_PROXY;
            }
            set
            {
                DS_SENHA_PROXYChanging(value);
                ReportPropertyChanging("DS_SENHA_PROXY");
                _DS_SENHA_PROXY = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DS_SENHA_PROXY");
                ReportPropertyChanged("DS_SENHA_PROXY");
                DS_SENHA_PROXYChanged();
            }
        }
        private global::System.String _DS_SENHA_PROXY;
        partial void DS_SENHA_PROXYChanging(global::System.String value);
        partial void DS_SENHA_PROXYChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 ORDEM
        {
            get
            {
                return _ORDEM;
            }
            set
            {
                ORDEMChanging(value);
                ReportPropertyChanging("ORDEM");
                _ORDEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ORDEM");
                ReportPropertyChanged("ORDEM");
                ORDEMChanged();
            }
        }
        private global::System.Int16 _ORDEM;
        partial void ORDEMChanging(global::System.Int16 value);
        partial void ORDEMChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                INATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                INATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void INATIVOChanging(global::System.Boolean value);
        partial void INATIVOChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String USUARIO_CADASTRO_SMTP
        {
            get
            {
                return _USUARIO_CADASTRO_SMTP;
            }
            set
            {
                USUARIO_CADASTRO_SMTPChanging(value);
                ReportPropertyChanging("USUARIO_CADASTRO_SMTP");
                _USUARIO_CADASTRO_SMTP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "USUARIO_CADASTRO_SMTP");
                ReportPropertyChanged("USUARIO_CADASTRO_SMTP");
                USUARIO_CADASTRO_SMTPChanged();
            }
        }
        private global::System.String _USUARIO_CADASTRO_SMTP;
        partial void USUARIO_CADASTRO_SMTPChanging(global::System.String value);
        partial void USUARIO_CADASTRO_SMTPChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DATA_USUARIO_SMTP
        {
            get
            {
                return _DATA_USUARIO_SMTP;
            }
            set
            {
                DATA_USUARIO_SMTPChanging(value);
                ReportPropertyChanging("DATA_USUARIO_SMTP");
                _DATA_USUARIO_SMTP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_USUARIO_SMTP");
                ReportPropertyChanged("DATA_USUARIO_SMTP");
                DATA_USUARIO_SMTPChanged();
            }
        }
        private global::System.DateTime _DATA_USUARIO_SMTP;
        partial void DATA_USUARIO_SMTPChanging(global::System.DateTime value);
        partial void DATA_USUARIO_SMTPChanged();

        #endregion
    }
    
    #endregion

    #region MID_CADASTRO_TOKEN_ARGENTINA
    /// <summary>
    /// Não há documentação disponível para este tipo.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CADASTRO_TOKEN_ARGENTINA")]
    public partial class MID_CADASTRO_TOKEN_ARGENTINA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Criar um novo objeto MID_CADASTRO_TOKEN_ARGENTINA.
        /// </summary>
        /// <param name="iD_CADASTRO_TOKEN">Inicializar a propriedade ID_CADASTRO_TOKEN.</param>
        /// <param name="iD_CADASTRO">Inicializar a propriedade ID_CADASTRO.</param>
        /// <param name="uNIQUE_ID">Inicializar a propriedade UNIQUE_ID.</param>
        /// <param name="dATA_GERACAO">Inicializar a propriedade DATA_GERACAO.</param>
        /// <param name="dATA_EXPIRACAO">Inicializar a propriedade DATA_EXPIRACAO.</param>
        /// <param name="tOKEN">Inicializar a propriedade TOKEN.</param>
        /// <param name="sIGN">Inicializar a propriedade SIGN.</param>
        public static MID_CADASTRO_TOKEN_ARGENTINA CreateMID_CADASTRO_TOKEN_ARGENTINA(global::System.Int32 iD_CADASTRO_TOKEN, global::System.Int32 iD_CADASTRO, global::System.Int64 uNIQUE_ID, global::System.DateTime dATA_GERACAO, global::System.DateTime dATA_EXPIRACAO, global::System.String tOKEN, global::System.String sIGN)
        {
            MID_CADASTRO_TOKEN_ARGENTINA mID_CADASTRO_TOKEN_ARGENTINA = new MID_CADASTRO_TOKEN_ARGENTINA();
            mID_CADASTRO_TOKEN_ARGENTINA.ID_CADASTRO_TOKEN = iD_CADASTRO_TOKEN;
            mID_CADASTRO_TOKEN_ARGENTINA.ID_CADASTRO = iD_CADASTRO;
            mID_CADASTRO_TOKEN_ARGENTINA.UNIQUE_ID = uNIQUE_ID;
            mID_CADASTRO_TOKEN_ARGENTINA.DATA_GERACAO = dATA_GERACAO;
            mID_CADASTRO_TOKEN_ARGENTINA.DATA_EXPIRACAO = dATA_EXPIRACAO;
            mID_CADASTRO_TOKEN_ARGENTINA.TOKEN = tOKEN;
            mID_CADASTRO_TOKEN_ARGENTINA.SIGN = sIGN;
            return mID_CADASTRO_TOKEN_ARGENTINA;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_CADASTRO_TOKEN
        {
            get
            {
                return _ID_CADASTRO_TOKEN;
            }
            set
            {
                if (_ID_CADASTRO_TOKEN != value)
                {
                    ID_CADASTRO_TOKENChanging(value);
                    ReportPropertyChanging("ID_CADASTRO_TOKEN");
                    _ID_CADASTRO_TOKEN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO_TOKEN");
                    ReportPropertyChanged("ID_CADASTRO_TOKEN");
                    ID_CADASTRO_TOKENChanged();
                }
            }
        }
        private global::System.Int32 _ID_CADASTRO_TOKEN;
        partial void ID_CADASTRO_TOKENChanging(global::System.Int32 value);
        partial void ID_CADASTRO_TOKENChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                ID_CADASTROChanging(value);
                ReportPropertyChanging("ID_CADASTRO");
                _ID_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO");
                ReportPropertyChanged("ID_CADASTRO");
                ID_CADASTROChanged();
            }
        }
        private global::System.Int32 _ID_CADASTRO;
        partial void ID_CADASTROChanging(global::System.Int32 value);
        partial void ID_CADASTROChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 UNIQUE_ID
        {
            get
            {
                return _UNIQUE_ID;
            }
            set
            {
                UNIQUE_IDChanging(value);
                ReportPropertyChanging("UNIQUE_ID");
                _UNIQUE_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UNIQUE_ID");
                ReportPropertyChanged("UNIQUE_ID");
                UNIQUE_IDChanged();
            }
        }
        private global::System.Int64 _UNIQUE_ID;
        partial void UNIQUE_IDChanging(global::System.Int64 value);
        partial void UNIQUE_IDChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DATA_GERACAO
        {
            get
            {
                return _DATA_GERACAO;
            }
            set
            {
                DATA_GERACAOChanging(value);
                ReportPropertyChanging("DATA_GERACAO");
                _DATA_GERACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_GERACAO");
                ReportPropertyChanged("DATA_GERACAO");
                DATA_GERACAOChanged();
            }
        }
        private global::System.DateTime _DATA_GERACAO;
        partial void DATA_GERACAOChanging(global::System.DateTime value);
        partial void DATA_GERACAOChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DATA_EXPIRACAO
        {
            get
            {
                return _DATA_EXPIRACAO;
            }
            set
            {
                DATA_EXPIRACAOChanging(value);
                ReportPropertyChanging("DATA_EXPIRACAO");
                _DATA_EXPIRACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_EXPIRACAO");
                ReportPropertyChanged("DATA_EXPIRACAO");
                DATA_EXPIRACAOChanged();
            }
        }
        private global::System.DateTime _DATA_EXPIRACAO;
        partial void DATA_EXPIRACAOChanging(global::System.DateTime value);
        partial void DATA_EXPIRACAOChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String TOKEN
        {
            get
            {
                return _TOKEN;
            }
            set
            {
                TOKENChanging(value);
                ReportPropertyChanging("TOKEN");
                _TOKEN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TOKEN");
                ReportPropertyChanged("TOKEN");
                TOKENChanged();
            }
        }
        private global::System.String _TOKEN;
        partial void TOKENChanging(global::System.String value);
        partial void TOKENChanged();
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String SIGN
        {
            get
            {
                return _SIGN;
            }
            set
            {
                SIGNChanging(value);
                ReportPropertyChanging("SIGN");
                _SIGN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SIGN");
                ReportPropertyChanged("SIGN");
                SIGNChanged();
            }
        }
        private global::System.String _SIGN;
        partial void SIGNChanging(global::System.String value);
        partial void SIGNChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_CADASTRO_EXTERIOR_2", "MID_CADASTRO_EXTERIOR")]
        public MID_CADASTRO_EXTERIOR MID_CADASTRO_EXTERIOR
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_2", "MID_CADASTRO_EXTERIOR").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_2", "MID_CADASTRO_EXTERIOR").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_CADASTRO_EXTERIOR> MID_CADASTRO_EXTERIORReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_2", "MID_CADASTRO_EXTERIOR");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_2", "MID_CADASTRO_EXTERIOR", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    #endregion
}
