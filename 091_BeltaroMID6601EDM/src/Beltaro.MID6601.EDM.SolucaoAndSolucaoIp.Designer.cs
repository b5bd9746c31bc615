using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// No Metadoc available for MID_SOLUCAO
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_SOLUCAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_SOLUCAO : EntityObject
    {
        /// <summary>
        /// Create a new MID_SOLUCAO object.
        /// </summary>
        /// <param name="iD_SOLUCAO">Initial value of the ID_SOLUCAO property.</param>
        /// <param name="sOLUCAO">Initial value of the SOLUCAO property.</param>
        public static MID_SOLUCAO CreateMID_SOLUCAO(global::System.Byte iD_SOLUCAO, global::System.String sOLUCAO)
        {
            MID_SOLUCAO mID_SOLUCAO = new MID_SOLUCAO();
            mID_SOLUCAO.ID_SOLUCAO = iD_SOLUCAO;
            mID_SOLUCAO.SOLUCAO = sOLUCAO;
            return mID_SOLUCAO;
        }
        /// <summary>
        /// No Metadoc available for ID_SOLUCAO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID_SOLUCAO
        {
            get
            {
                return this._ID_SOLUCAO;
            }
            set
            {
                if (this._ID_SOLUCAO != value)
                {
                    this.ReportPropertyChanging("ID_SOLUCAO");
                    this._ID_SOLUCAO = StructuralObject.SetValidValue(value, "ID_SOLUCAO");
                    this.ReportPropertyChanged("ID_SOLUCAO");
                }
            }
        }
        private global::System.Byte _ID_SOLUCAO;
    
        /// <summary>
        /// No Metadoc available for SOLUCAO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SOLUCAO
        {
            get
            {
                return this._SOLUCAO;
            }
            set
            {
                this.ReportPropertyChanging("SOLUCAO");
                this._SOLUCAO = StructuralObject.SetValidValue(value, false, "SOLUCAO");
                this.ReportPropertyChanged("SOLUCAO");
            }
        }
        private global::System.String _SOLUCAO;
    
        /// <summary>
        /// No Metadoc available for VERTICAL
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VERTICAL
        {
            get
            {
                return this._VERTICAL;
            }
            set
            {
                this.ReportPropertyChanging("VERTICAL");
                this._VERTICAL = StructuralObject.SetValidValue(value, true, "VERTICAL");
                this.ReportPropertyChanged("VERTICAL");
            }
        }
        private global::System.String _VERTICAL;
    
        /// <summary>
        /// No Metadoc available for EMAIL
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return this._EMAIL;
            }
            set
            {
                this.ReportPropertyChanging("EMAIL");
                this._EMAIL = StructuralObject.SetValidValue(value, true, "EMAIL");
                this.ReportPropertyChanged("EMAIL");
            }
        }
        private global::System.String _EMAIL;
    
        /// <summary>
        /// A second e-mail of the solution (nullable; 168's MidSolucaoDS reads it as EmailPd).
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL_PD
        {
            get
            {
                return this._EMAIL_PD;
            }
            set
            {
                this.ReportPropertyChanging("EMAIL_PD");
                this._EMAIL_PD = StructuralObject.SetValidValue(value, true, "EMAIL_PD");
                this.ReportPropertyChanged("EMAIL_PD");
            }
        }
        private global::System.String _EMAIL_PD;
    
        /// <summary>
        /// No Metadoc available for VERSAO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] VERSAO
        {
            get
            {
                return StructuralObject.GetValidValue(this._VERSAO);
            }
            set
            {
                this.ReportPropertyChanging("VERSAO");
                this._VERSAO = StructuralObject.SetValidValue(value, true, "VERSAO");
                this.ReportPropertyChanged("VERSAO");
            }
        }
        private global::System.Byte[] _VERSAO;
    
        /// <summary>
        /// No Metadoc available for UID_USUARIO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UID_USUARIO
        {
            get
            {
                return this._UID_USUARIO;
            }
            set
            {
                this.ReportPropertyChanging("UID_USUARIO");
                this._UID_USUARIO = StructuralObject.SetValidValue(value, "UID_USUARIO");
                this.ReportPropertyChanged("UID_USUARIO");
            }
        }
        private Nullable<global::System.Guid> _UID_USUARIO;

        /// <summary>
        /// No Metadoc available for MID_PFJ
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PFJ_4", "MID_PFJ")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<MID_PFJ> MID_PFJ
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_PFJ_4", "MID_PFJ");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_PFJ_4", "MID_PFJ", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available for MID_URL_SOLUCAO
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_URL_SOLUCAO_1", "MID_URL_SOLUCAO")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<MID_URL_SOLUCAO> MID_URL_SOLUCAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_URL_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_URL_SOLUCAO_1", "MID_URL_SOLUCAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_URL_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_URL_SOLUCAO_1", "MID_URL_SOLUCAO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available for MID_SOLUCAO_IP
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SOLUCAO_IP_ID_SOLUCAO", "MID_SOLUCAO_IP")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<MID_SOLUCAO_IP> MID_SOLUCAO_IP
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_SOLUCAO_IP>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_IP_ID_SOLUCAO", "MID_SOLUCAO_IP");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_SOLUCAO_IP>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_IP_ID_SOLUCAO", "MID_SOLUCAO_IP", value);
                }
            }
        }
    }

    /// <summary>
    /// No Metadoc available for MID_SOLUCAO_IP
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_SOLUCAO_IP")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_SOLUCAO_IP : EntityObject
    {
        /// <summary>
        /// Create a new MID_SOLUCAO_IP object.
        /// </summary>
        /// <param name="iD_IP">Initial value of the ID_IP property.</param>
        /// <param name="iD_SOLUCAO">Initial value of the ID_SOLUCAO property.</param>
        /// <param name="eNDERECO_IP">Initial value of the ENDERECO_IP property.</param>
        public static MID_SOLUCAO_IP CreateMID_SOLUCAO_IP(global::System.Int32 iD_IP, global::System.Byte iD_SOLUCAO, global::System.String eNDERECO_IP)
        {
            MID_SOLUCAO_IP mID_SOLUCAO_IP = new MID_SOLUCAO_IP();
            mID_SOLUCAO_IP.ID_IP = iD_IP;
            mID_SOLUCAO_IP.ID_SOLUCAO = iD_SOLUCAO;
            mID_SOLUCAO_IP.ENDERECO_IP = eNDERECO_IP;
            return mID_SOLUCAO_IP;
        }
        /// <summary>
        /// No Metadoc available for ID_IP
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_IP
        {
            get
            {
                return this._ID_IP;
            }
            set
            {
                if (this._ID_IP != value)
                {
                    this.ReportPropertyChanging("ID_IP");
                    this._ID_IP = StructuralObject.SetValidValue(value, "ID_IP");
                    this.ReportPropertyChanged("ID_IP");
                }
            }
        }
        private global::System.Int32 _ID_IP;
    
        /// <summary>
        /// No Metadoc available for ID_SOLUCAO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID_SOLUCAO
        {
            get
            {
                return this._ID_SOLUCAO;
            }
            set
            {
                this.ReportPropertyChanging("ID_SOLUCAO");
                this._ID_SOLUCAO = StructuralObject.SetValidValue(value, "ID_SOLUCAO");
                this.ReportPropertyChanged("ID_SOLUCAO");
            }
        }
        private global::System.Byte _ID_SOLUCAO;
    
        /// <summary>
        /// No Metadoc available for ENDERECO_IP
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ENDERECO_IP
        {
            get
            {
                return this._ENDERECO_IP;
            }
            set
            {
                this.ReportPropertyChanging("ENDERECO_IP");
                this._ENDERECO_IP = StructuralObject.SetValidValue(value, false, "ENDERECO_IP");
                this.ReportPropertyChanged("ENDERECO_IP");
            }
        }
        private global::System.String _ENDERECO_IP;
    
        /// <summary>
        /// No Metadoc available for VERSAO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] VERSAO
        {
            get
            {
                return StructuralObject.GetValidValue(this._VERSAO);
            }
            set
            {
                this.ReportPropertyChanging("VERSAO");
                this._VERSAO = StructuralObject.SetValidValue(value, true, "VERSAO");
                this.ReportPropertyChanged("VERSAO");
            }
        }
        private global::System.Byte[] _VERSAO;

        /// <summary>
        /// No Metadoc available for MID_SOLUCAO
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SOLUCAO_IP_ID_SOLUCAO", "MID_SOLUCAO")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public MID_SOLUCAO MID_SOLUCAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_IP_ID_SOLUCAO", "MID_SOLUCAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_IP_ID_SOLUCAO", "MID_SOLUCAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available for MID_SOLUCAOReference
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_SOLUCAO> MID_SOLUCAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_IP_ID_SOLUCAO", "MID_SOLUCAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_SOLUCAO_IP_ID_SOLUCAO", "MID_SOLUCAO", value);
                }
            }
        }
    }
}
