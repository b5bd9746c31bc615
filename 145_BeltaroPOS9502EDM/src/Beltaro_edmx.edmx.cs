/*
 * Maps a company record to an Entity Framework tracked object. CreateEMPRESA fills the key and the
 * required description. Every property setter runs a partial Changing hook, tells the change
 * tracker before and after the field write, then runs a partial Changed hook. Each setter enforces
 * its own null rule through SetValidValue. The USERS and PRODUTOS collections live in no field:
 * they are fetched from the entity's relationship manager by relationship and role name, so they
 * stay in step with whatever context tracks the object.
 */
namespace Beltaro.POS9502.EDM
{
    #region Entities
    #region EMPRESAS
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="EMPRESA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class EMPRESA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new EMPRESA object.
        /// </summary>
        /// <param name="eMPRESA1">Initial value of the EMPRESA1 property.</param>
        /// <param name="dESC_EMPRESA">Initial value of the DESC_EMPRESA property.</param>
        public static EMPRESA CreateEMPRESA(global::System.Int32 eMPRESA1, global::System.String dESC_EMPRESA)
        {
            // The parameterless constructor leaves COD_FILIAL, ID_GPECON and EMPRESA_SUPERIOR
            // null. Only the key and the non-nullable description are set here, and they go
            // through the public setters, so hooks and change reports run just as for any later
            // assignment.
            EMPRESA eMPRESA = new EMPRESA();
            eMPRESA.EMPRESA1 = eMPRESA1;
            eMPRESA.DESC_EMPRESA = dESC_EMPRESA;
            return eMPRESA;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EMPRESA1
        {
            get
            {
                return _EMPRESA1;
            }
            set
            {
                // Assigning the current value does nothing: with EMPRESA1 at 5, setting 5 again
                // raises no hook and no change report. The other setters have no such check and
                // report a change on every assignment, even of an equal value.
                if (_EMPRESA1 != value)
                {
                    OnEMPRESA1Changing(value);
                    // The tracker must be told before the field is written so it can still read
                    // the old value; ReportPropertyChanged after the write closes the pair, and
                    // swapping the two calls would break that bookkeeping.
                    ReportPropertyChanging("EMPRESA1");
                    _EMPRESA1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMPRESA1");
                    OnEMPRESA1Changed();
                }
            }
        }
        private global::System.Int32 _EMPRESA1;
        /// <summary>
        /// A partial method with no implementation anywhere is removed by the language together
        /// with its calls; an implementation of the Changing hook sees the new value while the
        /// field still holds the old one.
        /// </summary>
        partial void OnEMPRESA1Changing(global::System.Int32 value);
        partial void OnEMPRESA1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                OnCOD_FILIALChanging(value);
                ReportPropertyChanging("COD_FILIAL");
                // Passing true lets COD_FILIAL hold null, matching IsNullable=true on its
                // attribute.
                _COD_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_FILIAL");
                OnCOD_FILIALChanged();
            }
        }
        private global::System.String _COD_FILIAL;
        partial void OnCOD_FILIALChanging(global::System.String value);
        partial void OnCOD_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_EMPRESA
        {
            get
            {
                return _DESC_EMPRESA;
            }
            set
            {
                OnDESC_EMPRESAChanging(value);
                ReportPropertyChanging("DESC_EMPRESA");
                // Passing false makes SetValidValue throw a ConstraintException for null. By then
                // OnDESC_EMPRESAChanging and ReportPropertyChanging have already run, but the
                // field keeps its old value and ReportPropertyChanged never fires.
                _DESC_EMPRESA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_EMPRESA");
                OnDESC_EMPRESAChanged();
            }
        }
        private global::System.String _DESC_EMPRESA;
        partial void OnDESC_EMPRESAChanging(global::System.String value);
        partial void OnDESC_EMPRESAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_GPECON
        {
            get
            {
                return _ID_GPECON;
            }
            set
            {
                OnID_GPECONChanging(value);
                ReportPropertyChanging("ID_GPECON");
                // A nullable int carries no null check, so null is stored as given and clears the
                // value.
                _ID_GPECON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_GPECON");
                OnID_GPECONChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_GPECON;
        partial void OnID_GPECONChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_GPECONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EMPRESA_SUPERIOR
        {
            get
            {
                return _EMPRESA_SUPERIOR;
            }
            set
            {
                OnEMPRESA_SUPERIORChanging(value);
                ReportPropertyChanging("EMPRESA_SUPERIOR");
                // Same sequence as ID_GPECON; null is accepted and stored.
                _EMPRESA_SUPERIOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA_SUPERIOR");
                OnEMPRESA_SUPERIORChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _EMPRESA_SUPERIOR;
        partial void OnEMPRESA_SUPERIORChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnEMPRESA_SUPERIORChanged();
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13161_USERS", "USERS")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<USERS> USERS
        {
            get
            {
                // The collection is owned by the relationship manager and looked up by the
                // qualified relationship name and the USERS role, so adding or removing items
                // through it changes the links the tracker records for this company.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<USERS>("PriviNia9502EDM.XFK13161_USERS", "USERS");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays in place; any
                // other collection is passed to the manager as the collection for this
                // relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<USERS>("PriviNia9502EDM.XFK13161_USERS", "USERS", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13164_PRODUTOS", "PRODUTOS")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS> PRODUTOS
        {
            get
            {
                // Same pattern as USERS, for relationship XFK13164_PRODUTOS and role PRODUTOS; the
                // name string must match the model's relationship exactly or the lookup fails at
                // run time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS>("PriviNia9502EDM.XFK13164_PRODUTOS", "PRODUTOS");
            }
            set
            {
                // As with USERS, null leaves the current PRODUTOS collection untouched.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS>("PriviNia9502EDM.XFK13164_PRODUTOS", "PRODUTOS", value);
                }
            }
        }
        #endregion

    }
    #endregion
    #endregion
}
