/*
 * Defines an Entity Framework entity for an allowed value of a parameter: an int key, required
 * VALOR_PARAMETRO and DESC_VALOR_PARAMETRO strings, and a required ID_PARAMETRO_FK. It sits
 * between two associations. XFK_TCS_PARAMETRO_VALIDO_1 ties it to one TCS_PARAMETRO.
 * XFK_TCS_PARAMETRO_VALOR_2 gives it a collection of TCS_PARAMETRO_VALOR rows, whose
 * TCS_PARAMETRO_VALIDO property names this same association from the other end. Related entities
 * are never held in fields; each access goes through the RelationshipManager by association name
 * and target role. Scalar setters notify the change tracker before and after each write.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.EDM
{
    /// <summary>
    /// DataContract(IsReference=true) preserves object identity during serialization, which the
    /// two-way links to TCS_PARAMETRO and TCS_PARAMETRO_VALOR need to avoid infinite recursion.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName="BeltaroTCS0101EDM", Name="TCS_PARAMETRO_VALIDO")]
    [DataContract(IsReference=true)]
    public class TCS_PARAMETRO_VALIDO : EntityObject
    {
        /// <summary>
        /// The arguments come in a different order from the property declarations: the two strings
        /// first, then the key, then ID_PARAMETRO_FK. Both strings pass through non-nullable
        /// setters, so a null for either throws.
        /// </summary>
        public static TCS_PARAMETRO_VALIDO CreateTCS_PARAMETRO_VALIDO(string vALOR_PARAMETRO, string dESC_VALOR_PARAMETRO, int iD_PARAMETRO_VALIDO, int iD_PARAMETRO_FK)
        {
            TCS_PARAMETRO_VALIDO tCS_PARAMETRO_VALIDO = new TCS_PARAMETRO_VALIDO();
            tCS_PARAMETRO_VALIDO.VALOR_PARAMETRO = vALOR_PARAMETRO;
            tCS_PARAMETRO_VALIDO.DESC_VALOR_PARAMETRO = dESC_VALOR_PARAMETRO;
            tCS_PARAMETRO_VALIDO.ID_PARAMETRO_VALIDO = iD_PARAMETRO_VALIDO;
            tCS_PARAMETRO_VALIDO.ID_PARAMETRO_FK = iD_PARAMETRO_FK;
            return tCS_PARAMETRO_VALIDO;
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string VALOR_PARAMETRO
        {
            get
            {
                return this._VALOR_PARAMETRO;
            }
            set
            {
                // Reporting before the write lets the change tracker keep the original value it
                // needs when it builds the update.
                this.ReportPropertyChanging("VALOR_PARAMETRO");
                // The false argument makes the column non-nullable, so null throws. The nullable
                // VALOR_PARAMETRO on TCS_PARAMETRO_VALOR passes true instead.
                this._VALOR_PARAMETRO = StructuralObject.SetValidValue(value, false, "VALOR_PARAMETRO");
                this.ReportPropertyChanged("VALOR_PARAMETRO");
            }
        }
        private string _VALOR_PARAMETRO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string DESC_VALOR_PARAMETRO
        {
            get
            {
                return this._DESC_VALOR_PARAMETRO;
            }
            set
            {
                this.ReportPropertyChanging("DESC_VALOR_PARAMETRO");
                // Same non-nullable rule as VALOR_PARAMETRO: a null description is refused before
                // the field changes.
                this._DESC_VALOR_PARAMETRO = StructuralObject.SetValidValue(value, false, "DESC_VALOR_PARAMETRO");
                this.ReportPropertyChanged("DESC_VALOR_PARAMETRO");
            }
        }
        private string _DESC_VALOR_PARAMETRO;
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID_PARAMETRO_VALIDO
        {
            get
            {
                return this._ID_PARAMETRO_VALIDO;
            }
            set
            {
                // The key is compared first, so re-assigning the same key, for example 12 to 12,
                // produces no change notifications.
                if (this._ID_PARAMETRO_VALIDO != value)
                {
                    this.ReportPropertyChanging("ID_PARAMETRO_VALIDO");
                    this._ID_PARAMETRO_VALIDO = StructuralObject.SetValidValue(value, "ID_PARAMETRO_VALIDO");
                    this.ReportPropertyChanged("ID_PARAMETRO_VALIDO");
                }
            }
        }
        private int _ID_PARAMETRO_VALIDO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int ID_PARAMETRO_FK
        {
            get
            {
                return this._ID_PARAMETRO_FK;
            }
            set
            {
                // This setter has no equality check, so assigning the same value still raises both
                // notifications.
                this.ReportPropertyChanging("ID_PARAMETRO_FK");
                this._ID_PARAMETRO_FK = StructuralObject.SetValidValue(value, "ID_PARAMETRO_FK");
                this.ReportPropertyChanged("ID_PARAMETRO_FK");
            }
        }
        private int _ID_PARAMETRO_FK;

        /// <summary>
        /// The collection's members are the TCS_PARAMETRO_VALOR rows related through
        /// XFK_TCS_PARAMETRO_VALOR_2. Adding a row here and setting that row's TCS_PARAMETRO_VALIDO
        /// property both express the same relationship.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroTCS0101EDM", "XFK_TCS_PARAMETRO_VALOR_2", "TCS_PARAMETRO_VALOR")]
        public EntityCollection<TCS_PARAMETRO_VALOR> TCS_PARAMETRO_VALOR_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_PARAMETRO_VALOR>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALOR_2", "TCS_PARAMETRO_VALOR");
            }
            set
            {
                // A null collection is ignored. A non-null one is handed to
                // InitializeRelatedCollection so this entity takes it as its related collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_PARAMETRO_VALOR>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALOR_2", "TCS_PARAMETRO_VALOR", value);
                }
            }
        }

        /// <summary>
        /// Reads and writes the Value of the EntityReference. A null result means no TCS_PARAMETRO
        /// is related, and assigning null clears the link.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroTCS0101EDM", "XFK_TCS_PARAMETRO_VALIDO_1", "TCS_PARAMETRO")]
        public TCS_PARAMETRO TCS_PARAMETRO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALIDO_1", "TCS_PARAMETRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALIDO_1", "TCS_PARAMETRO").Value = value;
            }
        }
        /// <summary>
        /// Gives direct access to the EntityReference behind TCS_PARAMETRO and is hidden from
        /// property grids. Setting it to null does nothing.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<TCS_PARAMETRO> TCS_PARAMETROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALIDO_1", "TCS_PARAMETRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_PARAMETRO>("BeltaroTCS0101EDM.XFK_TCS_PARAMETRO_VALIDO_1", "TCS_PARAMETRO", value);
                }
            }
        }
    }
}
