namespace Beltaro.MID6601.EDM
{
    #region Entities
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName = "BeltaroMID6601EDM", Name = "MID_FAT_GRUPO_MOV_EMISSOR_ITEM")]
    public class MID_FAT_GRUPO_MOV_EMISSOR_ITEM : global::System.Data.Objects.DataClasses.EntityObject
    {

        /// <summary>
        /// Create a new MID_FAT_GRUPO_MOV_EMISSOR_ITEM object.
        /// </summary>
        /// <param name="iD_FAT_GRUPO_MOV_EMISSOR_FK">Initial value of the ID_FAT_GRUPO_MOV_EMISSOR_FK property.</param>
        /// <param name="iD_NOTA_FK">Initial value of the ID_NOTA_FK property.</param>
        /// <param name="iD_FAT_GRUPO_MOV_EMISSOR_ITEM">Initial value of the ID_FAT_GRUPO_MOV_EMISSOR_ITEM property.</param>
        public static MID_FAT_GRUPO_MOV_EMISSOR_ITEM CreateMID_FAT_GRUPO_MOV_EMISSOR_ITEM(global::System.Int32 iD_FAT_GRUPO_MOV_EMISSOR_FK, global::System.Int32 iD_NOTA_FK, global::System.Int64 iD_FAT_GRUPO_MOV_EMISSOR_ITEM)
        {
            MID_FAT_GRUPO_MOV_EMISSOR_ITEM mID_FAT_GRUPO_MOV_EMISSOR_ITEM = new MID_FAT_GRUPO_MOV_EMISSOR_ITEM();
            mID_FAT_GRUPO_MOV_EMISSOR_ITEM.ID_FAT_GRUPO_MOV_EMISSOR_FK = iD_FAT_GRUPO_MOV_EMISSOR_FK;
            mID_FAT_GRUPO_MOV_EMISSOR_ITEM.ID_NOTA_FK = iD_NOTA_FK;
            mID_FAT_GRUPO_MOV_EMISSOR_ITEM.ID_FAT_GRUPO_MOV_EMISSOR_ITEM = iD_FAT_GRUPO_MOV_EMISSOR_ITEM;
            return mID_FAT_GRUPO_MOV_EMISSOR_ITEM;
        }
        #region Primitive Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 ID_FAT_GRUPO_MOV_EMISSOR_FK
        {
            get
            {
                return _ID_FAT_GRUPO_MOV_EMISSOR_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_FAT_GRUPO_MOV_EMISSOR_FK");
                _ID_FAT_GRUPO_MOV_EMISSOR_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_FAT_GRUPO_MOV_EMISSOR_FK");
                this.ReportPropertyChanged("ID_FAT_GRUPO_MOV_EMISSOR_FK");
            }
        }
        private global::System.Int32 _ID_FAT_GRUPO_MOV_EMISSOR_FK;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 ID_NOTA_FK
        {
            get
            {
                return _ID_NOTA_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_NOTA_FK");
                _ID_NOTA_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA_FK");
                this.ReportPropertyChanged("ID_NOTA_FK");
            }
        }
        private global::System.Int32 _ID_NOTA_FK;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public global::System.Int64 ID_FAT_GRUPO_MOV_EMISSOR_ITEM
        {
            get
            {
                return _ID_FAT_GRUPO_MOV_EMISSOR_ITEM;
            }
            set
            {
                if (_ID_FAT_GRUPO_MOV_EMISSOR_ITEM != value)
                {
                    this.ReportPropertyChanging("ID_FAT_GRUPO_MOV_EMISSOR_ITEM");
                    _ID_FAT_GRUPO_MOV_EMISSOR_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_FAT_GRUPO_MOV_EMISSOR_ITEM");
                    this.ReportPropertyChanged("ID_FAT_GRUPO_MOV_EMISSOR_ITEM");
                }
            }
        }
        private global::System.Int64 _ID_FAT_GRUPO_MOV_EMISSOR_ITEM;

        #endregion
        #region Navigation Properties

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_2", "MID_FAT_GRUPO_MOV_EMISSOR")]
        public Beltaro.MID6601.EDM.MID_FAT_GRUPO_MOV_EMISSOR MFAT_GRUPO_MOV_EMISSOR
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_FAT_GRUPO_MOV_EMISSOR>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_2", "MID_FAT_GRUPO_MOV_EMISSOR").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_FAT_GRUPO_MOV_EMISSOR>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_2", "MID_FAT_GRUPO_MOV_EMISSOR").Value = value;
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_FAT_GRUPO_MOV_EMISSOR> MFAT_GRUPO_MOV_EMISSORReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_FAT_GRUPO_MOV_EMISSOR>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_2", "MID_FAT_GRUPO_MOV_EMISSOR");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_FAT_GRUPO_MOV_EMISSOR>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_2", "MID_FAT_GRUPO_MOV_EMISSOR", value);
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_1", "MID_NOTA")]
        public Beltaro.MID6601.EDM.MID_NOTA MNOTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_1", "MID_NOTA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_1", "MID_NOTA").Value = value;
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_NOTA> MNOTAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_1", "MID_NOTA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_NOTA>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_1", "MID_NOTA", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
