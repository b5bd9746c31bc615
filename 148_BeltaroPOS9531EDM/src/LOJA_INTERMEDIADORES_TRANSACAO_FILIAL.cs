/*
 * Maps a LOJA_INTERMEDIADORES_TRANSACAO_FILIAL row to an Entity Framework EntityObject whose key
 * combines ID_INTERMEDIADOR, COD_FILIAL and IDCADINTTRAN. It is the single-valued end of the
 * XFK10001 relationship. LOJA_INTERMEDIADORES_TRANSACAO yields the related parent object, and
 * LOJA_INTERMEDIADORES_TRANSACAOReference yields the EntityReference that holds it; both are
 * fetched from the RelationshipManager on every call. Scalar setters wrap each write in change
 * notifications, the three key setters only when the value differs.
 * CreateLOJA_INTERMEDIADORES_TRANSACAO_FILIAL fills the five required members and does not attach
 * a parent.
 */
namespace Beltaro.POS9531.EDM {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_INTERMEDIADORES_TRANSACAO_FILIAL")]
    public class LOJA_INTERMEDIADORES_TRANSACAO_FILIAL : EntityObject {
        /// <summary>
        /// Create a new LOJA_INTERMEDIADORES_TRANSACAO_FILIAL object.
        /// </summary>
        /// <param name="iD_INTERMEDIADOR">Initial value of the ID_INTERMEDIADOR property.</param>
        /// <param name="cOD_FILIAL">Initial value of the COD_FILIAL property.</param>
        /// <param name="iDCADINTTRAN">Initial value of the IDCADINTTRAN property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        public static LOJA_INTERMEDIADORES_TRANSACAO_FILIAL CreateLOJA_INTERMEDIADORES_TRANSACAO_FILIAL(global::System.Int32 iD_INTERMEDIADOR, global::System.String cOD_FILIAL, global::System.String iDCADINTTRAN, global::System.Boolean iNATIVO, global::System.String cODIGO_FILIAL) {
            // Only scalars are set here. The parent reference stays empty until it is assigned
            // through LOJA_INTERMEDIADORES_TRANSACAO or filled by the context. A null
            // CODIGO_FILIAL throws from SetValidValue, while a null string key equals the field's
            // starting null and is skipped by the guard.
            LOJA_INTERMEDIADORES_TRANSACAO_FILIAL loja_intermediadores_transacao_filial = new LOJA_INTERMEDIADORES_TRANSACAO_FILIAL();
            loja_intermediadores_transacao_filial.ID_INTERMEDIADOR = iD_INTERMEDIADOR;
            loja_intermediadores_transacao_filial.COD_FILIAL = cOD_FILIAL;
            loja_intermediadores_transacao_filial.IDCADINTTRAN = iDCADINTTRAN;
            loja_intermediadores_transacao_filial.INATIVO = iNATIVO;
            loja_intermediadores_transacao_filial.CODIGO_FILIAL = cODIGO_FILIAL;
            return loja_intermediadores_transacao_filial;
        }

        /// <summary>
        /// First of three key members. It is an Int32 with the same name as the parent's key, and
        /// the guard means assigning the starting 0 raises nothing.
        /// </summary>
        private global::System.Int32 _ID_INTERMEDIADOR;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_INTERMEDIADOR {
            get {
                return _ID_INTERMEDIADOR;
            }
            set {
                if (_ID_INTERMEDIADOR != value) {
                    ReportPropertyChanging("ID_INTERMEDIADOR");
                    _ID_INTERMEDIADOR = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_INTERMEDIADOR");
                }
            }
        }
        /// <summary>
        /// COD_FILIAL and CODIGO_FILIAL are separate properties. COD_FILIAL is part of the key and
        /// guarded, while CODIGO_FILIAL is not a key and reports on every assignment.
        /// </summary>
        private global::System.String _COD_FILIAL;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COD_FILIAL {
            get {
                return _COD_FILIAL;
            }
            set {
                if (_COD_FILIAL != value) {
                    ReportPropertyChanging("COD_FILIAL");
                    _COD_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COD_FILIAL");
                }
            }
        }
        /// <summary>
        /// Third key member. As with the other guarded setters, SetValidValue(value, false) only
        /// sees values that differ from the field, so null throws only once the field holds a
        /// non-null key.
        /// </summary>
        private global::System.String _IDCADINTTRAN;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String IDCADINTTRAN {
            get {
                return _IDCADINTTRAN;
            }
            set {
                if (_IDCADINTTRAN != value) {
                    ReportPropertyChanging("IDCADINTTRAN");
                    _IDCADINTTRAN = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("IDCADINTTRAN");
                }
            }
        }
        /// <summary>
        /// This row's INATIVO is independent of the parent's INATIVO; nothing in these setters
        /// copies one into the other.
        /// </summary>
        private global::System.Boolean _INATIVO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO {
            get {
                return _INATIVO;
            }
            set {
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.String _CODIGO_FILIAL;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL {
            get {
                return _CODIGO_FILIAL;
            }
            set {
                ReportPropertyChanging("CODIGO_FILIAL");
                // SetValidValue(value, false) runs on every assignment here, so a null
                // CODIGO_FILIAL always throws.
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL");
            }
        }

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK10001_LOJA_INTERMEDIADORES_TRANSACAO_FILIAL", "LOJA_INTERMEDIADORES_TRANSACAO")]
        public LOJA_INTERMEDIADORES_TRANSACAO LOJA_INTERMEDIADORES_TRANSACAO
        {
            get
            {
                // Returns the Value of the EntityReference, which is null when the reference holds
                // no parent.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_INTERMEDIADORES_TRANSACAO>("PriviNia9531EDM.XFK10001_LOJA_INTERMEDIADORES_TRANSACAO_FILIAL", "LOJA_INTERMEDIADORES_TRANSACAO").Value;
            }
            // Assigning through Value changes which parent the relationship points to. Assigning
            // null removes the relationship, and the parent's
            // LOJA_INTERMEDIADORES_TRANSACAO_FILIAL collection loses this row.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_INTERMEDIADORES_TRANSACAO>("PriviNia9531EDM.XFK10001_LOJA_INTERMEDIADORES_TRANSACAO_FILIAL", "LOJA_INTERMEDIADORES_TRANSACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_INTERMEDIADORES_TRANSACAO> LOJA_INTERMEDIADORES_TRANSACAOReference
        {
            get
            {
                // Returns the EntityReference itself, for callers that need Load, IsLoaded or
                // EntityKey rather than the parent object. BrowsableAttribute(false) hides it from
                // design-time property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_INTERMEDIADORES_TRANSACAO>("PriviNia9531EDM.XFK10001_LOJA_INTERMEDIADORES_TRANSACAO_FILIAL", "LOJA_INTERMEDIADORES_TRANSACAO");
            }
            set
            {
                // Null is ignored. A non-null reference goes to InitializeRelatedReference, which
                // lets a serializer restore a reference it has read back.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_INTERMEDIADORES_TRANSACAO>("PriviNia9531EDM.XFK10001_LOJA_INTERMEDIADORES_TRANSACAO_FILIAL", "LOJA_INTERMEDIADORES_TRANSACAO", value);
                }
            }
        }

        #endregion
    }
}
