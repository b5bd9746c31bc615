/*
 * Keeps one MID_SAT_PROCESSAR_MOV row as an EntityObject keyed by ID_SAT_PROCESSAR_MOV, holding
 * the ID_SAT_PROCESSAR column and two optional strings, XML_ENVIADO and XML_RETORNO. Its
 * MID_SAT_PROCESSAR property is the single-valued end of XFK_MID_SAT_PROCESSAR_MOV, whose
 * collection end is MID_SAT_PROCESSAR.MID_SAT_PROCESSAR_MOV. Through that parent a row can reach
 * the related MID_SAT. Setters store through StructuralObject.SetValidValue between change
 * notifications, and only the key setter skips unchanged values.
 */
namespace Beltaro.MID6601.EDM
{
    #region Usings
    
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    #endregion
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_SAT_PROCESSAR_MOV")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_SAT_PROCESSAR_MOV : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_SAT_PROCESSAR_MOV object.
        /// </summary>
        /// <param name="iD_SAT_PROCESSAR_MOV">Initial value of the ID_SAT_PROCESSAR_MOV property.</param>
        /// <param name="iD_SAT_PROCESSAR">Initial value of the ID_SAT_PROCESSAR property.</param>
        public static MID_SAT_PROCESSAR_MOV CreateMID_SAT_PROCESSAR_MOV(global::System.Int32 iD_SAT_PROCESSAR_MOV, global::System.Int32 iD_SAT_PROCESSAR)
        {
            // Only the two non-nullable ints are set, so both XML strings stay null and no parent
            // is attached.
            MID_SAT_PROCESSAR_MOV mID_SAT_PROCESSAR_MOV = new MID_SAT_PROCESSAR_MOV();
            mID_SAT_PROCESSAR_MOV.ID_SAT_PROCESSAR_MOV = iD_SAT_PROCESSAR_MOV;
            mID_SAT_PROCESSAR_MOV.ID_SAT_PROCESSAR = iD_SAT_PROCESSAR;
            return mID_SAT_PROCESSAR_MOV;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_SAT_PROCESSAR_MOV
        {
            get
            {
                return _ID_SAT_PROCESSAR_MOV;
            }
            set
            {
                // The equality guard means that assigning the key it already holds raises no
                // ReportPropertyChanging or ReportPropertyChanged.
                if (_ID_SAT_PROCESSAR_MOV != value)
                {
                    this.ReportPropertyChanging("ID_SAT_PROCESSAR_MOV");
                    _ID_SAT_PROCESSAR_MOV = StructuralObject.SetValidValue(value, "ID_SAT_PROCESSAR_MOV");
                    this.ReportPropertyChanged("ID_SAT_PROCESSAR_MOV");
                }
            }
        }
        /// <summary>
        /// The key holds 0 on an instance made with new, so passing 0 to the factory raises no
        /// notifications.
        /// </summary>
        private global::System.Int32 _ID_SAT_PROCESSAR_MOV;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_SAT_PROCESSAR
        {
            get
            {
                return _ID_SAT_PROCESSAR;
            }
            set
            {
                // This non-key value is reported on every assignment, even when it is unchanged.
                this.ReportPropertyChanging("ID_SAT_PROCESSAR");
                _ID_SAT_PROCESSAR = StructuralObject.SetValidValue(value, "ID_SAT_PROCESSAR");
                this.ReportPropertyChanged("ID_SAT_PROCESSAR");
            }
        }
        /// <summary>
        /// This field is the plain column value; the MID_SAT_PROCESSAR navigation property reads
        /// the parent through the RelationshipManager instead.
        /// </summary>
        private global::System.Int32 _ID_SAT_PROCESSAR;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String XML_RETORNO
        {
            get
            {
                return _XML_RETORNO;
            }
            set
            {
                this.ReportPropertyChanging("XML_RETORNO");
                // The true argument marks the value nullable, so null is stored without error.
                // This differs from NUMERO_SERIE_SAT in MID_SAT, where the false flag makes null
                // throw.
                _XML_RETORNO = StructuralObject.SetValidValue(value, true, "XML_RETORNO");
                this.ReportPropertyChanged("XML_RETORNO");
            }
        }
        private global::System.String _XML_RETORNO;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String XML_ENVIADO
        {
            get
            {
                return _XML_ENVIADO;
            }
            set
            {
                this.ReportPropertyChanging("XML_ENVIADO");
                // Like XML_RETORNO, null is allowed, and the string is stored as given with no
                // parsing or XML check in this class.
                _XML_ENVIADO = StructuralObject.SetValidValue(value, true, "XML_ENVIADO");
                this.ReportPropertyChanged("XML_ENVIADO");
            }
        }
        private global::System.String _XML_ENVIADO;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SAT_PROCESSAR_MOV", "MID_SAT_PROCESSAR")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public MID_SAT_PROCESSAR MID_SAT_PROCESSAR
        {
            get
            {
                // Reads Value at the MID_SAT_PROCESSAR end of XFK_MID_SAT_PROCESSAR_MOV, which is
                // null when no parent is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SAT_PROCESSAR>("BeltaroMID6601EDM.XFK_MID_SAT_PROCESSAR_MOV", "MID_SAT_PROCESSAR").Value;
            }
            // Assigning a parent relates this row to it, and assigning null clears the
            // relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SAT_PROCESSAR>("BeltaroMID6601EDM.XFK_MID_SAT_PROCESSAR_MOV", "MID_SAT_PROCESSAR").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_SAT_PROCESSAR> MID_SAT_PROCESSARReference
        {
            get
            {
                // Returns the EntityReference that the MID_SAT_PROCESSAR property reads and
                // writes, so callers can load the parent or inspect its key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SAT_PROCESSAR>("BeltaroMID6601EDM.XFK_MID_SAT_PROCESSAR_MOV", "MID_SAT_PROCESSAR");
            }
            set
            {
                // A null reference is ignored, and a non-null one goes to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SAT_PROCESSAR>("BeltaroMID6601EDM.XFK_MID_SAT_PROCESSAR_MOV", "MID_SAT_PROCESSAR", value);
                }
            }
        }

        #endregion
    }
}
