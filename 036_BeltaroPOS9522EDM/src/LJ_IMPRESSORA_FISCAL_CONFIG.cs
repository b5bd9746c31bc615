/*
 * Entity Framework entity object that holds one row of fiscal printer configuration. The row is
 * identified by the composite key of ID_CONFIGURACAO, ID_IMPRESSORA and CODIGO_FILIAL, and is
 * linked to one LOJA_IMPRESSORAS_FISCAIS entity. The static factory fills every non-nullable
 * column, and every property setter then runs the same steps: an optional partial Changing hook,
 * the framework's changing notification, validation by StructuralObject.SetValidValue, the changed
 * notification and a partial Changed hook. Because the class derives from EntityObject, those
 * notifications let an attached ObjectContext see edits and persist them, so a new scalar property
 * needs the same sequence. The navigation property and its reference property both resolve through
 * the relationship manager and must use identical relationship and role names.
 */
using System;

namespace Beltaro.POS9522.EDM
{
    #region Contexts
    #endregion Contexts
    #region Entities
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LJ_IMPRESSORA_FISCAL_CONFIG")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LJ_IMPRESSORA_FISCAL_CONFIG : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_IMPRESSORA_FISCAL_CONFIG object.
        /// </summary>
        /// <param name="vERSAO_BIBLIOTECA">Initial value of the VERSAO_BIBLIOTECA property.</param>
        /// <param name="vERSAO_SB">Initial value of the VERSAO_SB property.</param>
        /// <param name="cRO_USUARIO">Initial value of the CRO_USUARIO property.</param>
        /// <param name="nUMERO_USUARIO">Initial value of the NUMERO_USUARIO property.</param>
        /// <param name="iD_CONFIGURACAO">Initial value of the ID_CONFIGURACAO property.</param>
        /// <param name="iD_IMPRESSORA">Initial value of the ID_IMPRESSORA property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="dATA_FISCAL">Initial value of the DATA_FISCAL property.</param>
        public static LJ_IMPRESSORA_FISCAL_CONFIG CreateLJ_IMPRESSORA_FISCAL_CONFIG(global::System.String vERSAO_BIBLIOTECA, global::System.String vERSAO_SB, global::System.Int16 cRO_USUARIO, global::System.Int16 nUMERO_USUARIO, global::System.Int16 iD_CONFIGURACAO, global::System.Int16 iD_IMPRESSORA, global::System.String cODIGO_FILIAL, global::System.DateTime dATA_FISCAL)
        {
            // Builds the object by assigning each of the eight non-nullable members through its
            // public setter, so validation and change reporting run just as they do for a later
            // edit. The nullable members DATA_HORA_SB, DATA_HORA_USUARIO, GT_USUARIO and
            // DATA_PARA_TRANSFERENCIA are left null.
            LJ_IMPRESSORA_FISCAL_CONFIG lJ_IMPRESSORA_FISCAL_CONFIG = new LJ_IMPRESSORA_FISCAL_CONFIG();
            // VERSAO_BIBLIOTECA and VERSAO_SB go through SetValidValue with nulls disallowed, so
            // passing null for either throws here and no object is returned.
            lJ_IMPRESSORA_FISCAL_CONFIG.VERSAO_BIBLIOTECA = vERSAO_BIBLIOTECA;
            lJ_IMPRESSORA_FISCAL_CONFIG.VERSAO_SB = vERSAO_SB;
            lJ_IMPRESSORA_FISCAL_CONFIG.CRO_USUARIO = cRO_USUARIO;
            lJ_IMPRESSORA_FISCAL_CONFIG.NUMERO_USUARIO = nUMERO_USUARIO;
            // The two Int16 key members start at 0 on a new object, so passing 0 trips their
            // equality guard: no notifications are raised and the field simply stays 0.
            lJ_IMPRESSORA_FISCAL_CONFIG.ID_CONFIGURACAO = iD_CONFIGURACAO;
            lJ_IMPRESSORA_FISCAL_CONFIG.ID_IMPRESSORA = iD_IMPRESSORA;
            // CODIGO_FILIAL completes the composite key. Its field starts null, so a null argument
            // is skipped by the setter's equality guard before SetValidValue can reject it, and
            // the key stays null without an exception.
            lJ_IMPRESSORA_FISCAL_CONFIG.CODIGO_FILIAL = cODIGO_FILIAL;
            // DATA_FISCAL is a non-nullable DateTime; without this assignment it would keep
            // default(DateTime).
            lJ_IMPRESSORA_FISCAL_CONFIG.DATA_FISCAL = dATA_FISCAL;
            return lJ_IMPRESSORA_FISCAL_CONFIG;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VERSAO_BIBLIOTECA
        {
            get
            {
                return _VERSAO_BIBLIOTECA;
            }
            set
            {
                // The partial Changing hook runs before anything is recorded, so an implementation
                // in another part of this partial class can inspect the incoming value or reject
                // it by throwing. With no implementation, the call has no effect.
                OnVERSAO_BIBLIOTECAChanging(value);
                // ReportPropertyChanging must come before the field write so the change tracker of
                // an attached context can capture the original value. It stays paired with the
                // ReportPropertyChanged call below, which uses the same property name.
                ReportPropertyChanging("VERSAO_BIBLIOTECA");
                // Passing false marks the column as non-nullable, so a null string throws here
                // after the changing notification has already gone out but before the field is
                // overwritten, leaving the previous value in place.
                _VERSAO_BIBLIOTECA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                // Raised only once the field holds the new value, so PropertyChanged listeners and
                // the tracker read the updated value.
                ReportPropertyChanged("VERSAO_BIBLIOTECA");
                OnVERSAO_BIBLIOTECAChanged();
            }
        }
        /// <summary>
        /// Backing field. It stays null until the factory or the setter assigns it, which is how a
        /// default-constructed object differs from one built by the factory.
        /// </summary>
        private global::System.String _VERSAO_BIBLIOTECA;
        partial void OnVERSAO_BIBLIOTECAChanging(global::System.String value);
        partial void OnVERSAO_BIBLIOTECAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_SB
        {
            get
            {
                return _DATA_HORA_SB;
            }
            set
            {
                OnDATA_HORA_SBChanging(value);
                ReportPropertyChanging("DATA_HORA_SB");
                // For a nullable DateTime, SetValidValue accepts null, so clearing this timestamp
                // is allowed and just stores null.
                _DATA_HORA_SB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_SB");
                OnDATA_HORA_SBChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_SB;
        partial void OnDATA_HORA_SBChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_SBChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VERSAO_SB
        {
            get
            {
                return _VERSAO_SB;
            }
            set
            {
                OnVERSAO_SBChanging(value);
                ReportPropertyChanging("VERSAO_SB");
                // Same non-nullable string rule as VERSAO_BIBLIOTECA: null throws here.
                _VERSAO_SB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VERSAO_SB");
                OnVERSAO_SBChanged();
            }
        }
        private global::System.String _VERSAO_SB;
        partial void OnVERSAO_SBChanging(global::System.String value);
        partial void OnVERSAO_SBChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 CRO_USUARIO
        {
            get
            {
                return _CRO_USUARIO;
            }
            set
            {
                OnCRO_USUARIOChanging(value);
                ReportPropertyChanging("CRO_USUARIO");
                // For value types, SetValidValue does no null or range check; any Int16 from
                // -32768 to 32767 is stored as given.
                _CRO_USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CRO_USUARIO");
                OnCRO_USUARIOChanged();
            }
        }
        private global::System.Int16 _CRO_USUARIO;
        partial void OnCRO_USUARIOChanging(global::System.Int16 value);
        partial void OnCRO_USUARIOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_USUARIO
        {
            get
            {
                return _DATA_HORA_USUARIO;
            }
            set
            {
                OnDATA_HORA_USUARIOChanging(value);
                ReportPropertyChanging("DATA_HORA_USUARIO");
                // Stored independently of DATA_HORA_SB; nothing here relates the two timestamps.
                _DATA_HORA_USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_USUARIO");
                OnDATA_HORA_USUARIOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_USUARIO;
        partial void OnDATA_HORA_USUARIOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_USUARIOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 NUMERO_USUARIO
        {
            get
            {
                return _NUMERO_USUARIO;
            }
            set
            {
                OnNUMERO_USUARIOChanging(value);
                ReportPropertyChanging("NUMERO_USUARIO");
                // NUMERO_USUARIO and CRO_USUARIO are separate columns, and setting one never
                // changes the other.
                _NUMERO_USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NUMERO_USUARIO");
                OnNUMERO_USUARIOChanged();
            }
        }
        private global::System.Int16 _NUMERO_USUARIO;
        partial void OnNUMERO_USUARIOChanging(global::System.Int16 value);
        partial void OnNUMERO_USUARIOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_CONFIGURACAO
        {
            get
            {
                return _ID_CONFIGURACAO;
            }
            set
            {
                // Key setters compare before doing anything. Assigning the value already held,
                // such as 5 over 5, raises no notifications. The ordinary setters above, by
                // contrast, report a change on every assignment.
                if (_ID_CONFIGURACAO != value)
                {
                    OnID_CONFIGURACAOChanging(value);
                    // Once the entity is tracked by a context, the framework rejects changes to a
                    // key member, so key values should be settled before the object is attached.
                    ReportPropertyChanging("ID_CONFIGURACAO");
                    _ID_CONFIGURACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_CONFIGURACAO");
                    OnID_CONFIGURACAOChanged();
                }
            }
        }
        private global::System.Int16 _ID_CONFIGURACAO;
        partial void OnID_CONFIGURACAOChanging(global::System.Int16 value);
        partial void OnID_CONFIGURACAOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_IMPRESSORA
        {
            get
            {
                return _ID_IMPRESSORA;
            }
            set
            {
                // Second key member, with the same guard as ID_CONFIGURACAO. Together with
                // CODIGO_FILIAL, the three values identify the row.
                if (_ID_IMPRESSORA != value)
                {
                    OnID_IMPRESSORAChanging(value);
                    ReportPropertyChanging("ID_IMPRESSORA");
                    _ID_IMPRESSORA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_IMPRESSORA");
                    OnID_IMPRESSORAChanged();
                }
            }
        }
        private global::System.Int16 _ID_IMPRESSORA;
        partial void OnID_IMPRESSORAChanging(global::System.Int16 value);
        partial void OnID_IMPRESSORAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string raises no
                // notifications. A null assigned while the field is already null is also skipped
                // here.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Because this is a non-nullable key string, a null that differs from the
                    // current non-null value throws at this step.
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> GT_USUARIO
        {
            get
            {
                return _GT_USUARIO;
            }
            set
            {
                OnGT_USUARIOChanging(value);
                ReportPropertyChanging("GT_USUARIO");
                // A nullable decimal passes through unchanged, including null; there is no check
                // on scale or sign.
                _GT_USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GT_USUARIO");
                OnGT_USUARIOChanged();
            }
        }
        private Nullable<global::System.Decimal> _GT_USUARIO;
        partial void OnGT_USUARIOChanging(Nullable<global::System.Decimal> value);
        partial void OnGT_USUARIOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_FISCAL
        {
            get
            {
                return _DATA_FISCAL;
            }
            set
            {
                OnDATA_FISCALChanging(value);
                ReportPropertyChanging("DATA_FISCAL");
                // Non-nullable DateTime. SetValidValue returns it as given, so default(DateTime)
                // is accepted as well.
                _DATA_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_FISCAL");
                OnDATA_FISCALChanged();
            }
        }
        private global::System.DateTime _DATA_FISCAL;
        partial void OnDATA_FISCALChanging(global::System.DateTime value);
        partial void OnDATA_FISCALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Nullable and independent of DATA_FISCAL; null clears it.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK14867_LJ_IMPRESSORA_FISCAL_CONFIG", "LOJA_IMPRESSORAS_FISCAIS")]
        [global::System.Xml.Serialization.SoapIgnore()]
        public LOJA_IMPRESSORAS_FISCAIS LOJA_IMPRESSORAS_FISCAIS
        {
            get
            {
                // Looks up the reference for the XFK14867_LJ_IMPRESSORA_FISCAL_CONFIG relationship
                // by its container-qualified name and the LOJA_IMPRESSORAS_FISCAIS role. Value is
                // null when no related entity is attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_IMPRESSORAS_FISCAIS>("PriviNia9522EDM.XFK14867_LJ_IMPRESSORA_FISCAL_CONFIG", "LOJA_IMPRESSORAS_FISCAIS").Value;
            }
            // Setting Value on the same reference links the given entity, or unlinks it when the
            // value is null. The relationship name and role must match the getter's strings
            // exactly.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_IMPRESSORAS_FISCAIS>("PriviNia9522EDM.XFK14867_LJ_IMPRESSORA_FISCAL_CONFIG", "LOJA_IMPRESSORAS_FISCAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_IMPRESSORAS_FISCAIS> LOJA_IMPRESSORAS_FISCAISReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can use members such as Load or
                // EntityKey without going through Value. Browsable(false) keeps it out of designer
                // property grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_IMPRESSORAS_FISCAIS>("PriviNia9522EDM.XFK14867_LJ_IMPRESSORA_FISCAL_CONFIG", "LOJA_IMPRESSORAS_FISCAIS");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference unchanged. A
                // non-null value goes through InitializeRelatedReference, which is how a reference
                // carried by the DataMember attribute gets attached to this object.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_IMPRESSORAS_FISCAIS>("PriviNia9522EDM.XFK14867_LJ_IMPRESSORA_FISCAL_CONFIG", "LOJA_IMPRESSORAS_FISCAIS", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
