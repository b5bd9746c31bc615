/*
 * Holds one MID_SAT row as an EntityObject keyed by ID_SAT, with int columns ID_CADASTRO_EMISSOR
 * and ID_GPECON, a required NUMERO_SERIE_SAT string, a required DATA_RECEBIMENTO_CLIENT and an
 * optional DATA_CONSULTA_SEFAZ. It exposes the collection end of XFK_MID_SAT_PROCESSAR as
 * MID_SAT_PROCESSAR, whose entities read the same association back through their MID_SAT property.
 * It also has single references to one TBC_GRUPO_ECONOMICO and one MID_CADASTRO. Scalars live in
 * private fields written through change-reporting setters, while all relationship state is kept by
 * the RelationshipManager under the association and role strings.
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
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_SAT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_SAT : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_SAT object.
        /// </summary>
        /// <param name="iD_SAT">Initial value of the ID_SAT property.</param>
        /// <param name="iD_CADASTRO_EMISSOR">Initial value of the ID_CADASTRO_EMISSOR property.</param>
        /// <param name="nUMERO_SERIE_SAT">Initial value of the NUMERO_SERIE_SAT property.</param>
        /// <param name="dATA_RECEBIMENTO_CLIENT">Initial value of the DATA_RECEBIMENTO_CLIENT property.</param>
        /// <param name="iD_GPECON">Initial value of the ID_GPECON property.</param>
        public static MID_SAT CreateMID_SAT(global::System.Int32 iD_SAT, global::System.Int32 iD_CADASTRO_EMISSOR, global::System.String nUMERO_SERIE_SAT, global::System.DateTime dATA_RECEBIMENTO_CLIENT, global::System.Int32 iD_GPECON)
        {
            // The five arguments cover exactly the non-nullable scalars, while DATA_CONSULTA_SEFAZ
            // stays null and no relationships are set. A null nUMERO_SERIE_SAT makes construction
            // throw, because that setter refuses null.
            MID_SAT mID_SAT = new MID_SAT();
            mID_SAT.ID_SAT = iD_SAT;
            mID_SAT.ID_CADASTRO_EMISSOR = iD_CADASTRO_EMISSOR;
            mID_SAT.NUMERO_SERIE_SAT = nUMERO_SERIE_SAT;
            mID_SAT.DATA_RECEBIMENTO_CLIENT = dATA_RECEBIMENTO_CLIENT;
            mID_SAT.ID_GPECON = iD_GPECON;
            return mID_SAT;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_SAT
        {
            get
            {
                return _ID_SAT;
            }
            set
            {
                // Only a changed ID_SAT is reported; for example, setting 42 on an entity that
                // already holds 42 does nothing.
                if (_ID_SAT != value)
                {
                    this.ReportPropertyChanging("ID_SAT");
                    _ID_SAT = StructuralObject.SetValidValue(value, "ID_SAT");
                    this.ReportPropertyChanged("ID_SAT");
                }
            }
        }
        /// <summary>
        /// The key is 0 on an instance made with new until it is assigned.
        /// </summary>
        private global::System.Int32 _ID_SAT;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_EMISSOR
        {
            get
            {
                return _ID_CADASTRO_EMISSOR;
            }
            set
            {
                // This setter reports and stores a plain int and touches no navigation property.
                this.ReportPropertyChanging("ID_CADASTRO_EMISSOR");
                _ID_CADASTRO_EMISSOR = StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR");
                this.ReportPropertyChanged("ID_CADASTRO_EMISSOR");
            }
        }
        private global::System.Int32 _ID_CADASTRO_EMISSOR;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_SERIE_SAT
        {
            get
            {
                return _NUMERO_SERIE_SAT;
            }
            set
            {
                this.ReportPropertyChanging("NUMERO_SERIE_SAT");
                // The false argument marks the value non-nullable, so SetValidValue throws a
                // ConstraintException when value is null.
                _NUMERO_SERIE_SAT = StructuralObject.SetValidValue(value, false, "NUMERO_SERIE_SAT");
                this.ReportPropertyChanged("NUMERO_SERIE_SAT");
            }
        }
        /// <summary>
        /// The field starts null on an instance made with new, because only the setter refuses
        /// null; set it, directly or through the factory, before the entity is saved.
        /// </summary>
        private global::System.String _NUMERO_SERIE_SAT;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_CONSULTA_SEFAZ
        {
            get
            {
                return _DATA_CONSULTA_SEFAZ;
            }
            set
            {
                this.ReportPropertyChanging("DATA_CONSULTA_SEFAZ");
                // Null is accepted here and is the value the factory leaves in place.
                _DATA_CONSULTA_SEFAZ = StructuralObject.SetValidValue(value, "DATA_CONSULTA_SEFAZ");
                this.ReportPropertyChanged("DATA_CONSULTA_SEFAZ");
            }
        }
        private Nullable<global::System.DateTime> _DATA_CONSULTA_SEFAZ;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_RECEBIMENTO_CLIENT
        {
            get
            {
                return _DATA_RECEBIMENTO_CLIENT;
            }
            set
            {
                this.ReportPropertyChanging("DATA_RECEBIMENTO_CLIENT");
                // Because the type is a non-nullable DateTime, an instance made with new holds
                // DateTime.MinValue here until the setter runs, which the factory always does.
                _DATA_RECEBIMENTO_CLIENT = StructuralObject.SetValidValue(value, "DATA_RECEBIMENTO_CLIENT");
                this.ReportPropertyChanged("DATA_RECEBIMENTO_CLIENT");
            }
        }
        private global::System.DateTime _DATA_RECEBIMENTO_CLIENT;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_GPECON
        {
            get
            {
                return _ID_GPECON;
            }
            set
            {
                this.ReportPropertyChanging("ID_GPECON");
                // This value is stored independently of the TBC_GRUPO_ECONOMICO reference, and
                // this class does not check that the two agree.
                _ID_GPECON = StructuralObject.SetValidValue(value, "ID_GPECON");
                this.ReportPropertyChanged("ID_GPECON");
            }
        }
        private global::System.Int32 _ID_GPECON;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SAT_PROCESSAR", "MID_SAT_PROCESSAR")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<MID_SAT_PROCESSAR> MID_SAT_PROCESSAR
        {
            get
            {
                // Returns the live EntityCollection of related MID_SAT_PROCESSAR entities, fetched
                // from the RelationshipManager on each call rather than cached. Adding to or
                // removing from it changes the relationship itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_SAT_PROCESSAR>("BeltaroMID6601EDM.XFK_MID_SAT_PROCESSAR", "MID_SAT_PROCESSAR");
            }
            set
            {
                // A null assignment is ignored. A non-null collection goes to
                // InitializeRelatedCollection, which is the path for a collection that arrives
                // with the entity, as in deserialization, and not a way to replace existing
                // children.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_SAT_PROCESSAR>("BeltaroMID6601EDM.XFK_MID_SAT_PROCESSAR", "MID_SAT_PROCESSAR", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SAT_ID_GPECON", "TBC_GRUPO_ECONOMICO")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                // Reads Value at the TBC_GRUPO_ECONOMICO end of XFK_MID_SAT_ID_GPECON, which is
                // null when nothing is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_SAT_ID_GPECON", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_SAT_ID_GPECON", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                // Returns the underlying EntityReference, whose Value is what the
                // TBC_GRUPO_ECONOMICO property reads and writes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_SAT_ID_GPECON", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                // Null is skipped, as with the other reference setters in this class.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_SAT_ID_GPECON", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SAT_ID_CAD_EMISSOR", "MID_CADASTRO")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public MID_CADASTRO MID_CADASTRO
        {
            get
            {
                // The association XFK_MID_SAT_ID_CAD_EMISSOR differs in name from the property, so
                // renaming the property leaves this string unchanged, but the string has to stay
                // in step with the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_SAT_ID_CAD_EMISSOR", "MID_CADASTRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_SAT_ID_CAD_EMISSOR", "MID_CADASTRO").Value = value;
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
                // This is the same reference the MID_CADASTRO getter and setter go through,
                // fetched again on each call.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_SAT_ID_CAD_EMISSOR", "MID_CADASTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_SAT_ID_CAD_EMISSOR", "MID_CADASTRO", value);
                }
            }
        }
    
        #endregion
    }
}
