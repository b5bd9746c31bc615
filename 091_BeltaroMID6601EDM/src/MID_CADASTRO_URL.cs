/*
 * Maps one MID_CADASTRO_URL row as an Entity Framework EntityObject with an Int32 entity key,
 * ID_CADASTRO_URL. It holds two required scalars, ID_URL (Int16) and ORDEM (Byte), and two
 * optional Int32 scalars, ID_CADASTRO and TIPO_PROCESSAMENTO_URL. Every setter reports the change
 * before and after storing through SetValidValue, and the key setter skips unchanged values.
 * Navigation properties to one MID_CADASTRO and one MID_URL go through the RelationshipManager,
 * and each is paired with an EntityReference accessor whose setter ignores null.
 */
namespace Beltaro.MID6601.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CADASTRO_URL")]
    public class MID_CADASTRO_URL : EntityObject
    {
        /// <summary>
        /// Fills the key and the two required scalars. ID_CADASTRO and TIPO_PROCESSAMENTO_URL stay
        /// null, and neither relationship is set. The parameter types already bound the inputs:
        /// ID_URL must fit −32768 to 32767 and ORDEM 0 to 255.
        /// </summary>
        public static MID_CADASTRO_URL CreateMID_CADASTRO_URL(global::System.Int32 iD_CADASTRO_URL, global::System.Int16 iD_URL, global::System.Byte oRDEM)
        {
            global::Beltaro.MID6601.EDM.MID_CADASTRO_URL mID_CADASTRO_URL = new global::Beltaro.MID6601.EDM.MID_CADASTRO_URL();
            mID_CADASTRO_URL.ID_CADASTRO_URL = iD_CADASTRO_URL;
            mID_CADASTRO_URL.ID_URL = iD_URL;
            mID_CADASTRO_URL.ORDEM = oRDEM;
            return mID_CADASTRO_URL;
        }
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_CADASTRO_URL
        {
            get
            {
                return _ID_CADASTRO_URL;
            }
            set
            {
                // An unchanged key raises nothing. A changed key is reported as a key change,
                // which must happen before the object is tracked.
                if (_ID_CADASTRO_URL != value)
                {
                    ReportPropertyChanging("ID_CADASTRO_URL");
                    _ID_CADASTRO_URL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO_URL");
                    ReportPropertyChanged("ID_CADASTRO_URL");
                }
            }
        }
        private global::System.Int32 _ID_CADASTRO_URL;
    
        /// <summary>
        /// Optional integer: null is stored as null. This setter does not touch the MID_CADASTRO
        /// navigation property, and that property does not write this field.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                ReportPropertyChanging("ID_CADASTRO");
                _ID_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO");
                ReportPropertyChanged("ID_CADASTRO");
            }
        }
        private Nullable<global::System.Int32> _ID_CADASTRO;
    
        /// <summary>
        /// An Int16, so a caller holding an int must narrow it; in an unchecked context
        /// (short)40000 becomes −25536 without an error here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_URL
        {
            get
            {
                return _ID_URL;
            }
            set
            {
                ReportPropertyChanging("ID_URL");
                _ID_URL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_URL");
                ReportPropertyChanged("ID_URL");
            }
        }
        private global::System.Int16 _ID_URL;
    
        /// <summary>
        /// A Byte, so only 0 to 255 fit; for example, (byte)300 in an unchecked context becomes 44,
        /// which would place the row at a different position than intended.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ORDEM
        {
            get
            {
                return _ORDEM;
            }
            set
            {
                ReportPropertyChanging("ORDEM");
                _ORDEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ORDEM");
                ReportPropertyChanged("ORDEM");
            }
        }
        private global::System.Byte _ORDEM;
    
        /// <summary>
        /// Optional Int32 with no check on its value; null is kept as null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                _TIPO_PROCESSAMENTO_URL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TIPO_PROCESSAMENTO_URL");
                ReportPropertyChanged("TIPO_PROCESSAMENTO_URL");
            }
        }
        private Nullable<global::System.Int32> _TIPO_PROCESSAMENTO_URL;
    
        /// <summary>
        /// Reads and writes the related MID_CADASTRO through the EntityReference's Value over
        /// association XFK_MID_CADASTRO_URL_2. The getter returns null when the related row is not
        /// loaded, and assigning null removes the link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_CADASTRO_URL_2", "MID_CADASTRO")]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public global::Beltaro.MID6601.EDM.MID_CADASTRO MID_CADASTRO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_URL_2", "MID_CADASTRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_URL_2", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference behind MID_CADASTRO, used to Load the row, test IsLoaded or set an
        /// EntityKey without fetching it.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Beltaro.MID6601.EDM.MID_CADASTRO> MID_CADASTROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_URL_2", "MID_CADASTRO");
            }
            set
            {
                // Null is skipped, so only a real reference replaces this end through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_URL_2", "MID_CADASTRO", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as MID_CADASTRO, over association XFK_MID_CADASTRO_URL_1 to one MID_URL. It
        /// is kept apart from the ID_URL scalar, which its setter does not change.
        /// </summary>
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_CADASTRO_URL_1", "MID_URL")]
        [DataMemberAttribute()]
        [SoapIgnoreAttribute()]
        public global::Beltaro.MID6601.EDM.MID_URL MID_URL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_URL>("BeltaroMID6601EDM.XFK_MID_CADASTRO_URL_1", "MID_URL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_URL>("BeltaroMID6601EDM.XFK_MID_CADASTRO_URL_1", "MID_URL").Value = value;
            }
        }
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<global::Beltaro.MID6601.EDM.MID_URL> MID_URLReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_URL>("BeltaroMID6601EDM.XFK_MID_CADASTRO_URL_1", "MID_URL");
            }
            set
            {
                // A null value is ignored and the existing MID_URL reference is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.MID6601.EDM.MID_URL>("BeltaroMID6601EDM.XFK_MID_CADASTRO_URL_1", "MID_URL", value);
                }
            }
        }
    }
}
