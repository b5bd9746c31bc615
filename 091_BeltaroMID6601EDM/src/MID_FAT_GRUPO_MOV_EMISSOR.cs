/*
 * Defines the entity class for the MID_FAT_GRUPO_MOV_EMISSOR rows of the BeltaroMID6601EDM model
 * on the Entity Framework EntityObject base class. A static factory sets four non-nullable
 * integers, and each scalar setter sends its value through partial hooks and change-tracker
 * reports in a fixed order. Three associations are reached through the RelationshipManager: a
 * collection of MID_FAT_GRUPO_MOV_EMISSOR_ITEM rows, plus single references to a
 * MID_FAT_GRUPO_MOV_PRODUTO and a MID_CADASTRO. Each single reference is also exposed as its
 * EntityReference wrapper. The integer foreign-key properties and the reference properties are
 * separate members, and nothing in this class copies values between them.
 */
namespace Beltaro.MID6601.EDM
{
    #region Entidades confidentes
    /// <summary>
    /// Não há uma definição para esse objeto.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_FAT_GRUPO_MOV_EMISSOR")]
    public partial class MID_FAT_GRUPO_MOV_EMISSOR : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new MID_FAT_GRUPO_MOV_EMISSOR object.
        /// </summary>
        /// <param name="iD_FAT_GRUPO_MOV_EMISSOR">Initial value of the ID_FAT_GRUPO_MOV_EMISSOR property.</param>
        /// <param name="qTDE">Initial value of the QTDE property.</param>
        /// <param name="iD_FAT_GRUPO_MOV_PRODUTO_FK">Initial value of the ID_FAT_GRUPO_MOV_PRODUTO_FK property.</param>
        /// <param name="iD_CADASTRO_EMISSOR_FK">Initial value of the ID_CADASTRO_EMISSOR_FK property.</param>
        public static MID_FAT_GRUPO_MOV_EMISSOR CreateMID_FAT_GRUPO_MOV_EMISSOR(int iD_FAT_GRUPO_MOV_EMISSOR, int qTDE, int iD_FAT_GRUPO_MOV_PRODUTO_FK, int iD_CADASTRO_EMISSOR_FK)
        {
            // All four arguments are non-nullable integers assigned through the setters, so hooks
            // and reports fire even on a detached object. For example, (5, 2, 10, 20) gives key 5,
            // QTDE 2, ID_FAT_GRUPO_MOV_PRODUTO_FK 10 and ID_CADASTRO_EMISSOR_FK 20. The navigation
            // references stay unset until they are loaded or assigned.
            MID_FAT_GRUPO_MOV_EMISSOR mID_FAT_GRUPO_MOV_EMISSOR = new MID_FAT_GRUPO_MOV_EMISSOR();
            mID_FAT_GRUPO_MOV_EMISSOR.ID_FAT_GRUPO_MOV_EMISSOR = iD_FAT_GRUPO_MOV_EMISSOR;
            mID_FAT_GRUPO_MOV_EMISSOR.QTDE = qTDE;
            mID_FAT_GRUPO_MOV_EMISSOR.ID_FAT_GRUPO_MOV_PRODUTO_FK = iD_FAT_GRUPO_MOV_PRODUTO_FK;
            mID_FAT_GRUPO_MOV_EMISSOR.ID_CADASTRO_EMISSOR_FK = iD_CADASTRO_EMISSOR_FK;
            return mID_FAT_GRUPO_MOV_EMISSOR;
        }
        #region Primitive Properties
    
        /// <summary>
        /// Não há uma definição para esse objeto.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_FAT_GRUPO_MOV_EMISSOR
        {
            get
            {
                return _ID_FAT_GRUPO_MOV_EMISSOR;
            }
            set
            {
                // The key setter acts only on a changed value. With the key at 5, assigning 5 does
                // nothing, while assigning 6 runs the hooks and reports.
                if (_ID_FAT_GRUPO_MOV_EMISSOR != value)
                {
                    // The Changing hook sees the old field value. ReportPropertyChanging must come
                    // before the store so the tracker can keep the original value, and
                    // ReportPropertyChanged must follow it with the same name.
                    OnID_FAT_GRUPO_MOV_EMISSORChanging(value);
                    ReportPropertyChanging("ID_FAT_GRUPO_MOV_EMISSOR");
                    _ID_FAT_GRUPO_MOV_EMISSOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_FAT_GRUPO_MOV_EMISSOR");
                    ReportPropertyChanged("ID_FAT_GRUPO_MOV_EMISSOR");
                    OnID_FAT_GRUPO_MOV_EMISSORChanged();
                }
            }
        }
        private int _ID_FAT_GRUPO_MOV_EMISSOR;
        partial void OnID_FAT_GRUPO_MOV_EMISSORChanging(int value);
        partial void OnID_FAT_GRUPO_MOV_EMISSORChanged();
    
        /// <summary>
        /// Não há uma definição para esse objeto.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                // No equality check and no range check: any int, including zero or a negative
                // number, is stored, and assigning the current value again still raises every
                // report.
                OnQTDEChanging(value);
                ReportPropertyChanging("QTDE");
                _QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "QTDE");
                ReportPropertyChanged("QTDE");
                OnQTDEChanged();
            }
        }
        /// <summary>
        /// Writing this backing field directly skips the hooks and change reports in the QTDE
        /// setter.
        /// </summary>
        private int _QTDE;
        partial void OnQTDEChanging(int value);
        partial void OnQTDEChanged();
    
        /// <summary>
        /// Não há uma definição para esse objeto.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_FAT_GRUPO_MOV_PRODUTO_FK
        {
            get
            {
                return _ID_FAT_GRUPO_MOV_PRODUTO_FK;
            }
            set
            {
                // This setter stores only the integer. It does not itself look up or change the
                // MFAT_GRUPO_MOV_PRODUTO reference, which is reached through the
                // RelationshipManager instead.
                OnID_FAT_GRUPO_MOV_PRODUTO_FKChanging(value);
                ReportPropertyChanging("ID_FAT_GRUPO_MOV_PRODUTO_FK");
                _ID_FAT_GRUPO_MOV_PRODUTO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_FAT_GRUPO_MOV_PRODUTO_FK");
                ReportPropertyChanged("ID_FAT_GRUPO_MOV_PRODUTO_FK");
                OnID_FAT_GRUPO_MOV_PRODUTO_FKChanged();
            }
        }
        private int _ID_FAT_GRUPO_MOV_PRODUTO_FK;
        partial void OnID_FAT_GRUPO_MOV_PRODUTO_FKChanging(int value);
        partial void OnID_FAT_GRUPO_MOV_PRODUTO_FKChanged();
    
        /// <summary>
        /// Não há uma definição para esse objeto.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_CADASTRO_EMISSOR_FK
        {
            get
            {
                return _ID_CADASTRO_EMISSOR_FK;
            }
            set
            {
                // As with the product foreign key, only the integer is stored; CADASTRO_EMISSOR is
                // not touched by this setter.
                OnID_CADASTRO_EMISSOR_FKChanging(value);
                ReportPropertyChanging("ID_CADASTRO_EMISSOR_FK");
                _ID_CADASTRO_EMISSOR_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR_FK");
                ReportPropertyChanged("ID_CADASTRO_EMISSOR_FK");
                OnID_CADASTRO_EMISSOR_FKChanged();
            }
        }
        private int _ID_CADASTRO_EMISSOR_FK;
        partial void OnID_CADASTRO_EMISSOR_FKChanging(int value);
        partial void OnID_CADASTRO_EMISSOR_FKChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Não há uma definição para esse objeto.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_2", "MID_FAT_GRUPO_MOV_EMISSOR_ITEM")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_FAT_GRUPO_MOV_EMISSOR_ITEM> MFAT_GRUPO_MOV_EMISSOR_ITEM_LISTA
        {
            get
            {
                // The association name ends in _ITEM_2 and, with the role name, must match the
                // model exactly. The returned collection is managed by the RelationshipManager, so
                // adding or removing items changes the relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_FAT_GRUPO_MOV_EMISSOR_ITEM>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_2", "MID_FAT_GRUPO_MOV_EMISSOR_ITEM");
            }
            set
            {
                // Null is ignored and keeps the existing collection. A non-null collection is
                // bound to this entity through InitializeRelatedCollection, the path used when the
                // property is set from outside, such as by DataContract deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_FAT_GRUPO_MOV_EMISSOR_ITEM>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_ITEM_2", "MID_FAT_GRUPO_MOV_EMISSOR_ITEM", value);
                }
            }
        }

        /// <summary>
        /// Não há uma definição para esse objeto.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_EMISSOR_1", "MID_FAT_GRUPO_MOV_PRODUTO")]
        public MID_FAT_GRUPO_MOV_PRODUTO MFAT_GRUPO_MOV_PRODUTO
        {
            get
            {
                // Returns the Value of the EntityReference for association
                // XFK_MID_FAT_GRUPO_MOV_EMISSOR_1. Unless lazy loading fills it, the value is null
                // when the related product row is not in the context;
                // MFAT_GRUPO_MOV_PRODUTOReference can load it first.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_FAT_GRUPO_MOV_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_1", "MID_FAT_GRUPO_MOV_PRODUTO").Value;
            }
            // This setter, unlike the wrapper's setter below, accepts null: assigning null removes
            // the link to the product row, and a non-null value links this entity to that row.
            // ID_FAT_GRUPO_MOV_PRODUTO_FK is not written here.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_FAT_GRUPO_MOV_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_1", "MID_FAT_GRUPO_MOV_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// Não há uma definição para esse objeto.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_FAT_GRUPO_MOV_PRODUTO> MFAT_GRUPO_MOV_PRODUTOReference
        {
            get
            {
                // Returns the EntityReference itself, which offers loading and the related entity
                // key without going through Value; Browsable(false) hides it from designer
                // property grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_FAT_GRUPO_MOV_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_1", "MID_FAT_GRUPO_MOV_PRODUTO");
            }
            set
            {
                // Null is ignored. A non-null reference goes to InitializeRelatedReference, which
                // binds a reference supplied from outside, such as a deserialized one, to this
                // entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_FAT_GRUPO_MOV_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_1", "MID_FAT_GRUPO_MOV_PRODUTO", value);
                }
            }
        }

        /// <summary>
        /// Não há uma definição para esse objeto.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_EMISSOR_2", "MID_CADASTRO")]
        public MID_CADASTRO CADASTRO_EMISSOR
        {
            get
            {
                // This getter follows the same pattern as MFAT_GRUPO_MOV_PRODUTO, but for
                // association XFK_MID_FAT_GRUPO_MOV_EMISSOR_2 with target role MID_CADASTRO.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_2", "MID_CADASTRO").Value;
            }
            // Assigning null clears the link to the MID_CADASTRO row. Neither a null nor a
            // non-null assignment changes ID_CADASTRO_EMISSOR_FK.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_2", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// Não há uma definição para esse objeto.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_CADASTRO> CADASTRO_EMISSORReference
        {
            get
            {
                // Exposes the raw EntityReference for the same association, for loading or key
                // access; it is hidden from designers like the product wrapper.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_2", "MID_CADASTRO");
            }
            set
            {
                // A null assignment is ignored. Only a non-null reference reaches
                // InitializeRelatedReference, so this setter cannot clear the link.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_2", "MID_CADASTRO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
