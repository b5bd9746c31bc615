/*
 * Maps one row of the MID_EFD_REINF entity for the Entity Framework ObjectContext API. The row
 * holds an integer key, an ID_CADASTRO number, PERIODO and TIPO_REGISTRO integers, an inclusion
 * timestamp and two XML strings, and it links to a MID_CADASTRO entity through the
 * XFK_MID_EFD_REINF association. Each scalar setter runs the same sequence: the partial
 * OnXChanging hook, ReportPropertyChanging, the store through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then the OnXChanged hook. The key setter runs this sequence only when the
 * value differs. The navigation members read and write through the RelationshipManager, so the
 * related MID_CADASTRO is kept in relationship state rather than in a field of this object.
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
    [EdmEntityTypeAttribute(NamespaceName = "BeltaroMID6601EDM", Name = "MID_EFD_REINF")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public partial class MID_EFD_REINF : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_EFD_REINF object.
        /// </summary>
        /// <param name="iD_EFD_REINF">Initial value of the ID_EFD_REINF property.</param>
        /// <param name="iD_CADASTRO">Initial value of the ID_CADASTRO property.</param>
        /// <param name="pERIODO">Initial value of the PERIODO property.</param>
        /// <param name="tIPO_REGISTRO">Initial value of the TIPO_REGISTRO property.</param>
        /// <param name="dATA_INCLUSAO">Initial value of the DATA_INCLUSAO property.</param>
        /// <param name="xML_RECEBIDO">Initial value of the XML_RECEBIDO property.</param>
        /// <param name="xML_RETORNO">Initial value of the XML_RETORNO property.</param>
        public static MID_EFD_REINF CreateMID_EFD_REINF(global::System.Int32 iD_EFD_REINF, global::System.Int32 iD_CADASTRO, global::System.Int32 pERIODO, global::System.Int32 tIPO_REGISTRO, global::System.DateTime dATA_INCLUSAO, global::System.String xML_RECEBIDO, global::System.String xML_RETORNO)
        {
            // Builds a detached instance and assigns every property the schema marks non-nullable,
            // so a new row can be added to a context with all required columns filled. The values
            // go through the public setters, so the change hooks and notifications fire here too.
            // Passing null for either XML string makes its setter throw before the object is
            // returned.
            MID_EFD_REINF mID_EFD_REINF = new MID_EFD_REINF();
            mID_EFD_REINF.ID_EFD_REINF = iD_EFD_REINF;
            mID_EFD_REINF.ID_CADASTRO = iD_CADASTRO;
            mID_EFD_REINF.PERIODO = pERIODO;
            mID_EFD_REINF.TIPO_REGISTRO = tIPO_REGISTRO;
            mID_EFD_REINF.DATA_INCLUSAO = dATA_INCLUSAO;
            mID_EFD_REINF.XML_RECEBIDO = xML_RECEBIDO;
            mID_EFD_REINF.XML_RETORNO = xML_RETORNO;
            return mID_EFD_REINF;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)][DataMemberAttribute()]
        public global::System.Int32 ID_EFD_REINF
        {
            get
            {
                return _ID_EFD_REINF;
            }
            set
            {
                // Only a real change reaches the tracker. ReportPropertyChanging on a key property
                // of an entity already attached and not newly added throws, so this guard keeps a
                // reassignment of the same id harmless.
                if (_ID_EFD_REINF != value)
                {
                    // The partial hook runs before anything is reported or stored. An
                    // implementation in another part of the class can throw here to reject the
                    // value and leave the field untouched. With no implementation, the call is
                    // removed entirely.
                    OnID_EFD_REINFChanging(value);
                    // Changing must come before the assignment and Changed after it. This order
                    // lets the change tracker capture the original value first, then mark the
                    // property modified and raise PropertyChanged.
                    ReportPropertyChanging("ID_EFD_REINF");
                    // For an Int32 there is nothing to reject, so the value is stored as given.
                    _ID_EFD_REINF = StructuralObject.SetValidValue(value, "ID_EFD_REINF");
                    ReportPropertyChanged("ID_EFD_REINF");
                    OnID_EFD_REINFChanged();
                }
            }
        }
        /// <summary>
        /// Holds 0 until the factory or a setter assigns the key.
        /// </summary>
        private global::System.Int32 _ID_EFD_REINF;
        partial void OnID_EFD_REINFChanging(global::System.Int32 value);
        partial void OnID_EFD_REINFChanged();
    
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
                // Unlike the key, this setter and every other non-key setter has no equality
                // check. Assigning the current value still runs both hooks and raises both
                // notifications.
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
        public global::System.Int32 PERIODO
        {
            get
            {
                return _PERIODO;
            }
            set
            {
                OnPERIODOChanging(value);
                ReportPropertyChanging("PERIODO");
                _PERIODO = StructuralObject.SetValidValue(value, "PERIODO");
                ReportPropertyChanged("PERIODO");
                OnPERIODOChanged();
            }
        }
        private global::System.Int32 _PERIODO;
        partial void OnPERIODOChanging(global::System.Int32 value);
        partial void OnPERIODOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)][DataMemberAttribute()]
        public global::System.Int32 TIPO_REGISTRO
        {
            get
            {
                return _TIPO_REGISTRO;
            }
            set
            {
                OnTIPO_REGISTROChanging(value);
                ReportPropertyChanging("TIPO_REGISTRO");
                _TIPO_REGISTRO = StructuralObject.SetValidValue(value, "TIPO_REGISTRO");
                ReportPropertyChanged("TIPO_REGISTRO");
                OnTIPO_REGISTROChanged();
            }
        }
        private global::System.Int32 _TIPO_REGISTRO;
        partial void OnTIPO_REGISTROChanging(global::System.Int32 value);
        partial void OnTIPO_REGISTROChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)][DataMemberAttribute()]
        public global::System.DateTime DATA_INCLUSAO
        {
            get
            {
                return _DATA_INCLUSAO;
            }
            set
            {
                OnDATA_INCLUSAOChanging(value);
                ReportPropertyChanging("DATA_INCLUSAO");
                _DATA_INCLUSAO = StructuralObject.SetValidValue(value, "DATA_INCLUSAO");
                ReportPropertyChanged("DATA_INCLUSAO");
                OnDATA_INCLUSAOChanged();
            }
        }
        /// <summary>
        /// Holds default(DateTime), the minimum DateTime value, until the factory or the setter
        /// assigns it.
        /// </summary>
        private global::System.DateTime _DATA_INCLUSAO;
        partial void OnDATA_INCLUSAOChanging(global::System.DateTime value);
        partial void OnDATA_INCLUSAOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)][DataMemberAttribute()]
        public global::System.String XML_RECEBIDO
        {
            get
            {
                return _XML_RECEBIDO;
            }
            set
            {
                OnXML_RECEBIDOChanging(value);
                ReportPropertyChanging("XML_RECEBIDO");
                // The false argument marks the string as non-nullable, so SetValidValue throws a
                // ConstraintException for null. By then the Changing hook and
                // ReportPropertyChanging have already run, while the field keeps its previous
                // value.
                _XML_RECEBIDO = StructuralObject.SetValidValue(value, false, "XML_RECEBIDO");
                ReportPropertyChanged("XML_RECEBIDO");
                OnXML_RECEBIDOChanged();
            }
        }
        private global::System.String _XML_RECEBIDO;
        partial void OnXML_RECEBIDOChanging(global::System.String value);
        partial void OnXML_RECEBIDOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)][DataMemberAttribute()]
        public global::System.String XML_RETORNO
        {
            get
            {
                return _XML_RETORNO;
            }
            set
            {
                OnXML_RETORNOChanging(value);
                ReportPropertyChanging("XML_RETORNO");
                // The same non-null rule as XML_RECEBIDO applies: an empty string is accepted and
                // only null is rejected.
                _XML_RETORNO = StructuralObject.SetValidValue(value, false, "XML_RETORNO");
                ReportPropertyChanged("XML_RETORNO");
                OnXML_RETORNOChanged();
            }
        }
        private global::System.String _XML_RETORNO;
        partial void OnXML_RETORNOChanging(global::System.String value);
        partial void OnXML_RETORNOChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_EFD_REINF", "MID_CADASTRO")]
        public MID_CADASTRO MID_CADASTRO
        {
            get
            {
                // Reads the related MID_CADASTRO from the EntityReference kept by the
                // RelationshipManager. Value is null when no relationship exists or the related
                // row has not been loaded, because nothing here loads it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_EFD_REINF", "MID_CADASTRO").Value;
            }
            // Assigning a MID_CADASTRO, or null, rewrites the relationship through the same
            // reference object that MID_CADASTROReference returns. The two members therefore
            // always see one state.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_EFD_REINF", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> MID_CADASTROReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can use Load or IsLoaded on the
                // MID_CADASTRO end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_EFD_REINF", "MID_CADASTRO");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship. Only a
                // non-null reference is passed to InitializeRelatedReference for this association
                // and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_EFD_REINF", "MID_CADASTRO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region Exceptions

    #endregion
}
