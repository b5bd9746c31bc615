/*
 * Represents one MID_PLANILHA entity of the BeltaroMID6601EDM model as an Entity Framework
 * EntityObject, keyed by ID_PLANILHA. It holds three required strings, an Int16 TIPO_PROCESSAMENTO
 * and a collection of related MID_PLANILHA_DATA entities. The string setters pass false to
 * SetValidValue, so COMANDO_SQL, EMAIL and NOME_PLANILHA refuse null whether the value comes from
 * the factory or a later assignment. Each setter runs its Changing hook, change report, validated
 * write, changed report and Changed hook in that order. The collection is served by the
 * RelationshipManager rather than a field.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_PLANILHA")]
    public partial class MID_PLANILHA : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_PLANILHA object.
        /// </summary>
        /// <param name="iD_PLANILHA">Initial value of the ID_PLANILHA property.</param>
        /// <param name="cOMANDO_SQL">Initial value of the COMANDO_SQL property.</param>
        /// <param name="eMAIL">Initial value of the EMAIL property.</param>
        /// <param name="nOME_PLANILHA">Initial value of the NOME_PLANILHA property.</param>
        /// <param name="tIPO_PROCESSAMENTO">Initial value of the TIPO_PROCESSAMENTO property.</param>
        public static MID_PLANILHA CreateMID_PLANILHA(global::System.Int32 iD_PLANILHA, global::System.String cOMANDO_SQL, global::System.String eMAIL, global::System.String nOME_PLANILHA, global::System.Int16 tIPO_PROCESSAMENTO)
        {
            // The factory fails as soon as one string is null. For example, CreateMID_PLANILHA(1,
            // null, "a", "b", 0) sets ID_PLANILHA to 1 and then throws a ConstraintException in
            // the COMANDO_SQL setter, so no entity is returned and EMAIL onward are never
            // assigned.
            MID_PLANILHA mID_PLANILHA = new MID_PLANILHA();
            mID_PLANILHA.ID_PLANILHA = iD_PLANILHA;
            mID_PLANILHA.COMANDO_SQL = cOMANDO_SQL;
            mID_PLANILHA.EMAIL = eMAIL;
            mID_PLANILHA.NOME_PLANILHA = nOME_PLANILHA;
            mID_PLANILHA.TIPO_PROCESSAMENTO = tIPO_PROCESSAMENTO;
            return mID_PLANILHA;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_PLANILHA
        {
            get
            {
                return _ID_PLANILHA;
            }
            set
            {
                // Reassigning the current key does nothing, while a different key on an entity a
                // context already tracks is rejected by ReportPropertyChanging before the field is
                // written.
                if (_ID_PLANILHA != value)
                {
                    // The hook runs first, so an implementation can inspect the new key or throw
                    // before any tracker state changes.
                    OnID_PLANILHAChanging(value);
                    ReportPropertyChanging("ID_PLANILHA");
                    _ID_PLANILHA = StructuralObject.SetValidValue(value, "ID_PLANILHA");
                    ReportPropertyChanged("ID_PLANILHA");
                    OnID_PLANILHAChanged();
                }
            }
        }
        private global::System.Int32 _ID_PLANILHA;
        partial void OnID_PLANILHAChanging(global::System.Int32 value);
        partial void OnID_PLANILHAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COMANDO_SQL
        {
            get
            {
                return _COMANDO_SQL;
            }
            set
            {
                OnCOMANDO_SQLChanging(value);
                ReportPropertyChanging("COMANDO_SQL");
                // Passing false makes SetValidValue throw a ConstraintException on null, so this
                // setter never stores null. The Changing hook and ReportPropertyChanging have
                // already run by the time it throws.
                _COMANDO_SQL = StructuralObject.SetValidValue(value, false, "COMANDO_SQL");
                ReportPropertyChanged("COMANDO_SQL");
                OnCOMANDO_SQLChanged();
            }
        }
        private global::System.String _COMANDO_SQL;
        partial void OnCOMANDO_SQLChanging(global::System.String value);
        partial void OnCOMANDO_SQLChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, false, "EMAIL");
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_PLANILHA
        {
            get
            {
                return _NOME_PLANILHA;
            }
            set
            {
                OnNOME_PLANILHAChanging(value);
                ReportPropertyChanging("NOME_PLANILHA");
                // This setter has the same null rule and order as COMANDO_SQL, and it has no
                // equality guard, so assigning the same name again still reports a change.
                _NOME_PLANILHA = StructuralObject.SetValidValue(value, false, "NOME_PLANILHA");
                ReportPropertyChanged("NOME_PLANILHA");
                OnNOME_PLANILHAChanged();
            }
        }
        private global::System.String _NOME_PLANILHA;
        partial void OnNOME_PLANILHAChanging(global::System.String value);
        partial void OnNOME_PLANILHAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 TIPO_PROCESSAMENTO
        {
            get
            {
                return _TIPO_PROCESSAMENTO;
            }
            set
            {
                OnTIPO_PROCESSAMENTOChanging(value);
                ReportPropertyChanging("TIPO_PROCESSAMENTO");
                // Int16 bounds the value to -32768 through 32767, and SetValidValue returns it
                // unchanged.
                _TIPO_PROCESSAMENTO = StructuralObject.SetValidValue(value, "TIPO_PROCESSAMENTO");
                ReportPropertyChanged("TIPO_PROCESSAMENTO");
                OnTIPO_PROCESSAMENTOChanged();
            }
        }
        private global::System.Int16 _TIPO_PROCESSAMENTO;
        partial void OnTIPO_PROCESSAMENTOChanging(global::System.Int16 value);
        partial void OnTIPO_PROCESSAMENTOChanged();
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PLANILHA_DATA", "MID_PLANILHA_DATA")]
        public EntityCollection<MID_PLANILHA_DATA> MID_PLANILHA_DATA
        {
            get
            {
                // Every read looks up the collection registered under association
                // XFK_MID_PLANILHA_DATA and role MID_PLANILHA_DATA, so these strings must match
                // the model metadata for the lookup to succeed.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MID_PLANILHA_DATA>("BeltaroMID6601EDM.XFK_MID_PLANILHA_DATA", "MID_PLANILHA_DATA");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place. A
                // non-null one, such as a collection rebuilt by data-contract deserialization, is
                // handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MID_PLANILHA_DATA>("BeltaroMID6601EDM.XFK_MID_PLANILHA_DATA", "MID_PLANILHA_DATA", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
