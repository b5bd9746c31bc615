/*
 * Defines an Entity Framework entity object for the CONTROLE_SALDO_ST_UF entity type, keyed by the
 * Int32 ID, with required UF and FILIAL strings, a required Boolean, an optional date and a
 * reference to one FILIAIS entity. The static factory passes the four required values through the
 * setters, whose sequence is hook, change report, validated store, change report, hook. The
 * FILIAIS navigation property and FILIAISReference both use the XFK10001_CONTROLE_SALDO_ST_UF
 * relationship through the RelationshipManager.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.POS9531.EDM {
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CONTROLE_SALDO_ST_UF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CONTROLE_SALDO_ST_UF : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new CONTROLE_SALDO_ST_UF object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="uF">Initial value of the UF property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="uTIL_SALDO_ST_MEDIA">Initial value of the UTIL_SALDO_ST_MEDIA property.</param>
        public static CONTROLE_SALDO_ST_UF CreateCONTROLE_SALDO_ST_UF(global::System.Int32 id, global::System.String uF, global::System.String fILIAL, global::System.Boolean uTIL_SALDO_ST_MEDIA) {
            // DATA_PARA_TRANSFERENCIA is not a factory parameter, and it stays null.
            CONTROLE_SALDO_ST_UF controlE_SALDO_ST_UF = new CONTROLE_SALDO_ST_UF();
            // With id 0, the guarded key setter finds _ID already 0 and runs no hook and no change
            // report.
            controlE_SALDO_ST_UF.ID = id;
            // A null UF or FILIAL makes SetValidValue throw a ConstraintException, so no object is
            // returned.
            controlE_SALDO_ST_UF.UF = uF;
            controlE_SALDO_ST_UF.FILIAL = fILIAL;
            controlE_SALDO_ST_UF.UTIL_SALDO_ST_MEDIA = uTIL_SALDO_ST_MEDIA;
            return controlE_SALDO_ST_UF;
        }
        #endregion
        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                // Only ID compares before storing; changing it on an attached entity makes
                // ReportPropertyChanging throw.
                if (_ID != value) {
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String UF {
            get {
                return _UF;
            }
            set {
                this.OnUFChanging(value);
                this.ReportPropertyChanging("UF");
                // The false flag rejects null; an empty string is allowed, and no length check is
                // made here.
                _UF = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UF");
                this.OnUFChanged();
            }
        }
        private global::System.String _UF;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String FILIAL {
            get {
                return _FILIAL;
            }
            set {
                this.OnFILIALChanging(value);
                this.ReportPropertyChanging("FILIAL");
                // FILIAL is stored as given, and setting it does not update the FILIAIS reference.
                _FILIAL = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FILIAL");
                this.OnFILIALChanged();
            }
        }
        private global::System.String _FILIAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean UTIL_SALDO_ST_MEDIA {
            get {
                return _UTIL_SALDO_ST_MEDIA;
            }
            set {
                this.OnUTIL_SALDO_ST_MEDIAChanging(value);
                this.ReportPropertyChanging("UTIL_SALDO_ST_MEDIA");
                // A Boolean has no null case, so SetValidValue returns the value unchanged.
                _UTIL_SALDO_ST_MEDIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UTIL_SALDO_ST_MEDIA");
                this.OnUTIL_SALDO_ST_MEDIAChanged();
            }
        }
        private global::System.Boolean _UTIL_SALDO_ST_MEDIA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                this.OnDATA_PARA_TRANSFERENCIAChanging(value);
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Null is accepted and clears the date.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                this.OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        #endregion

        #region Navigation Properties
        /// <summary>
        /// The navigation property is excluded from XML and SOAP serialization but included in data
        /// contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK10001_CONTROLE_SALDO_ST_UF", "FILIAIS")]
        public FILIAIS FILIAIS {
            get {
                // Returns null when no related FILIAIS is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK10001_CONTROLE_SALDO_ST_UF", "FILIAIS").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK10001_CONTROLE_SALDO_ST_UF", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for FILIAIS in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> FILIAISReference {
            get {
                // Returns the EntityReference itself, used for Load or for reading the EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK10001_CONTROLE_SALDO_ST_UF", "FILIAIS");
            }
            set {
                // A null assignment is skipped and leaves the current reference as it was.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9531EDM.XFK10001_CONTROLE_SALDO_ST_UF", "FILIAIS", value);
                }
            }
        }
        #endregion
    
        #region Partial Methods
        /// <summary>
        /// The ID hooks run only on a real key change; the other hooks run on every assignment,
        /// including a repeat of the same value.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
        partial void OnUTIL_SALDO_ST_MEDIAChanging(global::System.Boolean value);
        partial void OnUTIL_SALDO_ST_MEDIAChanged();
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        #endregion
    }
}
