/*
 * Maps one row of the LJ_ETL_ESTATISTICA entity set in the PriviNia9531EDM model onto an Entity
 * Framework EntityObject. The entity key combines CODIGO_FILIAL, DATA_ESTATISTICA and ID_ETL_TIPO,
 * and the row also carries the QTDE_PROCESSADA and QTDE_ERRO counters and an optional
 * DATA_HORA_ULTIMO_PROCESSO. Every scalar setter runs the same sequence: the partial OnXChanging
 * hook, ReportPropertyChanging, validation through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then OnXChanged, so the object context's change tracker sees each write.
 * Two navigation properties reach the related LJ_LX_ETL_TIPO and LOJAS_VAREJO entities through the
 * RelationshipManager, using association and role names that must match the model metadata.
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
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_ETL_ESTATISTICA")]
    public partial class LJ_ETL_ESTATISTICA : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_ETL_ESTATISTICA object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="dATA_ESTATISTICA">Initial value of the DATA_ESTATISTICA property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="qTDE_PROCESSADA">Initial value of the QTDE_PROCESSADA property.</param>
        /// <param name="qTDE_ERRO">Initial value of the QTDE_ERRO property.</param>
        public static LJ_ETL_ESTATISTICA CreateLJ_ETL_ESTATISTICA(global::System.String cODIGO_FILIAL, global::System.DateTime dATA_ESTATISTICA, global::System.Int16 iD_ETL_TIPO, global::System.Int32 qTDE_PROCESSADA, global::System.Int32 qTDE_ERRO)
        {
            // Builds the object with every non-nullable property set and leaves
            // DATA_HORA_ULTIMO_PROCESSO null. Each assignment goes through its property setter
            // rather than the field, so a null cODIGO_FILIAL makes SetValidValue throw before any
            // object is returned.
            LJ_ETL_ESTATISTICA lJ_ETL_ESTATISTICA = new LJ_ETL_ESTATISTICA();
            lJ_ETL_ESTATISTICA.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_ESTATISTICA.DATA_ESTATISTICA = dATA_ESTATISTICA;
            lJ_ETL_ESTATISTICA.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_ESTATISTICA.QTDE_PROCESSADA = qTDE_PROCESSADA;
            lJ_ETL_ESTATISTICA.QTDE_ERRO = qTDE_ERRO;
            return lJ_ETL_ESTATISTICA;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// First of three key members. Together with DATA_ESTATISTICA and ID_ETL_TIPO it forms the
        /// entity key, so two objects sharing all three values collide when tracked by the same
        /// context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // The equality guard makes writing back the current key value a no-op with no
                // notifications, since the change tracker does not accept key changes on an entity
                // it already tracks. The string comparison is ordinal, so going from "a" to "A"
                // still counts as a change.
                if (_CODIGO_FILIAL != value)
                {
                    // The Changing hook runs while the field still holds the old value, and the
                    // Changed hook runs only after the new value is stored, so each hook can
                    // compare old and new state.
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Passing false makes SetValidValue reject null with an exception, so this key
                    // member cannot be set to null through the property.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        /// <summary>
        /// Backing store read by the getter. Writing it directly skips validation, both hooks and
        /// the change tracker.
        /// </summary>
        private global::System.String _CODIGO_FILIAL;
        /// <summary>
        /// Partial hooks. If no other part of this partial class implements them, the calls to them
        /// are removed and cost nothing.
        /// </summary>
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// Key member compared by DateTime equality, which covers the full tick value. Two dates on
        /// the same day with different times of day are therefore different keys.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_ESTATISTICA
        {
            get
            {
                return _DATA_ESTATISTICA;
            }
            set
            {
                if (_DATA_ESTATISTICA != value)
                {
                    OnDATA_ESTATISTICAChanging(value);
                    ReportPropertyChanging("DATA_ESTATISTICA");
                    // The DateTime overload of SetValidValue takes no nullability flag, because a
                    // DateTime cannot be null.
                    _DATA_ESTATISTICA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_ESTATISTICA");
                    OnDATA_ESTATISTICAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_ESTATISTICA;
        partial void OnDATA_ESTATISTICAChanging(global::System.DateTime value);
        partial void OnDATA_ESTATISTICAChanged();
    
        /// <summary>
        /// Key member stored as Int16. A caller holding an int must narrow it to the range -32768
        /// to 32767 before assigning.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                if (_ID_ETL_TIPO != value)
                {
                    OnID_ETL_TIPOChanging(value);
                    ReportPropertyChanging("ID_ETL_TIPO");
                    _ID_ETL_TIPO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_TIPO");
                    OnID_ETL_TIPOChanged();
                }
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(global::System.Int16 value);
        partial void OnID_ETL_TIPOChanged();
    
        /// <summary>
        /// Not part of the key, so the setter has no equality guard. Assigning 5 over an existing 5
        /// still calls both hooks and both Report methods.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 QTDE_PROCESSADA
        {
            get
            {
                return _QTDE_PROCESSADA;
            }
            set
            {
                OnQTDE_PROCESSADAChanging(value);
                ReportPropertyChanging("QTDE_PROCESSADA");
                _QTDE_PROCESSADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_PROCESSADA");
                OnQTDE_PROCESSADAChanged();
            }
        }
        private global::System.Int32 _QTDE_PROCESSADA;
        partial void OnQTDE_PROCESSADAChanging(global::System.Int32 value);
        partial void OnQTDE_PROCESSADAChanged();
    
        /// <summary>
        /// Neither this counter nor QTDE_PROCESSADA checks sign or range, so a negative count is
        /// stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 QTDE_ERRO
        {
            get
            {
                return _QTDE_ERRO;
            }
            set
            {
                OnQTDE_ERROChanging(value);
                ReportPropertyChanging("QTDE_ERRO");
                _QTDE_ERRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ERRO");
                OnQTDE_ERROChanged();
            }
        }
        private global::System.Int32 _QTDE_ERRO;
        partial void OnQTDE_ERROChanging(global::System.Int32 value);
        partial void OnQTDE_ERROChanged();
    
        /// <summary>
        /// The only nullable scalar here and the only one the factory leaves unset, so a new object
        /// holds null until a caller assigns it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_ULTIMO_PROCESSO
        {
            get
            {
                return _DATA_HORA_ULTIMO_PROCESSO;
            }
            set
            {
                OnDATA_HORA_ULTIMO_PROCESSOChanging(value);
                ReportPropertyChanging("DATA_HORA_ULTIMO_PROCESSO");
                // The Nullable<DateTime> overload lets null through, matching IsNullable=true on
                // the attribute.
                _DATA_HORA_ULTIMO_PROCESSO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_ULTIMO_PROCESSO");
                OnDATA_HORA_ULTIMO_PROCESSOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_ULTIMO_PROCESSO;
        partial void OnDATA_HORA_ULTIMO_PROCESSOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_ULTIMO_PROCESSOChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2777_LJ_ETL_ESTATISTICA", "LJ_LX_ETL_TIPO")]
        public LJ_LX_ETL_TIPO LJ_LX_ETL_TIPO
        {
            // Reads the related LJ_LX_ETL_TIPO through association XFK2777_LJ_ETL_ESTATISTICA and
            // role LJ_LX_ETL_TIPO. Value is null when the reference holds no related object.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9531EDM.XFK2777_LJ_ETL_ESTATISTICA", "LJ_LX_ETL_TIPO").Value;
            }
            // Setting Value repoints the same EntityReference that LJ_LX_ETL_TIPOReference
            // returns, so a change made through either property is visible through the other.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9531EDM.XFK2777_LJ_ETL_ESTATISTICA", "LJ_LX_ETL_TIPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPOReference
        {
            // Returns the EntityReference itself, for callers that need to call Load or work with
            // the relationship without going through Value.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9531EDM.XFK2777_LJ_ETL_ESTATISTICA", "LJ_LX_ETL_TIPO");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship. A non-null
                // reference is wired in through InitializeRelatedReference, as happens when this
                // DataMember is deserialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9531EDM.XFK2777_LJ_ETL_ESTATISTICA", "LJ_LX_ETL_TIPO", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2677_LJ_ETL_ESTATISTICA", "LOJAS_VAREJO")]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // Same pattern as LJ_LX_ETL_TIPO, for LOJAS_VAREJO through association
                // XFK2677_LJ_ETL_ESTATISTICA. The association and role strings must match the
                // model metadata for the lookup to succeed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK2677_LJ_ETL_ESTATISTICA", "LOJAS_VAREJO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK2677_LJ_ETL_ESTATISTICA", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                // Returns the EntityReference for LOJAS_VAREJO, the same object whose Value the
                // LOJAS_VAREJO property reads and writes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK2677_LJ_ETL_ESTATISTICA", "LOJAS_VAREJO");
            }
            set
            {
                // As with the other reference setter, null is ignored and only a supplied
                // reference is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK2677_LJ_ETL_ESTATISTICA", "LOJAS_VAREJO", value);
                }
            }
        }

        #endregion

    }
}
