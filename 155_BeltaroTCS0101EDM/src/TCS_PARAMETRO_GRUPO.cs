/*
 * Defines an Entity Framework entity for a parameter group, with a short key, a required flag and
 * a required description, plus a collection of TCS_PARAMETRO entities linked through the
 * XFK_TCS_PARAMETRO_1 association. Each scalar setter wraps its field write between
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker sees both the old and the
 * new value. The related parameters are not stored in a field; the entity's RelationshipManager
 * holds them and looks them up on every access.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.EDM
{
    /// <summary>
    /// DataContract with IsReference=true writes each object once and refers back to it after that,
    /// so a group and parameters that point back at it can be serialized without looping.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName="BeltaroTCS0101EDM", Name="TCS_PARAMETRO_GRUPO")]
    [DataContract(IsReference=true)]
    public class TCS_PARAMETRO_GRUPO : EntityObject
    {
        /// <summary>
        /// Sets only the three non-nullable columns. The description goes through its setter, so a
        /// null argument throws there instead of producing an entity that cannot be saved.
        /// </summary>
        public static TCS_PARAMETRO_GRUPO CreateTCS_PARAMETRO_GRUPO(short iD_GRUPO_PARAMETRO, bool iNDICA_GRUPO_PARAMETRO_BELTARO, string dESC_GRUPO_PARAMETRO)
        {
            TCS_PARAMETRO_GRUPO tCS_PARAMETRO_GRUPO = new TCS_PARAMETRO_GRUPO();
            tCS_PARAMETRO_GRUPO.ID_GRUPO_PARAMETRO = iD_GRUPO_PARAMETRO;
            tCS_PARAMETRO_GRUPO.INDICA_GRUPO_PARAMETRO_BELTARO = iNDICA_GRUPO_PARAMETRO_BELTARO;
            tCS_PARAMETRO_GRUPO.DESC_GRUPO_PARAMETRO = dESC_GRUPO_PARAMETRO;
            return tCS_PARAMETRO_GRUPO;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public short ID_GRUPO_PARAMETRO
        {
            get
            {
                return this._ID_GRUPO_PARAMETRO;
            }
            set
            {
                // Only key setters compare first. Assigning 5 when the key is already 5 raises no
                // notifications, while changing 5 to 7 raises changing, writes the field, then
                // raises changed.
                if (this._ID_GRUPO_PARAMETRO != value)
                {
                    this.ReportPropertyChanging("ID_GRUPO_PARAMETRO");
                    this._ID_GRUPO_PARAMETRO = StructuralObject.SetValidValue(value, "ID_GRUPO_PARAMETRO");
                    this.ReportPropertyChanged("ID_GRUPO_PARAMETRO");
                }
            }
        }
        private short _ID_GRUPO_PARAMETRO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool INDICA_GRUPO_PARAMETRO_BELTARO
        {
            get
            {
                return this._INDICA_GRUPO_PARAMETRO_BELTARO;
            }
            set
            {
                // Unlike the key, this setter reports a change even when the new value equals the
                // stored one.
                this.ReportPropertyChanging("INDICA_GRUPO_PARAMETRO_BELTARO");
                this._INDICA_GRUPO_PARAMETRO_BELTARO = StructuralObject.SetValidValue(value, "INDICA_GRUPO_PARAMETRO_BELTARO");
                this.ReportPropertyChanged("INDICA_GRUPO_PARAMETRO_BELTARO");
            }
        }
        private bool _INDICA_GRUPO_PARAMETRO_BELTARO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string DESC_GRUPO_PARAMETRO
        {
            get
            {
                return this._DESC_GRUPO_PARAMETRO;
            }
            set
            {
                this.ReportPropertyChanging("DESC_GRUPO_PARAMETRO");
                // The false argument marks the column as non-nullable, so a null value is rejected
                // with an exception before the field is written.
                this._DESC_GRUPO_PARAMETRO = StructuralObject.SetValidValue(value, false, "DESC_GRUPO_PARAMETRO");
                this.ReportPropertyChanged("DESC_GRUPO_PARAMETRO");
            }
        }
        private string _DESC_GRUPO_PARAMETRO;

        /// <summary>
        /// Excluded from XML and SOAP serialization but kept for data contracts. The association
        /// and role strings used in the getter and setter must match the model exactly, or the
        /// lookup fails at run time.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroTCS0101EDM", "XFK_TCS_PARAMETRO_1", "TCS_PARAMETRO")]
        public EntityCollection<TCS_PARAMETRO> TCS_PARAMETRO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_PARAMETRO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_1", "TCS_PARAMETRO");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place. A
                // non-null collection is bound to this entity through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_PARAMETRO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_1", "TCS_PARAMETRO", value);
                }
            }
        }
    }
}
