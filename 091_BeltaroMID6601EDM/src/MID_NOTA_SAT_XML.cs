/*
 * Defines an Entity Framework entity object for the MID_NOTA_SAT_XML entity set: a long key and a
 * required string column, plus one reference to a MID_NOTA_SAT entity through the
 * XFK_MID_NOTA_SAT_XML_1 relationship. Both scalar setters bracket the field write with
 * change-tracker notifications and partial hooks, and the static factory sets both columns through
 * those setters. The two navigation members share a single EntityReference kept by the
 * RelationshipManager, one exposing the related entity and the other the reference itself.
 */
namespace Beltaro.MID6601.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_SAT_XML")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MID_NOTA_SAT_XML : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_NOTA_SAT_XML object.
        /// </summary>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="xML_DISTRIBUICAO">Initial value of the XML_DISTRIBUICAO property.</param>
        public static MID_NOTA_SAT_XML CreateMID_NOTA_SAT_XML(long iD_NOTA, string xML_DISTRIBUICAO)
        {
            // The new object is detached, and since both columns are non-nullable the factory
            // takes a value for each one.
            MID_NOTA_SAT_XML mID_NOTA_SAT_XML = new MID_NOTA_SAT_XML();
            mID_NOTA_SAT_XML.ID_NOTA = iD_NOTA;
            // Goes through the setter, so a null xML_DISTRIBUICAO throws here and the factory
            // never returns an object with a null XML_DISTRIBUICAO.
            mID_NOTA_SAT_XML.XML_DISTRIBUICAO = xML_DISTRIBUICAO;
            return mID_NOTA_SAT_XML;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                // As the key, it only runs the notification sequence when the value really
                // differs, so reassigning the same ID, including the default 0 on a new object,
                // raises no change events.
                if (_ID_NOTA != value)
                {
                    OnID_NOTAChanging(value);
                    ReportPropertyChanging("ID_NOTA");
                    // For a long the value is stored as given; the ReportPropertyChanging call
                    // above must run before this write and ReportPropertyChanged after it for the
                    // tracker to see the change.
                    _ID_NOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA");
                    ReportPropertyChanged("ID_NOTA");
                    OnID_NOTAChanged();
                }
            }
        }
        private long _ID_NOTA;
        partial void OnID_NOTAChanging(long value);
        partial void OnID_NOTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XML_DISTRIBUICAO
        {
            get
            {
                return _XML_DISTRIBUICAO;
            }
            set
            {
                OnXML_DISTRIBUICAOChanging(value);
                ReportPropertyChanging("XML_DISTRIBUICAO");
                // The false argument marks the string as non-nullable, so SetValidValue throws on
                // null; the setter reports a change on every assignment, even when the same text
                // is assigned again.
                _XML_DISTRIBUICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "XML_DISTRIBUICAO");
                ReportPropertyChanged("XML_DISTRIBUICAO");
                OnXML_DISTRIBUICAOChanged();
            }
        }
        private string _XML_DISTRIBUICAO;
        partial void OnXML_DISTRIBUICAOChanging(string value);
        partial void OnXML_DISTRIBUICAOChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_SAT_XML_1", "MID_NOTA_SAT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Beltaro.MID6601.EDM.MID_NOTA_SAT MID_NOTA_SAT
        {
            get
            {
                // Resolved through the RelationshipManager on each access, so it always matches
                // the reference returned by MID_NOTA_SATReference; assigning the property replaces
                // or, with null, removes the relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_SAT>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_XML_1", "MID_NOTA_SAT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_SAT>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_XML_1", "MID_NOTA_SAT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_NOTA_SAT> MID_NOTA_SATReference
        {
            get
            {
                // Returns the EntityReference object, the handle used to load the related
                // MID_NOTA_SAT or read its key.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_SAT>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_XML_1", "MID_NOTA_SAT");
            }
            set
            {
                // Null is ignored, leaving the existing reference in place; a non-null reference
                // is installed through InitializeRelatedReference as this entity's reference for
                // the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_SAT>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_XML_1", "MID_NOTA_SAT", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
