/*
 * Maps one row of the TCS_ARQUIVO_ITEM entity set onto an Entity Framework EntityObject, so an
 * ObjectContext can track, save and serialize it. Every scalar setter runs the same sequence: the
 * partial Changing hook, change reporting, validation through StructuralObject.SetValidValue, then
 * the partial Changed hook. Navigation properties hold no fields of their own; they read and write
 * through the RelationshipManager under three relationships. XFK_TCS_ARQUIVO_ITEM_1 links to a
 * TCS_ARQUIVO, XFK_TCS_ARQUIVO_ITEM_CAMPO_1 to a collection of TCS_ARQUIVO_ITEM_CAMPO, and
 * XFK_TCS_ARQUIVO_ITEM_2 joins this type to itself through two ends.
 */
namespace Beltaro.TCS0101.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_ARQUIVO_ITEM")]
    public partial class TCS_ARQUIVO_ITEM : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Criar um novo objeto TCS_ARQUIVO_ITEM.
        /// </summary>
        /// <param name="iNDICA_NOTNULL">Valor inicial da propriedade INDICA_NOTNULL</param>
        /// <param name="iD_ARQUIVO_ITEM">Valor inicial da propriedade ID_ARQUIVO_ITEM</param>
        /// <param name="tAG_ITEM">Valor inicial da propriedade TAG_ITEM</param>
        /// <param name="oRDEM">Valor inicial da propriedade ORDEM</param>
        /// <param name="iD_ARQUIVO_FK">Valor inicial da propriedade ID_ARQUIVO_FK</param>
        public static TCS_ARQUIVO_ITEM CreateTCS_ARQUIVO_ITEM(global::System.Boolean iNDICA_NOTNULL, global::System.Int32 iD_ARQUIVO_ITEM, global::System.String tAG_ITEM, global::System.Int32 oRDEM, global::System.Int32 iD_ARQUIVO_FK)
        {
            // Only the properties mapped as non-nullable are set here, so XMLNS and
            // ID_ARQUIVO_ITEM_PAI_FK stay null. Each assignment goes through its public setter, so
            // a null tAG_ITEM throws from the TAG_ITEM setter before any object is returned. The
            // new instance is not attached to any context until the caller adds it.
            TCS_ARQUIVO_ITEM tCS_ARQUIVO_ITEM = new TCS_ARQUIVO_ITEM();
            tCS_ARQUIVO_ITEM.INDICA_NOTNULL = iNDICA_NOTNULL;
            tCS_ARQUIVO_ITEM.ID_ARQUIVO_ITEM = iD_ARQUIVO_ITEM;
            tCS_ARQUIVO_ITEM.TAG_ITEM = tAG_ITEM;
            tCS_ARQUIVO_ITEM.ORDEM = oRDEM;
            tCS_ARQUIVO_ITEM.ID_ARQUIVO_FK = iD_ARQUIVO_FK;
            return tCS_ARQUIVO_ITEM;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_NOTNULL
        {
            get
            {
                return _INDICA_NOTNULL;
            }
            set
            {
                // The Changing hook runs before anything is reported or stored.
                // ReportPropertyChanging must come before the assignment and ReportPropertyChanged
                // after it, because the change tracker pairs the two calls around the write. If
                // SetValidValue throws, Changing has already been reported but Changed never is.
                OnINDICA_NOTNULLChanging(value);
                ReportPropertyChanging("INDICA_NOTNULL");
                // For a non-nullable value type, SetValidValue has nothing to reject and returns
                // the value as given.
                _INDICA_NOTNULL = StructuralObject.SetValidValue(value, "INDICA_NOTNULL");
                ReportPropertyChanged("INDICA_NOTNULL");
                OnINDICA_NOTNULLChanged();
            }
        }
        /// <summary>
        /// Backing field for INDICA_NOTNULL. It is only written through the setter above, so change
        /// tracking sees every write.
        /// </summary>
        private global::System.Boolean _INDICA_NOTNULL;
        /// <summary>
        /// With no implementing partial declaration elsewhere, the language removes calls to these
        /// hooks entirely, which makes them zero-cost extension points.
        /// </summary>
        partial void OnINDICA_NOTNULLChanging(global::System.Boolean value);
        partial void OnINDICA_NOTNULLChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String XMLNS
        {
            get
            {
                return _XMLNS;
            }
            set
            {
                OnXMLNSChanging(value);
                ReportPropertyChanging("XMLNS");
                // The true argument marks XMLNS as nullable, so null is stored as-is instead of
                // raising a ConstraintException.
                _XMLNS = StructuralObject.SetValidValue(value, true, "XMLNS");
                ReportPropertyChanged("XMLNS");
                OnXMLNSChanged();
            }
        }
        private global::System.String _XMLNS;
        partial void OnXMLNSChanging(global::System.String value);
        partial void OnXMLNSChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ARQUIVO_ITEM
        {
            get
            {
                return _ID_ARQUIVO_ITEM;
            }
            set
            {
                // This setter is the only one here that skips work when the value is unchanged.
                // Assigning the current key again never reaches ReportPropertyChanging, so the
                // change tracker does not treat it as a key edit.
                if (_ID_ARQUIVO_ITEM != value)
                {
                    OnID_ARQUIVO_ITEMChanging(value);
                    ReportPropertyChanging("ID_ARQUIVO_ITEM");
                    _ID_ARQUIVO_ITEM = StructuralObject.SetValidValue(value, "ID_ARQUIVO_ITEM");
                    ReportPropertyChanged("ID_ARQUIVO_ITEM");
                    OnID_ARQUIVO_ITEMChanged();
                }
            }
        }
        private global::System.Int32 _ID_ARQUIVO_ITEM;
        partial void OnID_ARQUIVO_ITEMChanging(global::System.Int32 value);
        partial void OnID_ARQUIVO_ITEMChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TAG_ITEM
        {
            get
            {
                return _TAG_ITEM;
            }
            set
            {
                OnTAG_ITEMChanging(value);
                ReportPropertyChanging("TAG_ITEM");
                // The false argument makes SetValidValue reject null with a ConstraintException,
                // matching IsNullable=false on the attribute. An empty string still passes.
                _TAG_ITEM = StructuralObject.SetValidValue(value, false, "TAG_ITEM");
                ReportPropertyChanged("TAG_ITEM");
                OnTAG_ITEMChanged();
            }
        }
        private global::System.String _TAG_ITEM;
        partial void OnTAG_ITEMChanging(global::System.String value);
        partial void OnTAG_ITEMChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ARQUIVO_ITEM_PAI_FK
        {
            get
            {
                return _ID_ARQUIVO_ITEM_PAI_FK;
            }
            set
            {
                // A nullable int has no null check in SetValidValue. Assigning null clears the
                // value and is reported like any other change.
                OnID_ARQUIVO_ITEM_PAI_FKChanging(value);
                ReportPropertyChanging("ID_ARQUIVO_ITEM_PAI_FK");
                _ID_ARQUIVO_ITEM_PAI_FK = StructuralObject.SetValidValue(value, "ID_ARQUIVO_ITEM_PAI_FK");
                ReportPropertyChanged("ID_ARQUIVO_ITEM_PAI_FK");
                OnID_ARQUIVO_ITEM_PAI_FKChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ARQUIVO_ITEM_PAI_FK;
        partial void OnID_ARQUIVO_ITEM_PAI_FKChanging(Nullable<global::System.Int32> value);
        partial void OnID_ARQUIVO_ITEM_PAI_FKChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ORDEM
        {
            get
            {
                return _ORDEM;
            }
            set
            {
                // There is no equality guard, so setting ORDEM to 3 when it is already 3 still
                // raises both notifications and both hooks. The same holds for every non-key
                // scalar setter in this class.
                OnORDEMChanging(value);
                ReportPropertyChanging("ORDEM");
                _ORDEM = StructuralObject.SetValidValue(value, "ORDEM");
                ReportPropertyChanged("ORDEM");
                OnORDEMChanged();
            }
        }
        private global::System.Int32 _ORDEM;
        partial void OnORDEMChanging(global::System.Int32 value);
        partial void OnORDEMChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ARQUIVO_FK
        {
            get
            {
                return _ID_ARQUIVO_FK;
            }
            set
            {
                OnID_ARQUIVO_FKChanging(value);
                ReportPropertyChanging("ID_ARQUIVO_FK");
                _ID_ARQUIVO_FK = StructuralObject.SetValidValue(value, "ID_ARQUIVO_FK");
                ReportPropertyChanged("ID_ARQUIVO_FK");
                OnID_ARQUIVO_FKChanged();
            }
        }
        private global::System.Int32 _ID_ARQUIVO_FK;
        partial void OnID_ARQUIVO_FKChanging(global::System.Int32 value);
        partial void OnID_ARQUIVO_FKChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_ARQUIVO_ITEM_CAMPO_1", "TCS_ARQUIVO_ITEM_CAMPO")]
        public EntityCollection<TCS_ARQUIVO_ITEM_CAMPO> TCS_ARQUIVO_ITEM_CAMPO_LISTA
        {
            get
            {
                // The collection is owned by the RelationshipManager and returned from it on each
                // read. Adding or removing TCS_ARQUIVO_ITEM_CAMPO entities here changes the
                // XFK_TCS_ARQUIVO_ITEM_CAMPO_1 relationship itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_ARQUIVO_ITEM_CAMPO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_CAMPO_1", "TCS_ARQUIVO_ITEM_CAMPO");
            }
            set
            {
                // A null value is ignored, so assigning null cannot clear the collection. A
                // non-null collection is handed to the RelationshipManager as this end of the
                // relationship, which lets a deserializer install a restored collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_ARQUIVO_ITEM_CAMPO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_CAMPO_1", "TCS_ARQUIVO_ITEM_CAMPO", value);
                }
            }
        }
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_ARQUIVO_ITEM_2", "TCS_ARQUIVO_ITEM1")]
        public EntityCollection<TCS_ARQUIVO_ITEM> ARQUIVO_ITEM_PAI_LISTA
        {
            get
            {
                // XFK_TCS_ARQUIVO_ITEM_2 joins TCS_ARQUIVO_ITEM to itself. This property reads its
                // TCS_ARQUIVO_ITEM1 end, while ARQUIVO_ITEM_PAI reads the TCS_ARQUIVO_ITEM end.
                // Adding item B to A's ARQUIVO_ITEM_PAI_LISTA is therefore the same relationship
                // as setting B's ARQUIVO_ITEM_PAI to A, and the manager keeps both sides
                // consistent.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_ARQUIVO_ITEM>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_2", "TCS_ARQUIVO_ITEM1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_ARQUIVO_ITEM>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_2", "TCS_ARQUIVO_ITEM1", value);
                }
            }
        }
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_ARQUIVO_ITEM_1", "TCS_ARQUIVO")]
        public TCS_ARQUIVO TCS_ARQUIVO
        {
            get
            {
                // Value returns null whenever the reference currently holds no entity. Reading it
                // never throws just because the related TCS_ARQUIVO is absent.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_1", "TCS_ARQUIVO").Value;
            }
            // Assigning Value creates or replaces the XFK_TCS_ARQUIVO_ITEM_1 relationship, and
            // assigning null removes it. Because the relationship manager keeps both ends in step,
            // the change is visible from the related TCS_ARQUIVO as well.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_1", "TCS_ARQUIVO").Value = value;
            }
        }
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_ARQUIVO> TCS_ARQUIVOReference
        {
            get
            {
                // This returns the same EntityReference that backs the TCS_ARQUIVO property. It
                // exposes what a plain entity property cannot, such as Load and the related
                // EntityKey. Browsable(false) hides it from designers, while DataMember keeps it
                // in data contract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_1", "TCS_ARQUIVO");
            }
            set
            {
                // As with the collection setter, null is ignored. Only a non-null reference is
                // installed as this end of the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_ARQUIVO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_1", "TCS_ARQUIVO", value);
                }
            }
        }
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_ARQUIVO_ITEM_2", "TCS_ARQUIVO_ITEM")]
        public TCS_ARQUIVO_ITEM ARQUIVO_ITEM_PAI
        {
            get
            {
                // This reads the single-valued TCS_ARQUIVO_ITEM end of the self relationship. The
                // result is null when no item is linked on that end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO_ITEM>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_2", "TCS_ARQUIVO_ITEM").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO_ITEM>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_2", "TCS_ARQUIVO_ITEM").Value = value;
            }
        }
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_ARQUIVO_ITEM> ARQUIVO_ITEM_PAIReference
        {
            get
            {
                // This is the EntityReference behind ARQUIVO_ITEM_PAI. It shares the same
                // relationship name and role, so changes made through either property are seen by
                // the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO_ITEM>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_2", "TCS_ARQUIVO_ITEM");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_ARQUIVO_ITEM>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_2", "TCS_ARQUIVO_ITEM", value);
                }
            }
        }

        #endregion
    }
}
