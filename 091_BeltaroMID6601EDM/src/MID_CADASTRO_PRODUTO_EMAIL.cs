/*
 * Maps the row that pairs one MID_CADASTRO_PRODUTO with one MID_EMAIL_ENTRADA, as an Entity
 * Framework EntityObject. Its entity key is the pair of Guids ID_EMAIL_ENTRADA and
 * ID_CADASTRO_PRODUTO. Both key setters skip reassignment of the current value and otherwise
 * report the change around the store. Two navigation properties reach the related rows through the
 * RelationshipManager. MCADASTRO_PRODUTO uses association XFK_MID_CADASTRO_PRODUTO_EMAIL_2, the
 * same one that fills MID_CADASTRO_PRODUTO.MCADASTRO_PRODUTO_EMAIL_LISTA, so a link made from
 * either side belongs to one relationship.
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
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CADASTRO_PRODUTO_EMAIL")]
    public class MID_CADASTRO_PRODUTO_EMAIL : EntityObject
    {
        /// <summary>
        /// Sets both halves of the composite key and nothing else. The result carries the two
        /// Guids, but MEMAIL_ENTRADA and MCADASTRO_PRODUTO stay unset until assigned or loaded.
        /// </summary>
        public static MID_CADASTRO_PRODUTO_EMAIL CreateMID_CADASTRO_PRODUTO_EMAIL(global::System.Guid iD_EMAIL_ENTRADA, global::System.Guid iD_CADASTRO_PRODUTO)
        {
            global::Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO_EMAIL mID_CADASTRO_PRODUTO_EMAIL = new global::Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO_EMAIL();
            mID_CADASTRO_PRODUTO_EMAIL.ID_EMAIL_ENTRADA = iD_EMAIL_ENTRADA;
            mID_CADASTRO_PRODUTO_EMAIL.ID_CADASTRO_PRODUTO = iD_CADASTRO_PRODUTO;
            return mID_CADASTRO_PRODUTO_EMAIL;
        }
        /// <summary>
        /// First half of the composite key; the entity is identified only by this value together
        /// with ID_CADASTRO_PRODUTO.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID_EMAIL_ENTRADA
        {
            get
            {
                return _ID_EMAIL_ENTRADA;
            }
            set
            {
                // Equal values return early without notifications. A real change is a key change,
                // which must happen before the entity is tracked.
                if (_ID_EMAIL_ENTRADA != value)
                {
                    ReportPropertyChanging("ID_EMAIL_ENTRADA");
                    _ID_EMAIL_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_EMAIL_ENTRADA");
                    ReportPropertyChanged("ID_EMAIL_ENTRADA");
                }
            }
        }
        private global::System.Guid _ID_EMAIL_ENTRADA;
    
        /// <summary>
        /// Second half of the key; it shares its name and Guid type with the key of
        /// MID_CADASTRO_PRODUTO.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID_CADASTRO_PRODUTO
        {
            get
            {
                return _ID_CADASTRO_PRODUTO;
            }
            set
            {
                if (_ID_CADASTRO_PRODUTO != value)
                {
                    ReportPropertyChanging("ID_CADASTRO_PRODUTO");
                    _ID_CADASTRO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO_PRODUTO");
                    ReportPropertyChanged("ID_CADASTRO_PRODUTO");
                }
            }
        }
        private global::System.Guid _ID_CADASTRO_PRODUTO;
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers off this link, while DataMember
        /// keeps it for DataContract output. The getter returns null when the MID_EMAIL_ENTRADA row
        /// is not loaded, and setting null removes the link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_CADASTRO_PRODUTO_EMAIL_1", "MID_EMAIL_ENTRADA")]
        public global::Beltaro.MID6601.EDM.MID_EMAIL_ENTRADA MEMAIL_ENTRADA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_EMAIL_ENTRADA>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_EMAIL_1", "MID_EMAIL_ENTRADA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_EMAIL_ENTRADA>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_EMAIL_1", "MID_EMAIL_ENTRADA").Value = value;
            }
        }
        /// <summary>
        /// The underlying EntityReference, for Load, IsLoaded or EntityKey access; Browsable(false)
        /// hides it from designers.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<global::Beltaro.MID6601.EDM.MID_EMAIL_ENTRADA> MEMAIL_ENTRADAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_EMAIL_ENTRADA>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_EMAIL_1", "MID_EMAIL_ENTRADA");
            }
            set
            {
                // Null is ignored, so only a non-null reference is handed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.MID6601.EDM.MID_EMAIL_ENTRADA>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_EMAIL_1", "MID_EMAIL_ENTRADA", value);
                }
            }
        }
    
        /// <summary>
        /// This is the opposite end of the association behind
        /// MID_CADASTRO_PRODUTO.MCADASTRO_PRODUTO_EMAIL_LISTA. Assigning a product here and adding
        /// this row to that product's list express the same relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_CADASTRO_PRODUTO_EMAIL_2", "MID_CADASTRO_PRODUTO")]
        public global::Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO MCADASTRO_PRODUTO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_EMAIL_2", "MID_CADASTRO_PRODUTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_EMAIL_2", "MID_CADASTRO_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// Gives direct access to the EntityReference of the product end, with the same Load and
        /// EntityKey uses as the email reference above.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO> MCADASTRO_PRODUTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_EMAIL_2", "MID_CADASTRO_PRODUTO");
            }
            set
            {
                // Skips null so that deserialization passing null does not replace the existing
                // reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_EMAIL_2", "MID_CADASTRO_PRODUTO", value);
                }
            }
        }
    }
}
