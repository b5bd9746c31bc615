/*
 * Defines an Entity Framework entity for the MID_INTEGRACAO_NOTA entity type. It holds an integer
 * key, two integer note identifiers, a required string PDE_ID and an optional event date. Every
 * setter brackets its assignment with ReportPropertyChanging and ReportPropertyChanged, so an
 * attached ObjectContext can track the change. Each new value goes through
 * StructuralObject.SetValidValue, which enforces the nullability declared in the attributes. The
 * static factory fills the four non-nullable properties in one call.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
        
namespace Beltaro.MID6601.EDM {
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_INTEGRACAO_NOTA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_INTEGRACAO_NOTA : EntityObject {
        /// <summary>
        /// Create a new MID_INTEGRACAO_NOTA object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="iD_NOTA_PDE">Initial value of the ID_NOTA_PDE property.</param>
        /// <param name="pDE_ID">Initial value of the PDE_ID property.</param>
        public static MID_INTEGRACAO_NOTA CreateMID_INTEGRACAO_NOTA(int id, int iD_NOTA, int iD_NOTA_PDE, string pDE_ID) {
            // The factory sets only the four required properties, so DT_EVENTO stays null. A null
            // pDE_ID fails when the PDE_ID setter runs.
            MID_INTEGRACAO_NOTA mID_INTEGRACAO_NOTA = new MID_INTEGRACAO_NOTA();
            mID_INTEGRACAO_NOTA.ID = id;
            mID_INTEGRACAO_NOTA.ID_NOTA = iD_NOTA;
            mID_INTEGRACAO_NOTA.ID_NOTA_PDE = iD_NOTA_PDE;
            mID_INTEGRACAO_NOTA.PDE_ID = pDE_ID;
            return mID_INTEGRACAO_NOTA;
        }
        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                // Only the key setter skips equal values, so assigning the same ID raises no
                // notifications. Reporting a change to a key would be rejected once the entity is
                // tracked.
                if (_ID != value) {
                    // Calling Changing before the assignment lets the tracker capture the old
                    // value. Changed then records the new one.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_NOTA {
            get {
                return _ID_NOTA;
            }
            set {
                // There is no equality check here, so assigning an unchanged ID_NOTA still raises
                // both notifications.
                ReportPropertyChanging("ID_NOTA");
                _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                ReportPropertyChanged("ID_NOTA");
            }
        }
        private int _ID_NOTA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_NOTA_PDE {
            get {
                return _ID_NOTA_PDE;
            }
            set {
                ReportPropertyChanging("ID_NOTA_PDE");
                _ID_NOTA_PDE = StructuralObject.SetValidValue(value, "ID_NOTA_PDE");
                ReportPropertyChanged("ID_NOTA_PDE");
            }
        }
        private int _ID_NOTA_PDE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string PDE_ID {
            get {
                return _PDE_ID;
            }
            set {
                ReportPropertyChanging("PDE_ID");
                // Passing false declares the string non-nullable, so a null value throws after
                // Changing is reported but before the field is overwritten.
                _PDE_ID = StructuralObject.SetValidValue(value, false, "PDE_ID");
                ReportPropertyChanged("PDE_ID");
            }
        }
        private string _PDE_ID;
    
        /// <summary>
        /// DT_EVENTO is the only nullable property; null means no event time is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DT_EVENTO {
            get {
                return _DT_EVENTO;
            }
            set {
                ReportPropertyChanging("DT_EVENTO");
                _DT_EVENTO = StructuralObject.SetValidValue(value, "DT_EVENTO");
                ReportPropertyChanged("DT_EVENTO");
            }
        }
        private Nullable<global::System.DateTime> _DT_EVENTO;
        #endregion 
    }

}
