/*
 * Maps a row of LJ_ETL_PROCESSO onto an Entity Framework EntityObject keyed by ID_ETL_PROCESSO.
 * The row holds ID_ETL_ARQUIVO, COD_RETORNO, DATA_HORA_PROCESSO and an optional CRITICA_PROCESSO.
 * Scalar setters run the partial Changing hook, tracker notifications around the validated write,
 * then the Changed hook. A navigation property pair reaches the related LJ_ETL_ARQUIVO through
 * association XFK2590_LJ_ETL_PROCESSO: the plain property reads or sets the related object, and
 * the Reference property exposes the EntityReference behind it.
 */
namespace Beltaro.POS9531.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_ETL_PROCESSO")]
    public partial class LJ_ETL_PROCESSO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_ETL_PROCESSO object.
        /// </summary>
        /// <param name="iD_ETL_PROCESSO">Initial value of the ID_ETL_PROCESSO property.</param>
        /// <param name="iD_ETL_ARQUIVO">Initial value of the ID_ETL_ARQUIVO property.</param>
        /// <param name="cOD_RETORNO">Initial value of the COD_RETORNO property.</param>
        /// <param name="dATA_HORA_PROCESSO">Initial value of the DATA_HORA_PROCESSO property.</param>
        public static LJ_ETL_PROCESSO CreateLJ_ETL_PROCESSO(global::System.Int32 iD_ETL_PROCESSO, global::System.Int32 iD_ETL_ARQUIVO, global::System.Int32 cOD_RETORNO, global::System.DateTime dATA_HORA_PROCESSO)
        {
            // Sets the four non-nullable properties and leaves CRITICA_PROCESSO null. None of
            // these parameters is a reference type, so no factory argument can trigger a null
            // check.
            LJ_ETL_PROCESSO lJ_ETL_PROCESSO = new LJ_ETL_PROCESSO();
            lJ_ETL_PROCESSO.ID_ETL_PROCESSO = iD_ETL_PROCESSO;
            lJ_ETL_PROCESSO.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
            lJ_ETL_PROCESSO.COD_RETORNO = cOD_RETORNO;
            lJ_ETL_PROCESSO.DATA_HORA_PROCESSO = dATA_HORA_PROCESSO;
            return lJ_ETL_PROCESSO;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Single Int32 key. The guarded setter stays silent for an unchanged value, which matters
        /// because the tracker does not accept key changes on a tracked entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ETL_PROCESSO
        {
            get
            {
                return _ID_ETL_PROCESSO;
            }
            set
            {
                // If the value is equal, nothing is reported and neither hook runs.
                if (_ID_ETL_PROCESSO != value)
                {
                    OnID_ETL_PROCESSOChanging(value);
                    ReportPropertyChanging("ID_ETL_PROCESSO");
                    _ID_ETL_PROCESSO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_PROCESSO");
                    OnID_ETL_PROCESSOChanged();
                }
            }
        }
        private global::System.Int32 _ID_ETL_PROCESSO;
        partial void OnID_ETL_PROCESSOChanging(global::System.Int32 value);
        partial void OnID_ETL_PROCESSOChanged();
    
        /// <summary>
        /// Optional here, while LJ_ETL_LOG_STATUS requires a CRITICA_PROCESSO, so a null value is
        /// valid for this entity only.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CRITICA_PROCESSO
        {
            get
            {
                return _CRITICA_PROCESSO;
            }
            set
            {
                OnCRITICA_PROCESSOChanging(value);
                ReportPropertyChanging("CRITICA_PROCESSO");
                // True lets null through SetValidValue.
                _CRITICA_PROCESSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CRITICA_PROCESSO");
                OnCRITICA_PROCESSOChanged();
            }
        }
        private global::System.String _CRITICA_PROCESSO;
        partial void OnCRITICA_PROCESSOChanging(global::System.String value);
        partial void OnCRITICA_PROCESSOChanged();
    
        /// <summary>
        /// Scalar value stored beside the LJ_ETL_ARQUIVO navigation property. The setter only
        /// writes the number and does not touch the reference.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ETL_ARQUIVO
        {
            get
            {
                return _ID_ETL_ARQUIVO;
            }
            set
            {
                OnID_ETL_ARQUIVOChanging(value);
                ReportPropertyChanging("ID_ETL_ARQUIVO");
                _ID_ETL_ARQUIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_ARQUIVO");
                OnID_ETL_ARQUIVOChanged();
            }
        }
        private global::System.Int32 _ID_ETL_ARQUIVO;
        partial void OnID_ETL_ARQUIVOChanging(global::System.Int32 value);
        partial void OnID_ETL_ARQUIVOChanged();
    
        /// <summary>
        /// Non-nullable Int32 with no range check, so any value is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 COD_RETORNO
        {
            get
            {
                return _COD_RETORNO;
            }
            set
            {
                OnCOD_RETORNOChanging(value);
                ReportPropertyChanging("COD_RETORNO");
                _COD_RETORNO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_RETORNO");
                OnCOD_RETORNOChanged();
            }
        }
        private global::System.Int32 _COD_RETORNO;
        partial void OnCOD_RETORNOChanging(global::System.Int32 value);
        partial void OnCOD_RETORNOChanged();
    
        /// <summary>
        /// Required DateTime. An object created without the factory holds DateTime.MinValue here
        /// until it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_PROCESSO
        {
            get
            {
                return _DATA_HORA_PROCESSO;
            }
            set
            {
                OnDATA_HORA_PROCESSOChanging(value);
                ReportPropertyChanging("DATA_HORA_PROCESSO");
                // The DateTime overload of SetValidValue takes no nullability flag.
                _DATA_HORA_PROCESSO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_PROCESSO");
                OnDATA_HORA_PROCESSOChanged();
            }
        }
        private global::System.DateTime _DATA_HORA_PROCESSO;
        partial void OnDATA_HORA_PROCESSOChanging(global::System.DateTime value);
        partial void OnDATA_HORA_PROCESSOChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_ARQUIVO")]
        public LJ_ETL_ARQUIVO LJ_ETL_ARQUIVO
        {
            get
            {
                // Reads the related LJ_ETL_ARQUIVO through association XFK2590_LJ_ETL_PROCESSO and
                // role LJ_ETL_ARQUIVO. The result is null when the reference holds no object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_ARQUIVO>("PriviNia9531EDM.XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_ARQUIVO").Value;
            }
            // Assigning Value changes the relationship held by the RelationshipManager, the same
            // reference that LJ_ETL_ARQUIVOReference returns.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_ARQUIVO>("PriviNia9531EDM.XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_ARQUIVO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_ETL_ARQUIVO> LJ_ETL_ARQUIVOReference
        {
            get
            {
                // Returns the EntityReference itself, giving access to Load and to the
                // relationship without reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_ARQUIVO>("PriviNia9531EDM.XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_ARQUIVO");
            }
            set
            {
                // A null assignment is ignored. Only a supplied reference is initialized, as
                // happens when this DataMember is deserialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_ETL_ARQUIVO>("PriviNia9531EDM.XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_ARQUIVO", value);
                }
            }
        }

        #endregion

    }
}
