/*
 * Defines an Entity Framework ObjectContext-style entity that maps to the MID_URL type of the
 * BeltaroMID6601EDM model. It holds a short key, a required URL string, several nullable flags,
 * codes and a byte-array column, plus three related collections. Each scalar setter wraps its
 * write between ReportPropertyChanging and ReportPropertyChanged, so the change tracker sees both
 * the old and the new value. StructuralObject.SetValidValue enforces the nullability declared in
 * each property's attribute. The navigation properties keep no fields of their own and hand all
 * state to the RelationshipManager, keyed by relationship name and target role.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_URL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_URL : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_URL object.
        /// </summary>
        /// <param name="iD_URL">Initial value of the ID_URL property.</param>
        /// <param name="uRL">Initial value of the URL property.</param>
        public static MID_URL CreateMID_URL(global::System.Int16 iD_URL, global::System.String uRL)
        {
            // The factory fills only the two non-nullable columns, and the optional ones stay
            // null; for example, CreateMID_URL(5, "a") gives ID_URL 5, URL "a" and INDICA_PDE
            // null.
            MID_URL mID_URL = new MID_URL();
            mID_URL.ID_URL = iD_URL;
            mID_URL.URL = uRL;
            return mID_URL;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_URL
        {
            get
            {
                return _ID_URL;
            }
            set
            {
                // Only the key setter compares before writing, so assigning the value it already
                // holds reports no change; this matters because the tracker rejects key changes on
                // an attached entity. A new object starts at 0, so setting 0 is also skipped.
                if (_ID_URL != value)
                {
                    ReportPropertyChanging("ID_URL");
                    // For a value type this validation returns the value unchanged, so the check
                    // just above is the only filter.
                    _ID_URL = StructuralObject.SetValidValue(value, "ID_URL");
                    ReportPropertyChanged("ID_URL");
                }
            }
        }
        private global::System.Int16 _ID_URL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String URL
        {
            get
            {
                return _URL;
            }
            set
            {
                // There is no equality guard here, so assigning the same string still raises both
                // change notifications and can mark the entity modified.
                ReportPropertyChanging("URL");
                // The false argument declares the column non-nullable, so assigning null makes
                // SetValidValue throw instead of storing it.
                _URL = StructuralObject.SetValidValue(value, false, "URL");
                ReportPropertyChanged("URL");
            }
        }
        private global::System.String _URL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> INDICA_PDE
        {
            get
            {
                return _INDICA_PDE;
            }
            set
            {
                ReportPropertyChanging("INDICA_PDE");
                // A nullable Boolean has three states: true, false and null; null means no value
                // is stored in the column.
                _INDICA_PDE = StructuralObject.SetValidValue(value, "INDICA_PDE");
                ReportPropertyChanged("INDICA_PDE");
            }
        }
        private Nullable<global::System.Boolean> _INDICA_PDE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] VERSAO
        {
            get
            {
                // GetValidValue hands back a copy of the array, so editing the returned bytes in
                // place leaves the entity and its tracked state unchanged; to record a change,
                // assign a whole new array.
                return StructuralObject.GetValidValue(_VERSAO);
            }
            set
            {
                ReportPropertyChanging("VERSAO");
                // The true argument lets this column hold null, and the stored array is a copy of
                // the one passed in.
                _VERSAO = StructuralObject.SetValidValue(value, true, "VERSAO");
                ReportPropertyChanged("VERSAO");
            }
        }
        private global::System.Byte[] _VERSAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TIPO_SERVIDOR
        {
            get
            {
                return _TIPO_SERVIDOR;
            }
            set
            {
                ReportPropertyChanging("TIPO_SERVIDOR");
                // The int code is stored as given and nothing here limits its range.
                _TIPO_SERVIDOR = StructuralObject.SetValidValue(value, "TIPO_SERVIDOR");
                ReportPropertyChanged("TIPO_SERVIDOR");
            }
        }
        private Nullable<global::System.Int32> _TIPO_SERVIDOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SERVIDOR_ATUAL
        {
            get
            {
                return _SERVIDOR_ATUAL;
            }
            set
            {
                ReportPropertyChanging("SERVIDOR_ATUAL");
                _SERVIDOR_ATUAL = StructuralObject.SetValidValue(value, "SERVIDOR_ATUAL");
                ReportPropertyChanged("SERVIDOR_ATUAL");
            }
        }
        private Nullable<global::System.Boolean> _SERVIDOR_ATUAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TIPO_PROCESSAMENTO_URL
        {
            get
            {
                return _TIPO_PROCESSAMENTO_URL;
            }
            set
            {
                ReportPropertyChanging("TIPO_PROCESSAMENTO_URL");
                _TIPO_PROCESSAMENTO_URL = StructuralObject.SetValidValue(value, "TIPO_PROCESSAMENTO_URL");
                ReportPropertyChanged("TIPO_PROCESSAMENTO_URL");
            }
        }
        private Nullable<global::System.Int32> _TIPO_PROCESSAMENTO_URL;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_URL_SOLUCAO_2", "MID_URL_SOLUCAO")]
        public EntityCollection<MID_URL_SOLUCAO> MID_URL_SOLUCAO
        {
            get
            {
                // The relationship name passed here is namespace-qualified and must match the
                // attribute above, or the lookup cannot find the association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_URL_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_URL_SOLUCAO_2", "MID_URL_SOLUCAO");
            }
            set
            {
                // Assigning null is ignored and the current collection stays in place; a non-null
                // value is attached as the collection for this relationship, which lets
                // deserialization restore it. XmlIgnore and SoapIgnore keep it out of XML output,
                // while DataMember keeps it in data-contract serialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_URL_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_URL_SOLUCAO_2", "MID_URL_SOLUCAO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_URL_1", "MID_CADASTRO_URL")]
        public EntityCollection<MID_CADASTRO_URL> MID_CADASTRO_URL
        {
            get
            {
                // The lookup works the same way as for the URL-solution collection above, but for
                // the cadastro association, and it keys off that association's own name and role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO_URL>("BeltaroMID6601EDM.XFK_MID_CADASTRO_URL_1", "MID_CADASTRO_URL");
            }
            set
            {
                // As with the other collections, a null assignment does nothing and a non-null one
                // becomes this relationship's collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO_URL>("BeltaroMID6601EDM.XFK_MID_CADASTRO_URL_1", "MID_CADASTRO_URL", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XPK_MID_PROCESSO_SERVIDOR_4", "MID_PROCESSO_SERVIDOR")]
        public EntityCollection<MID_PROCESSO_SERVIDOR> MID_PROCESSO_SERVIDOR
        {
            get
            {
                // Unlike the other two associations, this one's name starts with XPK, and the
                // lookup must use exactly that string.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XPK_MID_PROCESSO_SERVIDOR_4", "MID_PROCESSO_SERVIDOR");
            }
            set
            {
                // Only a non-null collection is attached, so assigning null never clears the
                // related server-process entries.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XPK_MID_PROCESSO_SERVIDOR_4", "MID_PROCESSO_SERVIDOR", value);
                }
            }
        }

        #endregion
    }
    
    #endregion

}
