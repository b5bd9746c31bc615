/*
 * Defines an Entity Framework entity keyed by the Int32 ID_CADASTRO_LOGO that stores an optional
 * LOGO byte array and a LOGO_EM_BRANCO flag for one MID_CADASTRO. That MID_CADASTRO is referenced
 * both by the required ID_CADASTRO column and by a navigation property. Setters report each change
 * to the change tracker around the field write. The byte-array getter goes through
 * StructuralObject.GetValidValue rather than returning the field. The factory sets the three
 * non-nullable columns and leaves LOGO null.
 */
namespace Beltaro.MID6601.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CADASTRO_LOGO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_CADASTRO_LOGO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_CADASTRO_LOGO object.
        /// </summary>
        /// <param name="iD_CADASTRO_LOGO">Initial value of the ID_CADASTRO_LOGO property.</param>
        /// <param name="iD_CADASTRO">Initial value of the ID_CADASTRO property.</param>
        /// <param name="lOGO_EM_BRANCO">Initial value of the LOGO_EM_BRANCO property.</param>
        public static MID_CADASTRO_LOGO CreateMID_CADASTRO_LOGO(global::System.Int32 iD_CADASTRO_LOGO, global::System.Int32 iD_CADASTRO, global::System.Boolean lOGO_EM_BRANCO)
        {
            // Built detached and filled through the setters; LOGO is not a parameter, so a caller
            // sets it afterwards.
            MID_CADASTRO_LOGO mID_CADASTRO_LOGO = new MID_CADASTRO_LOGO();
            mID_CADASTRO_LOGO.ID_CADASTRO_LOGO = iD_CADASTRO_LOGO;
            mID_CADASTRO_LOGO.ID_CADASTRO = iD_CADASTRO;
            mID_CADASTRO_LOGO.LOGO_EM_BRANCO = lOGO_EM_BRANCO;
            return mID_CADASTRO_LOGO;
        }

        #endregion

        #region ID_CADASTRO_LOGO

        private global::System.Int32 _ID_CADASTRO_LOGO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_CADASTRO_LOGO
        {
            get
            {
                return _ID_CADASTRO_LOGO;
            }
            set
            {
                // Same-value writes are skipped, which keeps a re-assignment of the current key on
                // a tracked entity from triggering Entity Framework's refusal to change a key
                // member.
                if (_ID_CADASTRO_LOGO != value)
                {
                    ReportPropertyChanging("ID_CADASTRO_LOGO");
                    _ID_CADASTRO_LOGO = StructuralObject.SetValidValue(value, "ID_CADASTRO_LOGO");
                    ReportPropertyChanged("ID_CADASTRO_LOGO");
                }
            }
        }

        #endregion

        #region ID_CADASTRO

        /// <summary>
        /// Required here, unlike the nullable ID_CADASTRO on MID_CADASTRO_DESTINACAO, so this
        /// column always holds a number, 0 until something sets it.
        /// </summary>
        private global::System.Int32 _ID_CADASTRO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                ReportPropertyChanging("ID_CADASTRO");
                _ID_CADASTRO = StructuralObject.SetValidValue(value, "ID_CADASTRO");
                ReportPropertyChanged("ID_CADASTRO");
            }
        }

        #endregion

        #region LOGO

        private global::System.Byte[] _LOGO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte[] LOGO
        {
            get
            {
                // GetValidValue returns a copy of the stored array, so changing bytes in the
                // returned array leaves the entity and its change tracking untouched. Changing the
                // logo takes a whole array assigned through the setter.
                return StructuralObject.GetValidValue(_LOGO);
            }
            set
            {
                ReportPropertyChanging("LOGO");
                // True allows null, so clearing the logo is a valid write; this is the only scalar
                // column in the class that accepts null.
                _LOGO = StructuralObject.SetValidValue(value, true, "LOGO");
                ReportPropertyChanged("LOGO");
            }
        }

        #endregion

        #region LOGO_EM_BRANCO

        private global::System.Boolean _LOGO_EM_BRANCO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean LOGO_EM_BRANCO
        {
            get
            {
                return _LOGO_EM_BRANCO;
            }
            set
            {
                ReportPropertyChanging("LOGO_EM_BRANCO");
                _LOGO_EM_BRANCO = StructuralObject.SetValidValue(value, "LOGO_EM_BRANCO");
                ReportPropertyChanged("LOGO_EM_BRANCO");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_LOGO", "MID_CADASTRO")]
        public MID_CADASTRO MID_CADASTRO
        {
            get
            {
                // Reads the related MID_CADASTRO through the association XFK_MID_CADASTRO_LOGO and
                // yields null when nothing is attached or loaded. The property shares its type's
                // name, which C# allows.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_LOGO", "MID_CADASTRO").Value;
            }
            // Assigning null removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_LOGO", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> MID_CADASTROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_LOGO", "MID_CADASTRO");
            }
            set
            {
                // The setter serves DataContract deserialization. A null is ignored, and a
                // non-null reference is passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_LOGO", "MID_CADASTRO", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
