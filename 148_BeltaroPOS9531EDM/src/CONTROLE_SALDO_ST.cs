/*
 * Defines an Entity Framework entity object for the CONTROLE_SALDO_ST entity type, keyed by the
 * Int32 ID, that holds string, byte, integer, decimal and date values together with a reference to
 * one FILIAIS entity. The static factory sets the eleven non-nullable values through the public
 * setters. Each setter calls an OnXChanging hook, reports the coming change to the tracker, stores
 * the value through StructuralObject.SetValidValue, reports the completed change and calls an
 * OnXChanged hook. The FILIAIS navigation property and its FILIAISReference companion both go
 * through the entity's RelationshipManager using the XFK10001_CONTROLE_SALDO_ST relationship, so
 * they always read and write the same reference.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.POS9531.EDM {
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CONTROLE_SALDO_ST")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CONTROLE_SALDO_ST : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new CONTROLE_SALDO_ST object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="cOR_ITEM">Initial value of the COR_ITEM property.</param>
        /// <param name="tAMANHO">Initial value of the TAMANHO property.</param>
        /// <param name="iD_IMPOSTO">Initial value of the ID_IMPOSTO property.</param>
        /// <param name="qTDE_TOTAL">Initial value of the QTDE_TOTAL property.</param>
        /// <param name="bASE_IMPOSTO">Initial value of the BASE_IMPOSTO property.</param>
        /// <param name="mEDIA_BASE_IMPOSTO">Initial value of the MEDIA_BASE_IMPOSTO property.</param>
        /// <param name="cOD_TABELA_FILHA">Initial value of the COD_TABELA_FILHA property.</param>
        /// <param name="aJUSTE_MANUAL">Initial value of the AJUSTE_MANUAL property.</param>
        public static CONTROLE_SALDO_ST CreateCONTROLE_SALDO_ST(global::System.Int32 id, global::System.String fILIAL, global::System.String iTEM, global::System.String cOR_ITEM, global::System.String tAMANHO, global::System.Byte iD_IMPOSTO, global::System.Int32 qTDE_TOTAL, global::System.Decimal bASE_IMPOSTO, global::System.Decimal mEDIA_BASE_IMPOSTO, global::System.String cOD_TABELA_FILHA, global::System.Boolean aJUSTE_MANUAL) {
            // The nullable values DATA_FECHAMENTO, DATA_REPROCESSADO, BASE_IMPOSTO_ULT_NOTA,
            // DATA_PARA_TRANSFERENCIA and both VALOR_UN_ICMS_SUBSTITUTO properties are left at
            // null, and the FILIAIS reference is left unset.
            CONTROLE_SALDO_ST controlE_SALDO_ST = new CONTROLE_SALDO_ST();
            // A new instance's _ID is already 0, so with id 0 the guarded key setter does nothing,
            // and no hook or change report runs for ID.
            controlE_SALDO_ST.ID = id;
            // A null FILIAL throws a ConstraintException here, and so do null ITEM, COR_ITEM,
            // TAMANHO and COD_TABELA_FILHA; the object is then never returned.
            controlE_SALDO_ST.FILIAL = fILIAL;
            controlE_SALDO_ST.ITEM = iTEM;
            controlE_SALDO_ST.COR_ITEM = cOR_ITEM;
            controlE_SALDO_ST.TAMANHO = tAMANHO;
            // The parameter is already a byte, so values above 255 are stopped at the call site by
            // the compiler unless the caller casts.
            controlE_SALDO_ST.ID_IMPOSTO = iD_IMPOSTO;
            controlE_SALDO_ST.QTDE_TOTAL = qTDE_TOTAL;
            // Neither decimal setter checks sign, range or scale; any decimal is stored as given.
            controlE_SALDO_ST.BASE_IMPOSTO = bASE_IMPOSTO;
            controlE_SALDO_ST.MEDIA_BASE_IMPOSTO = mEDIA_BASE_IMPOSTO;
            controlE_SALDO_ST.COD_TABELA_FILHA = cOD_TABELA_FILHA;
            controlE_SALDO_ST.AJUSTE_MANUAL = aJUSTE_MANUAL;
            // The object is returned detached, outside any context.
            return controlE_SALDO_ST;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// ID is the entity key, and its setter is the only one in this class that skips equal
        /// values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                // Reassigning the current ID does nothing. A different ID on an entity attached to
                // a context makes ReportPropertyChanging throw, because the tracker does not allow
                // key changes.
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
    
        /// <summary>
        /// The FILIAL string is stored independently of the FILIAIS navigation property; this
        /// setter does not touch the relationship.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String FILIAL {
            get {
                return _FILIAL;
            }
            set {
                this.OnFILIALChanging(value);
                this.ReportPropertyChanging("FILIAL");
                // SetValidValue with the false flag turns a null string into a
                // ConstraintException.
                _FILIAL = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FILIAL");
                this.OnFILIALChanged();
            }
        }
        private global::System.String _FILIAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ITEM {
            get {
                return _ITEM;
            }
            set {
                this.OnITEMChanging(value);
                this.ReportPropertyChanging("ITEM");
                _ITEM = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ITEM");
                this.OnITEMChanged();
            }
        }
        private global::System.String _ITEM;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String COR_ITEM {
            get {
                return _COR_ITEM;
            }
            set {
                this.OnCOR_ITEMChanging(value);
                this.ReportPropertyChanging("COR_ITEM");
                _COR_ITEM = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("COR_ITEM");
                this.OnCOR_ITEMChanged();
            }
        }
        private global::System.String _COR_ITEM;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String TAMANHO {
            get {
                return _TAMANHO;
            }
            set {
                this.OnTAMANHOChanging(value);
                this.ReportPropertyChanging("TAMANHO");
                _TAMANHO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TAMANHO");
                this.OnTAMANHOChanged();
            }
        }
        private global::System.String _TAMANHO;
    
        /// <summary>
        /// A non-nullable byte with a range of 0 to 255.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte ID_IMPOSTO {
            get {
                return _ID_IMPOSTO;
            }
            set {
                this.OnID_IMPOSTOChanging(value);
                this.ReportPropertyChanging("ID_IMPOSTO");
                // No equality guard, so assigning the same byte again still notifies the tracker.
                _ID_IMPOSTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_IMPOSTO");
                this.OnID_IMPOSTOChanged();
            }
        }
        private global::System.Byte _ID_IMPOSTO;
    
        /// <summary>
        /// Plain Int32 with no range check here, so zero and negative counts are stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 QTDE_TOTAL {
            get {
                return _QTDE_TOTAL;
            }
            set {
                this.OnQTDE_TOTALChanging(value);
                this.ReportPropertyChanging("QTDE_TOTAL");
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_TOTAL");
                this.OnQTDE_TOTALChanged();
            }
        }
        private global::System.Int32 _QTDE_TOTAL;
    
        /// <summary>
        /// A required decimal, so it cannot be null; it defaults to 0 if the factory is bypassed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal BASE_IMPOSTO {
            get {
                return _BASE_IMPOSTO;
            }
            set {
                this.OnBASE_IMPOSTOChanging(value);
                this.ReportPropertyChanging("BASE_IMPOSTO");
                _BASE_IMPOSTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BASE_IMPOSTO");
                this.OnBASE_IMPOSTOChanged();
            }
        }
        private global::System.Decimal _BASE_IMPOSTO;
    
        /// <summary>
        /// MEDIA_BASE_IMPOSTO is a separate stored value, and this class never recomputes it when
        /// QTDE_TOTAL or BASE_IMPOSTO change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal MEDIA_BASE_IMPOSTO {
            get {
                return _MEDIA_BASE_IMPOSTO;
            }
            set {
                this.OnMEDIA_BASE_IMPOSTOChanging(value);
                this.ReportPropertyChanging("MEDIA_BASE_IMPOSTO");
                _MEDIA_BASE_IMPOSTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MEDIA_BASE_IMPOSTO");
                this.OnMEDIA_BASE_IMPOSTOChanged();
            }
        }
        private global::System.Decimal _MEDIA_BASE_IMPOSTO;
    
        /// <summary>
        /// Nullable date; assigning null clears it, and the setter never throws for any value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_FECHAMENTO {
            get {
                return _DATA_FECHAMENTO;
            }
            set {
                this.OnDATA_FECHAMENTOChanging(value);
                this.ReportPropertyChanging("DATA_FECHAMENTO");
                _DATA_FECHAMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_FECHAMENTO");
                this.OnDATA_FECHAMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_FECHAMENTO;
    
        /// <summary>
        /// DATA_REPROCESSADO uses the same nullable-date pattern as DATA_FECHAMENTO and is set
        /// independently of it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_REPROCESSADO {
            get {
                return _DATA_REPROCESSADO;
            }
            set {
                this.OnDATA_REPROCESSADOChanging(value);
                this.ReportPropertyChanging("DATA_REPROCESSADO");
                _DATA_REPROCESSADO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_REPROCESSADO");
                this.OnDATA_REPROCESSADOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_REPROCESSADO;
    
        /// <summary>
        /// COD_TABELA_FILHA is required: it is a factory parameter, and null is rejected in this
        /// setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String COD_TABELA_FILHA {
            get {
                return _COD_TABELA_FILHA;
            }
            set {
                this.OnCOD_TABELA_FILHAChanging(value);
                this.ReportPropertyChanging("COD_TABELA_FILHA");
                _COD_TABELA_FILHA = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("COD_TABELA_FILHA");
                this.OnCOD_TABELA_FILHAChanged();
            }
        }
        private global::System.String _COD_TABELA_FILHA;
    
        /// <summary>
        /// AJUSTE_MANUAL is a required Boolean; setting it does not change any other property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean AJUSTE_MANUAL {
            get {
                return _AJUSTE_MANUAL;
            }
            set {
                this.OnAJUSTE_MANUALChanging(value);
                this.ReportPropertyChanging("AJUSTE_MANUAL");
                _AJUSTE_MANUAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AJUSTE_MANUAL");
                this.OnAJUSTE_MANUALChanged();
            }
        }
        private global::System.Boolean _AJUSTE_MANUAL;
    
        /// <summary>
        /// The nullable decimals ending in _ULT_NOTA sit beside their non-suffixed counterparts,
        /// and this class never copies one into the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> BASE_IMPOSTO_ULT_NOTA {
            get {
                return _BASE_IMPOSTO_ULT_NOTA;
            }
            set {
                this.OnBASE_IMPOSTO_ULT_NOTAChanging(value);
                this.ReportPropertyChanging("BASE_IMPOSTO_ULT_NOTA");
                // The Nullable<Decimal> overload accepts null, which clears the value.
                _BASE_IMPOSTO_ULT_NOTA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BASE_IMPOSTO_ULT_NOTA");
                this.OnBASE_IMPOSTO_ULT_NOTAChanged();
            }
        }
        private Nullable<global::System.Decimal> _BASE_IMPOSTO_ULT_NOTA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                this.OnDATA_PARA_TRANSFERENCIAChanging(value);
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                this.OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// VALOR_UN_ICMS_SUBSTITUTO is optional: it is not a factory parameter, and it starts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> VALOR_UN_ICMS_SUBSTITUTO {
            get {
                return _VALOR_UN_ICMS_SUBSTITUTO;
            }
            set {
                this.OnVALOR_UN_ICMS_SUBSTITUTOChanging(value);
                this.ReportPropertyChanging("VALOR_UN_ICMS_SUBSTITUTO");
                _VALOR_UN_ICMS_SUBSTITUTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_UN_ICMS_SUBSTITUTO");
                this.OnVALOR_UN_ICMS_SUBSTITUTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_UN_ICMS_SUBSTITUTO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA {
            get {
                return _VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA;
            }
            set {
                this.OnVALOR_UN_ICMS_SUBSTITUTO_ULT_NOTAChanging(value);
                this.ReportPropertyChanging("VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA");
                _VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA");
                this.OnVALOR_UN_ICMS_SUBSTITUTO_ULT_NOTAChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA;
        #endregion

        #region Navigation Properties
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related entity out of XML and SOAP serialization,
        /// while DataMember keeps it in data contract serialization, where IsReference=true on the
        /// class lets shared or circular references be written once.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK10001_CONTROLE_SALDO_ST", "FILIAIS")]
        public FILIAIS FILIAIS {
            get {
                // Returns the related FILIAIS only if it is present in the relationship manager;
                // if it has not been loaded or attached, the getter returns null, even when the
                // underlying data has a related row.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK10001_CONTROLE_SALDO_ST", "FILIAIS").Value;
            }
            // Assigning an entity through the EntityReference updates the relationship on both
            // ends; assigning null removes the current link.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK10001_CONTROLE_SALDO_ST", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for FILIAIS in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> FILIAISReference {
            // Exposes the EntityReference itself, so callers can use its Load method or its
            // EntityKey without fetching the related entity through FILIAIS.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK10001_CONTROLE_SALDO_ST", "FILIAIS");
            }
            // The setter exists so that a deserialized reference can be attached to this entity's
            // relationship manager.
            set {
                // Null is ignored, so assigning null to FILIAISReference leaves the existing
                // reference in place instead of clearing it; to remove the link, set FILIAIS to
                // null.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9531EDM.XFK10001_CONTROLE_SALDO_ST", "FILIAIS", value);
                }
            }
        }
        #endregion
    
        #region Partial Methods
        /// <summary>
        /// Each pair below is an optional extension point called by the matching setter.
        /// OnIDChanging and OnIDChanged run only when the ID actually changes, while the other
        /// pairs run on every assignment.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
        partial void OnITEMChanging(global::System.String value);
        partial void OnITEMChanged();
        partial void OnCOR_ITEMChanging(global::System.String value);
        partial void OnCOR_ITEMChanged();
        partial void OnTAMANHOChanging(global::System.String value);
        partial void OnTAMANHOChanged();
        partial void OnID_IMPOSTOChanging(global::System.Byte value);
        partial void OnID_IMPOSTOChanged();
        partial void OnQTDE_TOTALChanging(global::System.Int32 value);
        partial void OnQTDE_TOTALChanged();
        partial void OnBASE_IMPOSTOChanging(global::System.Decimal value);
        partial void OnBASE_IMPOSTOChanged();
        partial void OnMEDIA_BASE_IMPOSTOChanging(global::System.Decimal value);
        partial void OnMEDIA_BASE_IMPOSTOChanged();
        partial void OnDATA_FECHAMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_FECHAMENTOChanged();
        partial void OnDATA_REPROCESSADOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_REPROCESSADOChanged();
        partial void OnCOD_TABELA_FILHAChanging(global::System.String value);
        partial void OnCOD_TABELA_FILHAChanged();
        partial void OnAJUSTE_MANUALChanging(global::System.Boolean value);
        partial void OnAJUSTE_MANUALChanged();
        partial void OnBASE_IMPOSTO_ULT_NOTAChanging(Nullable<global::System.Decimal> value);
        partial void OnBASE_IMPOSTO_ULT_NOTAChanged();
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        partial void OnVALOR_UN_ICMS_SUBSTITUTOChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_UN_ICMS_SUBSTITUTOChanged();
        partial void OnVALOR_UN_ICMS_SUBSTITUTO_ULT_NOTAChanging(Nullable<global::System.Decimal> value);
        /// <summary>
        /// Like the other Changing hooks, a Changing hook that throws aborts the assignment before
        /// the tracker is notified.
        /// </summary>
        partial void OnVALOR_UN_ICMS_SUBSTITUTO_ULT_NOTAChanged();
        #endregion
    }
}
