namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_PROCESSO_SERVIDOR_GPCON")]
    [global::System.Serializable()]
    public class MID_PROCESSO_SERVIDOR_GPCON : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new MID_PROCESSO_SERVIDOR_GPCON object.
        /// </summary>
        /// <param name="iD_PROCESSO_SERVIDOR_GPCON">Initial value of the ID_PROCESSO_SERVIDOR_GPCON property.</param>
        /// <param name="iD_GPECON">Initial value of the ID_GPECON property.</param>
        /// <param name="iD_PROCESSO_SERVIDOR">Initial value of the ID_PROCESSO_SERVIDOR property.</param>
        public static MID_PROCESSO_SERVIDOR_GPCON CreateMID_PROCESSO_SERVIDOR_GPCON(int iD_PROCESSO_SERVIDOR_GPCON, int iD_GPECON, int iD_PROCESSO_SERVIDOR)
        {
            MID_PROCESSO_SERVIDOR_GPCON mID_PROCESSO_SERVIDOR_GPCON = new MID_PROCESSO_SERVIDOR_GPCON();
            mID_PROCESSO_SERVIDOR_GPCON.ID_PROCESSO_SERVIDOR_GPCON = iD_PROCESSO_SERVIDOR_GPCON;
            mID_PROCESSO_SERVIDOR_GPCON.ID_GPECON = iD_GPECON;
            mID_PROCESSO_SERVIDOR_GPCON.ID_PROCESSO_SERVIDOR = iD_PROCESSO_SERVIDOR;
            return mID_PROCESSO_SERVIDOR_GPCON;
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_PROCESSO_SERVIDOR_GPCON
        {
            get
            {
                return this._ID_PROCESSO_SERVIDOR_GPCON;
            }
            set
            {
                if (this._ID_PROCESSO_SERVIDOR_GPCON != value)
                {
                    this.ReportPropertyChanging("ID_PROCESSO_SERVIDOR_GPCON");
                    this._ID_PROCESSO_SERVIDOR_GPCON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PROCESSO_SERVIDOR_GPCON");
                    this.ReportPropertyChanged("ID_PROCESSO_SERVIDOR_GPCON");
                }
            }
        }
        private int _ID_PROCESSO_SERVIDOR_GPCON;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ID_GPECON
        {
            get
            {
                return this._ID_GPECON;
            }
            set
            {
                this.ReportPropertyChanging("ID_GPECON");
                this._ID_GPECON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_GPECON");
                this.ReportPropertyChanged("ID_GPECON");
            }
        }
        private int _ID_GPECON;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ID_PROCESSO_SERVIDOR
        {
            get
            {
                return this._ID_PROCESSO_SERVIDOR;
            }
            set
            {
                this.ReportPropertyChanging("ID_PROCESSO_SERVIDOR");
                this._ID_PROCESSO_SERVIDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PROCESSO_SERVIDOR");
                this.ReportPropertyChanged("ID_PROCESSO_SERVIDOR");
            }
        }
        private int _ID_PROCESSO_SERVIDOR;

        #region Navigation Properties
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_GPCON_2", "MID_PROCESSO_SERVIDOR")]
        public MID_PROCESSO_SERVIDOR MID_PROCESSO_SERVIDOR
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_GPCON_2", "MID_PROCESSO_SERVIDOR").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_GPCON_2", "MID_PROCESSO_SERVIDOR").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_PROCESSO_SERVIDOR> MID_PROCESSO_SERVIDORReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_GPCON_2", "MID_PROCESSO_SERVIDOR");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_GPCON_2", "MID_PROCESSO_SERVIDOR", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_GPCON_1", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_GPCON_1", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_GPCON_1", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_GPCON_1", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_GPCON_1", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }

        #endregion

    }

    #endregion
}
