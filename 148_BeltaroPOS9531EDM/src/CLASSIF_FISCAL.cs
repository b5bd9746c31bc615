/*
 * Represents one CLASSIF_FISCAL row as an Entity Framework EntityObject keyed by the
 * CLASSIF_FISCAL_PK string. The static factory fills the seven non-nullable properties through
 * their setters. Every setter runs the same sequence: a partial Changing hook,
 * ReportPropertyChanging, a store through StructuralObject.SetValidValue, ReportPropertyChanged,
 * then a partial Changed hook. In the shown code the private backing fields are written only by
 * those setters, so each change goes through the base class's notifications and, once the object
 * is attached to a context, its change tracking. Two navigation properties reach the related
 * ENTRADAS_ITEM and CADASTRO_ITEM_FISCAL rows through the relationship manager that EntityObject
 * provides.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9531.EDM
{
    #region Entidades
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CLASSIF_FISCAL")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CLASSIF_FISCAL : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CLASSIF_FISCAL object.
        /// </summary>
        /// <param name="dESC_CLASSIFICACAO">Initial value of the DESC_CLASSIFICACAO property.</param>
        /// <param name="aBATER_COFINS_NO_MEDIO">Initial value of the ABATER_COFINS_NO_MEDIO property.</param>
        /// <param name="aBATER_ICMS_NO_MEDIO">Initial value of the ABATER_ICMS_NO_MEDIO property.</param>
        /// <param name="aBATER_PIS_NO_MEDIO">Initial value of the ABATER_PIS_NO_MEDIO property.</param>
        /// <param name="aBATER_IPI_NO_MEDIO">Initial value of the ABATER_IPI_NO_MEDIO property.</param>
        /// <param name="cLASSIF_REDUZIDA">Initial value of the CLASSIF_REDUZIDA property.</param>
        /// <param name="cLASSIF_FISCAL_PK">Initial value of the CLASSIF_FISCAL_PK property.</param>
        public static CLASSIF_FISCAL CreateCLASSIF_FISCAL(global::System.String dESC_CLASSIFICACAO, global::System.Boolean aBATER_COFINS_NO_MEDIO, global::System.Boolean aBATER_ICMS_NO_MEDIO, global::System.Boolean aBATER_PIS_NO_MEDIO, global::System.Boolean aBATER_IPI_NO_MEDIO, global::System.String cLASSIF_REDUZIDA, global::System.String cLASSIF_FISCAL_PK)
        {
            // The factory assigns through the public setters, so each argument meets the same
            // checks as a later assignment. A null dESC_CLASSIFICACAO or cLASSIF_REDUZIDA throws
            // from SetValidValue, and no object is returned. A null cLASSIF_FISCAL_PK is not
            // rejected, because the key setter compares it with the field's starting null and
            // skips the store. DATA_PARA_TRANSFERENCIA, RETE_IVA, IPI, RETE_FUENTE and RETE_ICA
            // are not parameters and stay null. The new object belongs to no context yet, so no
            // change tracker records these assignments.
            CLASSIF_FISCAL cLASSIF_FISCAL = new CLASSIF_FISCAL();
            cLASSIF_FISCAL.DESC_CLASSIFICACAO = dESC_CLASSIFICACAO;
            cLASSIF_FISCAL.ABATER_COFINS_NO_MEDIO = aBATER_COFINS_NO_MEDIO;
            cLASSIF_FISCAL.ABATER_ICMS_NO_MEDIO = aBATER_ICMS_NO_MEDIO;
            cLASSIF_FISCAL.ABATER_PIS_NO_MEDIO = aBATER_PIS_NO_MEDIO;
            cLASSIF_FISCAL.ABATER_IPI_NO_MEDIO = aBATER_IPI_NO_MEDIO;
            cLASSIF_FISCAL.CLASSIF_REDUZIDA = cLASSIF_REDUZIDA;
            cLASSIF_FISCAL.CLASSIF_FISCAL_PK = cLASSIF_FISCAL_PK;
            return cLASSIF_FISCAL;
        }

        #region Primitivas Propriedades
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_CLASSIFICACAO
        {
            get
            {
                return _DESC_CLASSIFICACAO;
            }
            set
            {
                // The Changing hook runs first, while _DESC_CLASSIFICACAO still holds the old
                // value, so an implementation in another part of this partial class can compare
                // old and new, or throw to stop the assignment before anything is reported; if no
                // part implements it, C# drops the call.
                OnDESC_CLASSIFICACAOChanging(value);
                // The change is reported before the field is overwritten so the change tracker of
                // an attached entity can capture the original value; the string passed must be the
                // exact property name so the report reaches the right mapped property.
                ReportPropertyChanging("DESC_CLASSIFICACAO");
                // Passing false makes SetValidValue throw on null, the run-time counterpart of
                // IsNullable=false in the attribute above; the throw happens before the
                // assignment, so the field keeps its old value.
                _DESC_CLASSIFICACAO = StructuralObject.SetValidValue(value, false);
                // ReportPropertyChanged comes only after the store, so PropertyChanged listeners
                // and the tracker read the new value when they are notified.
                ReportPropertyChanged("DESC_CLASSIFICACAO");
                // The Changed hook runs last and takes no argument because the field already holds
                // the new value.
                OnDESC_CLASSIFICACAOChanged();
            }
        }
        private global::System.String _DESC_CLASSIFICACAO;
        /// <summary>
        /// These hooks have no bodies here; another part of this partial class may supply them, and
        /// because partial methods return void and are private, unimplemented ones leave no call
        /// behind.
        /// </summary>
        partial void OnDESC_CLASSIFICACAOChanging(global::System.String value);
        partial void OnDESC_CLASSIFICACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ABATER_COFINS_NO_MEDIO
        {
            get
            {
                return _ABATER_COFINS_NO_MEDIO;
            }
            set
            {
                OnABATER_COFINS_NO_MEDIOChanging(value);
                ReportPropertyChanging("ABATER_COFINS_NO_MEDIO");
                // A bool cannot be null, so SetValidValue takes no null flag and returns the value
                // unchanged; with no equality check, assigning the value the property already has
                // still runs both hooks and both notifications.
                _ABATER_COFINS_NO_MEDIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ABATER_COFINS_NO_MEDIO");
                OnABATER_COFINS_NO_MEDIOChanged();
            }
        }
        private global::System.Boolean _ABATER_COFINS_NO_MEDIO;
        partial void OnABATER_COFINS_NO_MEDIOChanging(global::System.Boolean value);
        partial void OnABATER_COFINS_NO_MEDIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The Nullable<DateTime> overload accepts null, matching IsNullable=true, so
                // clearing DATA_PARA_TRANSFERENCIA is a valid assignment; the factory never sets
                // it.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ABATER_ICMS_NO_MEDIO
        {
            get
            {
                return _ABATER_ICMS_NO_MEDIO;
            }
            set
            {
                OnABATER_ICMS_NO_MEDIOChanging(value);
                ReportPropertyChanging("ABATER_ICMS_NO_MEDIO");
                // Same bool handling as ABATER_COFINS_NO_MEDIO; the factory assigns this flag
                // explicitly, so its first value comes from the caller and not from the bool
                // default.
                _ABATER_ICMS_NO_MEDIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ABATER_ICMS_NO_MEDIO");
                OnABATER_ICMS_NO_MEDIOChanged();
            }
        }
        private global::System.Boolean _ABATER_ICMS_NO_MEDIO;
        partial void OnABATER_ICMS_NO_MEDIOChanging(global::System.Boolean value);
        partial void OnABATER_ICMS_NO_MEDIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ABATER_PIS_NO_MEDIO
        {
            get
            {
                return _ABATER_PIS_NO_MEDIO;
            }
            set
            {
                OnABATER_PIS_NO_MEDIOChanging(value);
                ReportPropertyChanging("ABATER_PIS_NO_MEDIO");
                // As with the other ABATER_ flags, no value is rejected: both true and false pass
                // straight through.
                _ABATER_PIS_NO_MEDIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ABATER_PIS_NO_MEDIO");
                OnABATER_PIS_NO_MEDIOChanged();
            }
        }
        private global::System.Boolean _ABATER_PIS_NO_MEDIO;
        partial void OnABATER_PIS_NO_MEDIOChanging(global::System.Boolean value);
        partial void OnABATER_PIS_NO_MEDIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ABATER_IPI_NO_MEDIO
        {
            get
            {
                return _ABATER_IPI_NO_MEDIO;
            }
            set
            {
                OnABATER_IPI_NO_MEDIOChanging(value);
                ReportPropertyChanging("ABATER_IPI_NO_MEDIO");
                _ABATER_IPI_NO_MEDIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ABATER_IPI_NO_MEDIO");
                OnABATER_IPI_NO_MEDIOChanged();
            }
        }
        private global::System.Boolean _ABATER_IPI_NO_MEDIO;
        partial void OnABATER_IPI_NO_MEDIOChanging(global::System.Boolean value);
        partial void OnABATER_IPI_NO_MEDIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> RETE_IVA
        {
            get
            {
                return _RETE_IVA;
            }
            set
            {
                OnRETE_IVAChanging(value);
                ReportPropertyChanging("RETE_IVA");
                // RETE_IVA is a nullable decimal: SetValidValue accepts null and any decimal, with
                // no sign or range check, and 0 and null stay distinct values in the field.
                _RETE_IVA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RETE_IVA");
                OnRETE_IVAChanged();
            }
        }
        private Nullable<global::System.Decimal> _RETE_IVA;
        partial void OnRETE_IVAChanging(Nullable<global::System.Decimal> value);
        partial void OnRETE_IVAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> IPI
        {
            get
            {
                return _IPI;
            }
            set
            {
                OnIPIChanging(value);
                ReportPropertyChanging("IPI");
                // IPI stores exactly what it is given, null included; a factory-made object leaves
                // it null, so reading IPI.Value throws InvalidOperationException until it is
                // assigned.
                _IPI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IPI");
                OnIPIChanged();
            }
        }
        private Nullable<global::System.Decimal> _IPI;
        partial void OnIPIChanging(Nullable<global::System.Decimal> value);
        partial void OnIPIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CLASSIF_REDUZIDA
        {
            get
            {
                return _CLASSIF_REDUZIDA;
            }
            set
            {
                OnCLASSIF_REDUZIDAChanging(value);
                ReportPropertyChanging("CLASSIF_REDUZIDA");
                // CLASSIF_REDUZIDA rejects null like DESC_CLASSIFICACAO, but it is not part of the
                // key, so it has no equality guard and may change on an attached entity.
                _CLASSIF_REDUZIDA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLASSIF_REDUZIDA");
                OnCLASSIF_REDUZIDAChanged();
            }
        }
        private global::System.String _CLASSIF_REDUZIDA;
        partial void OnCLASSIF_REDUZIDAChanging(global::System.String value);
        partial void OnCLASSIF_REDUZIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> RETE_FUENTE
        {
            get
            {
                return _RETE_FUENTE;
            }
            set
            {
                OnRETE_FUENTEChanging(value);
                ReportPropertyChanging("RETE_FUENTE");
                // Same nullable decimal handling as RETE_IVA.
                _RETE_FUENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RETE_FUENTE");
                OnRETE_FUENTEChanged();
            }
        }
        private Nullable<global::System.Decimal> _RETE_FUENTE;
        partial void OnRETE_FUENTEChanging(Nullable<global::System.Decimal> value);
        partial void OnRETE_FUENTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> RETE_ICA
        {
            get
            {
                return _RETE_ICA;
            }
            set
            {
                OnRETE_ICAChanging(value);
                ReportPropertyChanging("RETE_ICA");
                _RETE_ICA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RETE_ICA");
                OnRETE_ICAChanged();
            }
        }
        private Nullable<global::System.Decimal> _RETE_ICA;
        partial void OnRETE_ICAChanging(Nullable<global::System.Decimal> value);
        partial void OnRETE_ICAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CLASSIF_FISCAL_PK
        {
            get
            {
                return _CLASSIF_FISCAL_PK;
            }
            set
            {
                // Only the key setter compares before acting. Assigning the value already held
                // returns with no hooks or notifications, and string != compares text, so an equal
                // string from another instance is skipped too. A real change on an entity that a
                // context tracks in a state other than Added makes ReportPropertyChanging throw,
                // so a saved row's key cannot be changed through this object.
                if (_CLASSIF_FISCAL_PK != value)
                {
                    OnCLASSIF_FISCAL_PKChanging(value);
                    ReportPropertyChanging("CLASSIF_FISCAL_PK");
                    // SetValidValue rejects null here only when the field held a non-null key. On
                    // a fresh object the field starts as null, so assigning null is treated by the
                    // guard above as no change and never reaches this check.
                    _CLASSIF_FISCAL_PK = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CLASSIF_FISCAL_PK");
                    OnCLASSIF_FISCAL_PKChanged();
                }
            }
        }
        private global::System.String _CLASSIF_FISCAL_PK;
        partial void OnCLASSIF_FISCAL_PKChanging(global::System.String value);
        partial void OnCLASSIF_FISCAL_PKChanged();

        #endregion

        #region Primitivas de Navegação
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12558_ENTRADAS_ITEM", "ENTRADAS_ITEM")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ENTRADAS_ITEM> ENTRADAS_ITEM_LISTA
        {
            get
            {
                // Each read asks the inherited relationship manager for the collection at the
                // ENTRADAS_ITEM end of the PriviNia9531EDM.XFK12558_ENTRADAS_ITEM relationship;
                // adding an ENTRADAS_ITEM to that collection relates the item to this row.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ENTRADAS_ITEM>("PriviNia9531EDM.XFK12558_ENTRADAS_ITEM", "ENTRADAS_ITEM");
            }
            set
            {
                // A null assignment is ignored, so setting null never clears the relationship. A
                // non-null collection is handed to InitializeRelatedCollection. This setter lets
                // DataContract deserialization, which DataMember enables, restore the collection,
                // while XmlIgnore and SoapIgnore keep the property out of XML and SOAP
                // serialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ENTRADAS_ITEM>("PriviNia9531EDM.XFK12558_ENTRADAS_ITEM", "ENTRADAS_ITEM", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13607_CADASTRO_ITEM_FISCAL", "CADASTRO_ITEM_FISCAL")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<CADASTRO_ITEM_FISCAL> CADASTRO_ITEM_FISCAL_LISTA
        {
            get
            {
                // Same lookup as ENTRADAS_ITEM_LISTA, on the
                // PriviNia9531EDM.XFK13607_CADASTRO_ITEM_FISCAL relationship at its
                // CADASTRO_ITEM_FISCAL end.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CADASTRO_ITEM_FISCAL>("PriviNia9531EDM.XFK13607_CADASTRO_ITEM_FISCAL", "CADASTRO_ITEM_FISCAL");
            }
            set
            {
                // Null is again ignored rather than clearing the related rows.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CADASTRO_ITEM_FISCAL>("PriviNia9531EDM.XFK13607_CADASTRO_ITEM_FISCAL", "CADASTRO_ITEM_FISCAL", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
