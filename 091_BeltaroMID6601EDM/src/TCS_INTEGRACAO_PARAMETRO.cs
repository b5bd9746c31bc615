/*
 * Maps one TCS_INTEGRACAO_PARAMETRO row as an Entity Framework EntityObject, with four required
 * scalars, an optional date and a reference to one TCS_PARAMETRO. Every scalar setter wraps its
 * field write in change notifications, so an ObjectContext that has this entity attached tracks
 * the write. The reference is kept only in the RelationshipManager under XFK_INTEGRACAO_PARAMETRO,
 * and the other end of that association is the TCS_INTEGRACAO_PARAMETRO collection on
 * TCS_PARAMETRO.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// IsReference = true makes data-contract serialization write each object once and refer back
    /// to it after that. Without it, the loop between this entity and its parent's child collection
    /// would recurse.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="TCS_INTEGRACAO_PARAMETRO")]
    public class TCS_INTEGRACAO_PARAMETRO : EntityObject
    {
        /// <summary>
        /// Sets only the non-nullable columns, so DT_EVENTO stays null and no parent is attached. A
        /// null pDE_ID throws inside the PDE_ID setter.
        /// </summary>
        public static TCS_INTEGRACAO_PARAMETRO CreateTCS_INTEGRACAO_PARAMETRO(global::System.Int32 id, global::System.Int32 iD_PARAMETRO, global::System.Int32 iD_PARAMETRO_PDE, global::System.String pDE_ID)
        {
            TCS_INTEGRACAO_PARAMETRO tCS_INTEGRACAO_PARAMETRO = new TCS_INTEGRACAO_PARAMETRO();
            tCS_INTEGRACAO_PARAMETRO.ID = id;
            tCS_INTEGRACAO_PARAMETRO.ID_PARAMETRO = iD_PARAMETRO;
            tCS_INTEGRACAO_PARAMETRO.ID_PARAMETRO_PDE = iD_PARAMETRO_PDE;
            tCS_INTEGRACAO_PARAMETRO.PDE_ID = pDE_ID;
            return tCS_INTEGRACAO_PARAMETRO;
        }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter has this guard. Assigning an equal ID does nothing, while a
                // different value reaches the tracker, which is known to reject a changed key on
                // an entity it already tracks.
                if (_ID != value)
                {
                    // ReportPropertyChanging must run before the field write and
                    // ReportPropertyChanged after it, so the tracker records the original value
                    // first and then marks the property modified.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID_PARAMETRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PARAMETRO
        {
            get
            {
                return _ID_PARAMETRO;
            }
            set
            {
                ReportPropertyChanging("ID_PARAMETRO");
                _ID_PARAMETRO = StructuralObject.SetValidValue(value, "ID_PARAMETRO");
                ReportPropertyChanged("ID_PARAMETRO");
            }
        }
        private global::System.Int32 _ID_PARAMETRO_PDE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PARAMETRO_PDE
        {
            get
            {
                return _ID_PARAMETRO_PDE;
            }
            set
            {
                ReportPropertyChanging("ID_PARAMETRO_PDE");
                _ID_PARAMETRO_PDE = StructuralObject.SetValidValue(value, "ID_PARAMETRO_PDE");
                ReportPropertyChanged("ID_PARAMETRO_PDE");
            }
        }
        private global::System.String _PDE_ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PDE_ID
        {
            get
            {
                return _PDE_ID;
            }
            set
            {
                ReportPropertyChanging("PDE_ID");
                // The false argument marks the column non-nullable, so a null value throws a
                // ConstraintException and the field keeps its old value.
                _PDE_ID = StructuralObject.SetValidValue(value, false, "PDE_ID");
                ReportPropertyChanged("PDE_ID");
            }
        }
        private Nullable<global::System.DateTime> _DT_EVENTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DT_EVENTO
        {
            get
            {
                return _DT_EVENTO;
            }
            set
            {
                ReportPropertyChanging("DT_EVENTO");
                _DT_EVENTO = StructuralObject.SetValidValue(value, "DT_EVENTO");
                ReportPropertyChanged("DT_EVENTO");
            }
        }
    
        /// <summary>
        /// XmlIgnore and SoapIgnore leave the navigation out of XML and SOAP output, while
        /// DataMember keeps it in data-contract output. The association and role named in this
        /// attribute must match the strings used in both accessors.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_INTEGRACAO_PARAMETRO", "TCS_PARAMETRO")]
        public TCS_PARAMETRO TCS_PARAMETRO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO>("BeltaroMID6601EDM.XFK_INTEGRACAO_PARAMETRO", "TCS_PARAMETRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO>("BeltaroMID6601EDM.XFK_INTEGRACAO_PARAMETRO", "TCS_PARAMETRO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_PARAMETRO> TCS_PARAMETROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO>("BeltaroMID6601EDM.XFK_INTEGRACAO_PARAMETRO", "TCS_PARAMETRO");
            }
            set
            {
                // A null value is ignored rather than clearing the link. A non-null
                // EntityReference is adopted through InitializeRelatedReference, which lets
                // data-contract deserialization, since it sets every DataMember, restore the
                // reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_PARAMETRO>("BeltaroMID6601EDM.XFK_INTEGRACAO_PARAMETRO", "TCS_PARAMETRO", value);
                }
            }
        }
    }
}
