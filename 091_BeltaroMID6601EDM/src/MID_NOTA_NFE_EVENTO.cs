/*
 * Maps one MID_NOTA_NFE_EVENTO entity, keyed by the pair ID_SERVICO_DETALHE and ID_NOTA, onto an
 * Entity Framework EntityObject. Each scalar setter wraps its write in ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker of the owning object context records the edit. Each
 * value also passes through StructuralObject.SetValidValue, which rejects null for the two
 * non-nullable strings. The two navigation properties keep no fields of their own. They read and
 * write through the RelationshipManager under associations XFK_MID_NOTA_NFE_EVENTO_1 and _2, so
 * related objects live in the context's relationship state.
 */
namespace Beltaro.MID6601.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = true makes DataContract serialization keep object identity, so this entity and
    /// the related entities it links to can share one graph without duplicate copies or endless
    /// recursion.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_NFE_EVENTO")]
    public class MID_NOTA_NFE_EVENTO : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with every non-nullable property filled. For example, passing
        /// null for xML_EVENTO_DISTRIBUICAO makes the last setter throw, because SetValidValue is
        /// called with nullability false.
        /// </summary>
        public static MID_NOTA_NFE_EVENTO CreateMID_NOTA_NFE_EVENTO(string pROTOCOLO_EVENTO, int iD_SERVICO_DETALHE, int iD_NOTA, string xML_EVENTO_DISTRIBUICAO)
        {
            MID_NOTA_NFE_EVENTO mID_NOTA_NFE_EVENTO = new MID_NOTA_NFE_EVENTO();
            mID_NOTA_NFE_EVENTO.PROTOCOLO_EVENTO = pROTOCOLO_EVENTO;
            mID_NOTA_NFE_EVENTO.ID_SERVICO_DETALHE = iD_SERVICO_DETALHE;
            mID_NOTA_NFE_EVENTO.ID_NOTA = iD_NOTA;
            mID_NOTA_NFE_EVENTO.XML_EVENTO_DISTRIBUICAO = xML_EVENTO_DISTRIBUICAO;
            return mID_NOTA_NFE_EVENTO;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string PROTOCOLO_EVENTO
        {
            get
            {
                return _PROTOCOLO_EVENTO;
            }
            set
            {
                this.ReportPropertyChanging("PROTOCOLO_EVENTO");
                // Passing false as the nullability flag makes a null value throw instead of being
                // stored, matching IsNullable=false on the attribute.
                _PROTOCOLO_EVENTO = StructuralObject.SetValidValue(value, false, "PROTOCOLO_EVENTO");
                this.ReportPropertyChanged("PROTOCOLO_EVENTO");
            }
        }
        private string _PROTOCOLO_EVENTO;
    
        /// <summary>
        /// First half of the composite entity key; together with ID_NOTA it identifies the entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_SERVICO_DETALHE
        {
            get
            {
                return _ID_SERVICO_DETALHE;
            }
            set
            {
                // The equality guard skips the change report when the current value is assigned
                // again, so setting 5 when the field already holds 5 does nothing. Reporting a
                // change to a key member of a tracked entity is rejected by the context.
                if (_ID_SERVICO_DETALHE != value)
                {
                    this.ReportPropertyChanging("ID_SERVICO_DETALHE");
                    _ID_SERVICO_DETALHE = StructuralObject.SetValidValue(value, "ID_SERVICO_DETALHE");
                    this.ReportPropertyChanged("ID_SERVICO_DETALHE");
                }
            }
        }
        private int _ID_SERVICO_DETALHE;
    
        /// <summary>
        /// Second half of the composite key, guarded the same way as ID_SERVICO_DETALHE.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                if (_ID_NOTA != value)
                {
                    this.ReportPropertyChanging("ID_NOTA");
                    _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                    this.ReportPropertyChanged("ID_NOTA");
                }
            }
        }
        private int _ID_NOTA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string XML_EVENTO_DISTRIBUICAO
        {
            get
            {
                return _XML_EVENTO_DISTRIBUICAO;
            }
            set
            {
                this.ReportPropertyChanging("XML_EVENTO_DISTRIBUICAO");
                _XML_EVENTO_DISTRIBUICAO = StructuralObject.SetValidValue(value, false, "XML_EVENTO_DISTRIBUICAO");
                this.ReportPropertyChanged("XML_EVENTO_DISTRIBUICAO");
            }
        }
        private string _XML_EVENTO_DISTRIBUICAO;
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from following this link,
        /// while DataMember still includes it in DataContract serialization.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_EVENTO_2", "MID_NOTA_NFE")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public MID_NOTA_NFE MNOTA_NFE
        {
            get
            {
                // Value is whatever the reference currently holds, which is null when the related
                // MID_NOTA_NFE is neither loaded nor attached. The setter assigns through the same
                // EntityReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_EVENTO_2", "MID_NOTA_NFE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_EVENTO_2", "MID_NOTA_NFE").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself for calls such as Load or IsLoaded checks;
        /// Browsable(false) hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA_NFE> MNOTA_NFEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_EVENTO_2", "MID_NOTA_NFE");
            }
            set
            {
                // A null assignment is ignored, so the existing reference stays in place. A
                // non-null one is bound to this entity by InitializeRelatedReference, which lets
                // DataContract deserialization of this DataMember restore the link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_EVENTO_2", "MID_NOTA_NFE", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as MNOTA_NFE, but over association XFK_MID_NOTA_NFE_EVENTO_1 toward
        /// MID_SERVICO_DETALHE.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_EVENTO_1", "MID_SERVICO_DETALHE")]
        public MID_SERVICO_DETALHE MSERVICO_DETALHE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_EVENTO_1", "MID_SERVICO_DETALHE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_EVENTO_1", "MID_SERVICO_DETALHE").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_SERVICO_DETALHE> MSERVICO_DETALHEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_EVENTO_1", "MID_SERVICO_DETALHE");
            }
            set
            {
                // As with MNOTA_NFEReference, assigning null leaves the current reference
                // unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_EVENTO_1", "MID_SERVICO_DETALHE", value);
                }
            }
        }
    }
}
