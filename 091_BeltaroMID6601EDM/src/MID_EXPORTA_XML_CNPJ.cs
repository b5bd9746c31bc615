/*
 * Maps the MID_EXPORTA_XML_CNPJ entity, a row keyed by ID_PROCESSAR_CNPJ that carries
 * ID_PROCESSAR_DATA and ID_CADASTRO numbers, a 16-bit TIPO_PROCESSAMENTO and a DATA timestamp. The
 * row is the single-reference end of the XFK_MID_EXPORTA_XML_CNPJ association, whose other end is
 * the MID_EXPORTA_XML_DATA entity's collection. Scalar writes pass through the partial Changing
 * hook, a tracker notification, SetValidValue, a second notification and the Changed hook, in that
 * order. The key setter skips the whole sequence when the value is unchanged. The parent link is
 * read and written through the RelationshipManager, so it and the parent's collection reflect one
 * relationship state.
 */
namespace Beltaro.MID6601.EDM
{
    #region Contextos

    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion

    #region Entidades

    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "BeltaroMID6601EDM", Name = "MID_EXPORTA_XML_CNPJ")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public partial class MID_EXPORTA_XML_CNPJ : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_EXPORTA_XML_CNPJ object.
        /// </summary>
        /// <param name="iD_PROCESSAR_CNPJ">Initial value of the ID_PROCESSAR_CNPJ property.</param>
        /// <param name="iD_PROCESSAR_DATA">Initial value of the ID_PROCESSAR_DATA property.</param>
        /// <param name="iD_CADASTRO">Initial value of the ID_CADASTRO property.</param>
        /// <param name="tIPO_PROCESSAMENTO">Initial value of the TIPO_PROCESSAMENTO property.</param>
        /// <param name="dATA">Initial value of the DATA property.</param>
        public static MID_EXPORTA_XML_CNPJ CreateMID_EXPORTA_XML_CNPJ(global::System.Int32 iD_PROCESSAR_CNPJ, global::System.Int32 iD_PROCESSAR_DATA, global::System.Int32 iD_CADASTRO, global::System.Int16 tIPO_PROCESSAMENTO, global::System.DateTime dATA)
        {
            // Sets all five non-nullable scalars through their setters. The link to a
            // MID_EXPORTA_XML_DATA parent is left unset and has to be assigned afterwards through
            // the navigation property or its reference.
            MID_EXPORTA_XML_CNPJ mID_EXPORTA_XML_CNPJ = new MID_EXPORTA_XML_CNPJ();
            mID_EXPORTA_XML_CNPJ.ID_PROCESSAR_CNPJ = iD_PROCESSAR_CNPJ;
            mID_EXPORTA_XML_CNPJ.ID_PROCESSAR_DATA = iD_PROCESSAR_DATA;
            mID_EXPORTA_XML_CNPJ.ID_CADASTRO = iD_CADASTRO;
            mID_EXPORTA_XML_CNPJ.TIPO_PROCESSAMENTO = tIPO_PROCESSAMENTO;
            mID_EXPORTA_XML_CNPJ.DATA = dATA;
            return mID_EXPORTA_XML_CNPJ;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)][DataMemberAttribute()]
        public global::System.Int32 ID_PROCESSAR_CNPJ
        {
            get
            {
                return _ID_PROCESSAR_CNPJ;
            }
            set
            {
                // Skips all tracking when the id is unchanged, because reporting a key change on
                // an attached entity that is not newly added throws.
                if (_ID_PROCESSAR_CNPJ != value)
                {
                    // An implementing partial method can throw here to refuse the new id before
                    // anything is reported.
                    OnID_PROCESSAR_CNPJChanging(value);
                    ReportPropertyChanging("ID_PROCESSAR_CNPJ");
                    _ID_PROCESSAR_CNPJ = StructuralObject.SetValidValue(value, "ID_PROCESSAR_CNPJ");
                    ReportPropertyChanged("ID_PROCESSAR_CNPJ");
                    OnID_PROCESSAR_CNPJChanged();
                }
            }
        }
        private global::System.Int32 _ID_PROCESSAR_CNPJ;
        partial void OnID_PROCESSAR_CNPJChanging(global::System.Int32 value);
        partial void OnID_PROCESSAR_CNPJChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)][DataMemberAttribute()]
        public global::System.Int32 ID_PROCESSAR_DATA
        {
            get
            {
                return _ID_PROCESSAR_DATA;
            }
            set
            {
                // There is no equality guard here, so writing the current value still raises both
                // notifications. This number and the MID_EXPORTA_XML_DATA navigation property are
                // separate members, and nothing in this class copies one into the other.
                OnID_PROCESSAR_DATAChanging(value);
                ReportPropertyChanging("ID_PROCESSAR_DATA");
                _ID_PROCESSAR_DATA = StructuralObject.SetValidValue(value, "ID_PROCESSAR_DATA");
                ReportPropertyChanged("ID_PROCESSAR_DATA");
                OnID_PROCESSAR_DATAChanged();
            }
        }
        private global::System.Int32 _ID_PROCESSAR_DATA;
        partial void OnID_PROCESSAR_DATAChanging(global::System.Int32 value);
        partial void OnID_PROCESSAR_DATAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)][DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                OnID_CADASTROChanging(value);
                ReportPropertyChanging("ID_CADASTRO");
                _ID_CADASTRO = StructuralObject.SetValidValue(value, "ID_CADASTRO");
                ReportPropertyChanged("ID_CADASTRO");
                OnID_CADASTROChanged();
            }
        }
        private global::System.Int32 _ID_CADASTRO;
        partial void OnID_CADASTROChanging(global::System.Int32 value);
        partial void OnID_CADASTROChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)][DataMemberAttribute()]
        public global::System.Int16 TIPO_PROCESSAMENTO
        {
            get
            {
                return _TIPO_PROCESSAMENTO;
            }
            set
            {
                // Being Int16, the value ranges from -32768 to 32767. A wider int reaches this
                // setter only through an explicit cast made by the caller.
                OnTIPO_PROCESSAMENTOChanging(value);
                ReportPropertyChanging("TIPO_PROCESSAMENTO");
                _TIPO_PROCESSAMENTO = StructuralObject.SetValidValue(value, "TIPO_PROCESSAMENTO");
                ReportPropertyChanged("TIPO_PROCESSAMENTO");
                OnTIPO_PROCESSAMENTOChanged();
            }
        }
        private global::System.Int16 _TIPO_PROCESSAMENTO;
        partial void OnTIPO_PROCESSAMENTOChanging(global::System.Int16 value);
        partial void OnTIPO_PROCESSAMENTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)][DataMemberAttribute()]
        public global::System.DateTime DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                OnDATAChanging(value);
                ReportPropertyChanging("DATA");
                // For a DateTime, SetValidValue has nothing to reject, so the value is stored as
                // given.
                _DATA = StructuralObject.SetValidValue(value, "DATA");
                ReportPropertyChanged("DATA");
                OnDATAChanged();
            }
        }
        private global::System.DateTime _DATA;
        partial void OnDATAChanging(global::System.DateTime value);
        partial void OnDATAChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_EXPORTA_XML_CNPJ", "MID_EXPORTA_XML_DATA")]
        public MID_EXPORTA_XML_DATA MID_EXPORTA_XML_DATA
        {
            get
            {
                // Returns the parent MID_EXPORTA_XML_DATA held by the relationship, or null when
                // none is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_EXPORTA_XML_DATA>("BeltaroMID6601EDM.XFK_MID_EXPORTA_XML_CNPJ", "MID_EXPORTA_XML_DATA").Value;
            }
            // Setting a parent places this row in that parent's MID_EXPORTA_XML_CNPJ collection,
            // since both members use the same association with opposite roles. Setting null
            // detaches it from its parent.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_EXPORTA_XML_DATA>("BeltaroMID6601EDM.XFK_MID_EXPORTA_XML_CNPJ", "MID_EXPORTA_XML_DATA").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_EXPORTA_XML_DATA> MID_EXPORTA_XML_DATAReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can load the parent on demand or
                // check IsLoaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_EXPORTA_XML_DATA>("BeltaroMID6601EDM.XFK_MID_EXPORTA_XML_CNPJ", "MID_EXPORTA_XML_DATA");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship. Only a
                // non-null reference is initialized for this association and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_EXPORTA_XML_DATA>("BeltaroMID6601EDM.XFK_MID_EXPORTA_XML_CNPJ", "MID_EXPORTA_XML_DATA", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region Exceptions

    #endregion
}
