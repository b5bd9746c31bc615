/*
 * Maps the MID_EXPORTA_XML_DATA entity, keyed by ID_PROCESSAR_DATA and holding an ID_GPECON
 * number, a DATA_PROCESSAR date, a 16-bit TIPO_PROCESSAMENTO and a DATA timestamp. As the
 * collection end of XFK_MID_EXPORTA_XML_CNPJ, it exposes the MID_EXPORTA_XML_CNPJ rows attached to
 * it. Scalar setters run the partial Changing hook, the tracker notifications around
 * SetValidValue, and the Changed hook, with the key setter doing so only for a new value. The
 * collection is fetched from the RelationshipManager on each read. Adding to it, or setting a
 * child's parent, therefore changes the same relationship state.
 */
namespace Beltaro.MID6601.EDM
{
    #region Contextos

    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion

    #region Entidades

    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "BeltaroMID6601EDM", Name = "MID_EXPORTA_XML_DATA")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public partial class MID_EXPORTA_XML_DATA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_EXPORTA_XML_DATA object.
        /// </summary>
        /// <param name="iD_PROCESSAR_DATA">Initial value of the ID_PROCESSAR_DATA property.</param>
        /// <param name="iD_GPECON">Initial value of the ID_GPECON property.</param>
        /// <param name="dATA_PROCESSAR">Initial value of the DATA_PROCESSAR property.</param>
        /// <param name="tIPO_PROCESSAMENTO">Initial value of the TIPO_PROCESSAMENTO property.</param>
        /// <param name="dATA">Initial value of the DATA property.</param>
        public static MID_EXPORTA_XML_DATA CreateMID_EXPORTA_XML_DATA(global::System.Int32 iD_PROCESSAR_DATA, global::System.Int32 iD_GPECON, global::System.DateTime dATA_PROCESSAR, global::System.Int16 tIPO_PROCESSAMENTO, global::System.DateTime dATA)
        {
            // Fills only the five non-nullable scalars. The child collection of a new instance
            // starts empty, and children are linked afterwards, either by adding them here or by
            // setting their parent.
            MID_EXPORTA_XML_DATA mID_EXPORTA_XML_DATA = new MID_EXPORTA_XML_DATA();
            mID_EXPORTA_XML_DATA.ID_PROCESSAR_DATA = iD_PROCESSAR_DATA;
            mID_EXPORTA_XML_DATA.ID_GPECON = iD_GPECON;
            mID_EXPORTA_XML_DATA.DATA_PROCESSAR = dATA_PROCESSAR;
            mID_EXPORTA_XML_DATA.TIPO_PROCESSAMENTO = tIPO_PROCESSAMENTO;
            mID_EXPORTA_XML_DATA.DATA = dATA;
            return mID_EXPORTA_XML_DATA;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)][DataMemberAttribute()]
        public global::System.Int32 ID_PROCESSAR_DATA
        {
            get
            {
                return _ID_PROCESSAR_DATA;
            }
            set
            {
                // Writing the same id is a no-op. This keeps a reassignment from reaching
                // ReportPropertyChanging, which throws for a key change on an attached entity that
                // is not newly added.
                if (_ID_PROCESSAR_DATA != value)
                {
                    // An implementation of this partial method can throw to reject the id before
                    // the tracker is told. Without an implementation, the call is removed.
                    OnID_PROCESSAR_DATAChanging(value);
                    ReportPropertyChanging("ID_PROCESSAR_DATA");
                    _ID_PROCESSAR_DATA = StructuralObject.SetValidValue(value, "ID_PROCESSAR_DATA");
                    ReportPropertyChanged("ID_PROCESSAR_DATA");
                    OnID_PROCESSAR_DATAChanged();
                }
            }
        }
        private global::System.Int32 _ID_PROCESSAR_DATA;
        partial void OnID_PROCESSAR_DATAChanging(global::System.Int32 value);
        partial void OnID_PROCESSAR_DATAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)][DataMemberAttribute()]
        public global::System.Int32 ID_GPECON
        {
            get
            {
                return _ID_GPECON;
            }
            set
            {
                // Non-key setters have no equality check, so assigning the current value still
                // runs both hooks and both notifications.
                OnID_GPECONChanging(value);
                ReportPropertyChanging("ID_GPECON");
                _ID_GPECON = StructuralObject.SetValidValue(value, "ID_GPECON");
                ReportPropertyChanged("ID_GPECON");
                OnID_GPECONChanged();
            }
        }
        private global::System.Int32 _ID_GPECON;
        partial void OnID_GPECONChanging(global::System.Int32 value);
        partial void OnID_GPECONChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)][DataMemberAttribute()]
        public global::System.DateTime DATA_PROCESSAR
        {
            get
            {
                return _DATA_PROCESSAR;
            }
            set
            {
                OnDATA_PROCESSARChanging(value);
                ReportPropertyChanging("DATA_PROCESSAR");
                _DATA_PROCESSAR = StructuralObject.SetValidValue(value, "DATA_PROCESSAR");
                ReportPropertyChanged("DATA_PROCESSAR");
                OnDATA_PROCESSARChanged();
            }
        }
        /// <summary>
        /// Holds default(DateTime), the minimum DateTime value, until the factory or the setter
        /// assigns it.
        /// </summary>
        private global::System.DateTime _DATA_PROCESSAR;
        partial void OnDATA_PROCESSARChanging(global::System.DateTime value);
        partial void OnDATA_PROCESSARChanged();
    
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
                OnTIPO_PROCESSAMENTOChanging(value);
                ReportPropertyChanging("TIPO_PROCESSAMENTO");
                // The Int16 type limits the value to -32768 through 32767, matching the
                // TIPO_PROCESSAMENTO property of MID_EXPORTA_XML_CNPJ.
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
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_EXPORTA_XML_CNPJ", "MID_EXPORTA_XML_CNPJ")]
        public EntityCollection<MID_EXPORTA_XML_CNPJ> MID_EXPORTA_XML_CNPJ
        {
            get
            {
                // Returns the live EntityCollection from the RelationshipManager. Its contents
                // reflect only the children already attached or loaded, and calling Load on it
                // fetches the rest from the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_EXPORTA_XML_CNPJ>("BeltaroMID6601EDM.XFK_MID_EXPORTA_XML_CNPJ", "MID_EXPORTA_XML_CNPJ");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is installed as this end of
                // the association through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_EXPORTA_XML_CNPJ>("BeltaroMID6601EDM.XFK_MID_EXPORTA_XML_CNPJ", "MID_EXPORTA_XML_CNPJ", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region Exceptions

    #endregion
}
