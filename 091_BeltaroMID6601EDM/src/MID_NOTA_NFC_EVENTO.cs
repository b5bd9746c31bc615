/*
 * Holds one MID_NOTA_NFC_EVENTO row as an Entity Framework EntityObject. It has two required
 * strings, a composite key made of ID_NOTA and ID_SERVICO_DETALHE, and references to one
 * MID_NOTA_NFC and one MID_SERVICO_DETALHE. Each scalar setter runs the same sequence: an optional
 * partial Changing hook, then ReportPropertyChanging, then validation through
 * StructuralObject.SetValidValue, then ReportPropertyChanged, then the optional Changed hook. The
 * navigation properties keep no fields of their own; they read and write through the
 * RelationshipManager inherited from EntityObject, keyed by the associations
 * XFK_MID_NOTA_NFC_EVENTO_1 and XFK_MID_NOTA_NFC_EVENTO_2. CreateMID_NOTA_NFC_EVENTO fills all
 * four non-nullable scalars in one call.
 */
namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_NFC_EVENTO")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MID_NOTA_NFC_EVENTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new MID_NOTA_NFC_EVENTO object.
        /// </summary>
        /// <param name="pROTOCOLO_EVENTO">Initial value of the PROTOCOLO_EVENTO property.</param>
        /// <param name="xML_EVENTO_DISTRIBUICAO">Initial value of the XML_EVENTO_DISTRIBUICAO property.</param>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="iD_SERVICO_DETALHE">Initial value of the ID_SERVICO_DETALHE property.</param>
        public static MID_NOTA_NFC_EVENTO CreateMID_NOTA_NFC_EVENTO(global::System.String pROTOCOLO_EVENTO, global::System.String xML_EVENTO_DISTRIBUICAO, global::System.Int32 iD_NOTA, global::System.Int32 iD_SERVICO_DETALHE)
        {
            // The assignments below go through the public setters, not the fields. A null string
            // argument therefore makes the factory throw a ConstraintException from SetValidValue
            // instead of returning a half-filled object.
            MID_NOTA_NFC_EVENTO mID_NOTA_NFC_EVENTO = new MID_NOTA_NFC_EVENTO();
            mID_NOTA_NFC_EVENTO.PROTOCOLO_EVENTO = pROTOCOLO_EVENTO;
            mID_NOTA_NFC_EVENTO.XML_EVENTO_DISTRIBUICAO = xML_EVENTO_DISTRIBUICAO;
            // The key values are assigned while the new object is still detached. Because of the
            // != guard in the key setters, passing 0 leaves the field at its default of 0 and
            // raises no change notifications at all.
            mID_NOTA_NFC_EVENTO.ID_NOTA = iD_NOTA;
            mID_NOTA_NFC_EVENTO.ID_SERVICO_DETALHE = iD_SERVICO_DETALHE;
            return mID_NOTA_NFC_EVENTO;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PROTOCOLO_EVENTO
        {
            get
            {
                return _PROTOCOLO_EVENTO;
            }
            set
            {
                // The Changing hook sees the raw incoming value before SetValidValue checks it, so
                // an implementation may receive null even though the assignment is then rejected.
                // If no partial implementation exists, the call is removed and its argument is not
                // evaluated.
                OnPROTOCOLO_EVENTOChanging(value);
                // This must come before the field is overwritten, so that the state manager of a
                // tracked entity can still read the original value.
                ReportPropertyChanging("PROTOCOLO_EVENTO");
                // The false argument marks the property as non-nullable. A null value throws
                // System.Data.ConstraintException, which leaves the old value in place and skips
                // the two Changed calls below.
                _PROTOCOLO_EVENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PROTOCOLO_EVENTO");
                ReportPropertyChanged("PROTOCOLO_EVENTO");
                OnPROTOCOLO_EVENTOChanged();
            }
        }
        /// <summary>
        /// Writing this field directly bypasses change tracking, so other code in the partial class
        /// should go through the property.
        /// </summary>
        private global::System.String _PROTOCOLO_EVENTO;
        partial void OnPROTOCOLO_EVENTOChanging(global::System.String value);
        partial void OnPROTOCOLO_EVENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XML_EVENTO_DISTRIBUICAO
        {
            get
            {
                return _XML_EVENTO_DISTRIBUICAO;
            }
            set
            {
                OnXML_EVENTO_DISTRIBUICAOChanging(value);
                ReportPropertyChanging("XML_EVENTO_DISTRIBUICAO");
                // The same rule as PROTOCOLO_EVENTO applies: null is refused, and any non-null
                // string is stored as given, with no length or content check here.
                _XML_EVENTO_DISTRIBUICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "XML_EVENTO_DISTRIBUICAO");
                ReportPropertyChanged("XML_EVENTO_DISTRIBUICAO");
                OnXML_EVENTO_DISTRIBUICAOChanged();
            }
        }
        private global::System.String _XML_EVENTO_DISTRIBUICAO;
        partial void OnXML_EVENTO_DISTRIBUICAOChanging(global::System.String value);
        partial void OnXML_EVENTO_DISTRIBUICAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                // Unlike the string setters, a key setter returns early when the value is
                // unchanged, so reassigning the current key of a tracked entity does nothing. A
                // different value reaches ReportPropertyChanging, where EF can refuse a change to
                // a key member of a tracked entity.
                if (_ID_NOTA != value)
                {
                    OnID_NOTAChanging(value);
                    ReportPropertyChanging("ID_NOTA");
                    // For an Int32, SetValidValue has nothing to reject and returns the value
                    // unchanged.
                    _ID_NOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA");
                    ReportPropertyChanged("ID_NOTA");
                    OnID_NOTAChanged();
                }
            }
        }
        private global::System.Int32 _ID_NOTA;
        partial void OnID_NOTAChanging(global::System.Int32 value);
        partial void OnID_NOTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_SERVICO_DETALHE
        {
            get
            {
                return _ID_SERVICO_DETALHE;
            }
            set
            {
                // This has the same guard as ID_NOTA. The two ints together form the entity key,
                // so a pair such as ID_NOTA 7 with ID_SERVICO_DETALHE 3 names one row, and two
                // objects carrying that same pair cannot both be attached to one context.
                if (_ID_SERVICO_DETALHE != value)
                {
                    OnID_SERVICO_DETALHEChanging(value);
                    ReportPropertyChanging("ID_SERVICO_DETALHE");
                    _ID_SERVICO_DETALHE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_SERVICO_DETALHE");
                    ReportPropertyChanged("ID_SERVICO_DETALHE");
                    OnID_SERVICO_DETALHEChanged();
                }
            }
        }
        private global::System.Int32 _ID_SERVICO_DETALHE;
        partial void OnID_SERVICO_DETALHEChanging(global::System.Int32 value);
        partial void OnID_SERVICO_DETALHEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_EVENTO_1", "MID_NOTA_NFC")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Beltaro.MID6601.EDM.MID_NOTA_NFC MNOTA_NFC
        {
            get
            {
                // Returns whatever the EntityReference for XFK_MID_NOTA_NFC_EVENTO_1 currently
                // holds, which is null when nothing is related or loaded. Whether reading Value
                // triggers a load depends on the lazy-loading setting of the owning context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_EVENTO_1", "MID_NOTA_NFC").Value;
            }
            // Assigning replaces the related MID_NOTA_NFC on the same EntityReference. Assigning
            // null removes the relationship; this is the way to clear it, because the Reference
            // setter below ignores null.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_EVENTO_1", "MID_NOTA_NFC").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_NOTA_NFC> MNOTA_NFCReference
        {
            get
            {
                // Exposes the EntityReference itself, with Load, IsLoaded and EntityKey, which the
                // plain MNOTA_NFC property hides.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_EVENTO_1", "MID_NOTA_NFC");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays. A non-null one
                // goes to InitializeRelatedReference, which lets data contract deserialization
                // restore this DataMember.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_EVENTO_1", "MID_NOTA_NFC", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_EVENTO_2", "MID_SERVICO_DETALHE")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Beltaro.MID6601.EDM.MID_SERVICO_DETALHE MSERVICO_DETALHE
        {
            get
            {
                // Follows the same pattern as MNOTA_NFC on XFK_MID_NOTA_NFC_EVENTO_2. The
                // association and role strings must match the model, or GetRelatedReference
                // throws.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_EVENTO_2", "MID_SERVICO_DETALHE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_EVENTO_2", "MID_SERVICO_DETALHE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE> MSERVICO_DETALHEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_EVENTO_2", "MID_SERVICO_DETALHE");
            }
            set
            {
                // As in MNOTA_NFCReference, null leaves the MID_SERVICO_DETALHE reference as it
                // is.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_EVENTO_2", "MID_SERVICO_DETALHE", value);
                }
            }
        }
    }
}
