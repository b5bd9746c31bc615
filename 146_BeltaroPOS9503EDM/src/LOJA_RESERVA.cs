/*
 * Maps one reservation row of the PriviNia9503EDM model onto an Entity Framework EntityObject
 * whose entity key is the pair NUMERO_RESERVA and FILIAL. Each scalar property wraps a private
 * field, and its setter runs a fixed sequence: the partial Changing hook, ReportPropertyChanging,
 * the null check in StructuralObject.SetValidValue, ReportPropertyChanged, and the partial Changed
 * hook. That sequence lets the change tracker and any partial-class extension see the writes made
 * through the setters. The navigation properties keep no fields of their own; they read and write
 * through the RelationshipManager, using association and role names that must match the model.
 * CreateLOJA_RESERVA fills every non-nullable column in one call.
 */
namespace Beltaro.POS9503.EDM
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="LOJA_RESERVA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LOJA_RESERVA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Métodos de Fábrica
        /// <summary>
        /// Create a new LOJA_RESERVA object.
        /// </summary>
        /// <param name="nUMERO_RESERVA">Initial value of the NUMERO_RESERVA property.</param>
        /// <param name="cODIGO_RESERVA_FK">Initial value of the CODIGO_RESERVA_FK property.</param>
        /// <param name="vENDEDOR">Initial value of the VENDEDOR property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        public static LOJA_RESERVA CreateLOJA_RESERVA(string nUMERO_RESERVA, string cODIGO_RESERVA_FK, string vENDEDOR, string fILIAL, global::System.DateTime eMISSAO)
        {
            // The new instance belongs to no context, so the assignments below only store values
            // and raise notifications. Nothing reaches the database until the object is added to a
            // context and saved.
            LOJA_RESERVA lOJA_RESERVA = new LOJA_RESERVA();
            // Both key parts, NUMERO_RESERVA and FILIAL, are set here. A null in any of the four
            // string arguments makes SetValidValue with isNullable false throw, so the method
            // stops before it returns the object.
            lOJA_RESERVA.NUMERO_RESERVA = nUMERO_RESERVA;
            lOJA_RESERVA.CODIGO_RESERVA_FK = cODIGO_RESERVA_FK;
            lOJA_RESERVA.VENDEDOR = vENDEDOR;
            lOJA_RESERVA.FILIAL = fILIAL;
            // EMISSAO is a non-nullable DateTime, so an instance built with new instead of this
            // method keeps default(DateTime) until someone sets it. Here the caller must supply a
            // value.
            lOJA_RESERVA.EMISSAO = eMISSAO;
            // Nullable columns such as NUMERO_NF, VALOR_TOTAL or OBS stay null here and can be set
            // later through their properties.
            return lOJA_RESERVA;
        }
        #endregion

        #region Propriedades Primitivas
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NUMERO_NF
        {
            // Returns the backing field directly, so reading a scalar never touches the context or
            // the tracker.
            get
            {
                return _NUMERO_NF;
            }
            // This nullable string setter does no equality check, so assigning the current value
            // again still raises both notifications and runs both hooks.
            set
            {
                // The Changing hook gets the incoming value before the field changes, and a
                // partial-class implementation can throw to stop the write. If no implementation
                // exists, the compiler removes the call.
                OnNUMERO_NFChanging(value);
                // Must run before the field is overwritten so the tracker can record the original
                // value. Moving it after the assignment would report the new value as the old one.
                ReportPropertyChanging("NUMERO_NF");
                // The true argument declares the column nullable, so null is accepted and stored
                // unchanged.
                _NUMERO_NF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                // Raised after the assignment so that listeners and the tracker see the new value.
                // This is what marks the property modified for the next save.
                ReportPropertyChanged("NUMERO_NF");
                OnNUMERO_NFChanged();
            }
        }
        /// <summary>
        /// Writing this field directly skips the hooks and the notifications, so a change made that
        /// way is not reported to the tracker.
        /// </summary>
        private string _NUMERO_NF;
        /// <summary>
        /// Partial methods return void and may have no body anywhere; the OnXChanging/OnXChanged
        /// pairs below follow the same rule.
        /// </summary>
        partial void OnNUMERO_NFChanging(string value);
        partial void OnNUMERO_NFChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ENCERRAMENTO
        {
            get
            {
                return _ENCERRAMENTO;
            }
            set
            {
                // Same sequence as NUMERO_NF, with a nullable DateTime, so null means no closing
                // date is stored.
                OnENCERRAMENTOChanging(value);
                ReportPropertyChanging("ENCERRAMENTO");
                // For value types SetValidValue takes no nullability flag; the Nullable type
                // already decides whether null is allowed.
                _ENCERRAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENCERRAMENTO");
                OnENCERRAMENTOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ENCERRAMENTO;
        partial void OnENCERRAMENTOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnENCERRAMENTOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NUMERO_RESERVA
        {
            get
            {
                return _NUMERO_RESERVA;
            }
            set
            {
                // Key setter: an equal value returns at once, with no hooks and no notifications.
                // Re-assigning the current key on a tracked entity is therefore a no-op and does
                // not hit the Entity Framework rule that key members of a tracked entity cannot
                // change.
                if (_NUMERO_RESERVA != value)
                {
                    OnNUMERO_RESERVAChanging(value);
                    ReportPropertyChanging("NUMERO_RESERVA");
                    // false rejects null, because a key part can never be empty in the sense of
                    // missing. The check runs after ReportPropertyChanging, so a null throws once
                    // the change has already been announced.
                    _NUMERO_RESERVA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NUMERO_RESERVA");
                    OnNUMERO_RESERVAChanged();
                }
            }
        }
        /// <summary>
        /// Together with _FILIAL this forms the composite key. Two objects with the same pair
        /// cannot both be attached to one context.
        /// </summary>
        private string _NUMERO_RESERVA;
        partial void OnNUMERO_RESERVAChanging(string value);
        partial void OnNUMERO_RESERVAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                // Optional string, same sequence as NUMERO_NF: null is allowed and re-assigning an
                // equal value still notifies.
                OnCODIGO_TAB_PRECOChanging(value);
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                _CODIGO_TAB_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_TAB_PRECO");
                OnCODIGO_TAB_PRECOChanged();
            }
        }
        private string _CODIGO_TAB_PRECO;
        partial void OnCODIGO_TAB_PRECOChanging(string value);
        partial void OnCODIGO_TAB_PRECOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                OnQTDE_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TOTAL");
                // Stored as int?, so null (no quantity recorded) stays distinct from 0. No bound
                // is checked here.
                _QTDE_TOTAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
                OnQTDE_TOTALChanged();
            }
        }
        private global::System.Nullable<int> _QTDE_TOTAL;
        partial void OnQTDE_TOTALChanging(global::System.Nullable<int> value);
        partial void OnQTDE_TOTALChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_RESERVA_FK
        {
            get
            {
                return _CODIGO_RESERVA_FK;
            }
            set
            {
                // This column is non-nullable but is not a key, so unlike NUMERO_RESERVA there is
                // no equality guard and an equal value still reports a change.
                OnCODIGO_RESERVA_FKChanging(value);
                ReportPropertyChanging("CODIGO_RESERVA_FK");
                // Worked case: setting null runs the Changing hook and ReportPropertyChanging,
                // then SetValidValue throws. ReportPropertyChanged and OnCODIGO_RESERVA_FKChanged
                // never run, and the field keeps its old value.
                _CODIGO_RESERVA_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_RESERVA_FK");
                OnCODIGO_RESERVA_FKChanged();
            }
        }
        private string _CODIGO_RESERVA_FK;
        partial void OnCODIGO_RESERVA_FKChanging(string value);
        partial void OnCODIGO_RESERVA_FKChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                OnCODIGO_CLIENTEChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE");
                // Nullable string; a null clears the stored customer code without any error.
                _CODIGO_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE");
                OnCODIGO_CLIENTEChanged();
            }
        }
        private string _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(string value);
        partial void OnCODIGO_CLIENTEChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SERIE_NF_RETORNO
        {
            get
            {
                return _SERIE_NF_RETORNO;
            }
            set
            {
                OnSERIE_NF_RETORNOChanging(value);
                ReportPropertyChanging("SERIE_NF_RETORNO");
                // Same nullable-string sequence as NUMERO_NF.
                _SERIE_NF_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_RETORNO");
                OnSERIE_NF_RETORNOChanged();
            }
        }
        private string _SERIE_NF_RETORNO;
        partial void OnSERIE_NF_RETORNOChanging(string value);
        partial void OnSERIE_NF_RETORNOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> FATOR_PRECO
        {
            get
            {
                return _FATOR_PRECO;
            }
            set
            {
                OnFATOR_PRECOChanging(value);
                ReportPropertyChanging("FATOR_PRECO");
                // Decimal values pass through SetValidValue unchanged; this class checks neither
                // range nor scale.
                _FATOR_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_PRECO");
                OnFATOR_PRECOChanged();
            }
        }
        private global::System.Nullable<decimal> _FATOR_PRECO;
        partial void OnFATOR_PRECOChanging(global::System.Nullable<decimal> value);
        partial void OnFATOR_PRECOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                OnVALOR_TOTALChanging(value);
                ReportPropertyChanging("VALOR_TOTAL");
                // Stored exactly as assigned. Nothing here derives it from QTDE_TOTAL or
                // FATOR_PRECO, so keeping the totals consistent is left to the caller.
                _VALOR_TOTAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
                OnVALOR_TOTALChanged();
            }
        }
        private global::System.Nullable<decimal> _VALOR_TOTAL;
        partial void OnVALOR_TOTALChanging(global::System.Nullable<decimal> value);
        partial void OnVALOR_TOTALChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Nullable DateTime with the same sequence as ENCERRAMENTO; null leaves the date
                // unset.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VENDEDOR
        {
            get
            {
                return _VENDEDOR;
            }
            set
            {
                OnVENDEDORChanging(value);
                ReportPropertyChanging("VENDEDOR");
                // Non-nullable and unguarded like CODIGO_RESERVA_FK: an equal value still
                // notifies, and null throws after the Changing notifications.
                _VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VENDEDOR");
                OnVENDEDORChanged();
            }
        }
        private string _VENDEDOR;
        partial void OnVENDEDORChanging(string value);
        partial void OnVENDEDORChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // Second key part, guarded like NUMERO_RESERVA so that an equal value causes no
                // notification.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    // false rejects null, so both key parts must always hold a string.
                    _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        private string _FILIAL;
        partial void OnFILIALChanging(string value);
        partial void OnFILIALChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime EMISSAO
        {
            // Non-nullable DateTime, so the getter never returns null, only a stored or default
            // value.
            get
            {
                return _EMISSAO;
            }
            set
            {
                OnEMISSAOChanging(value);
                ReportPropertyChanging("EMISSAO");
                // A DateTime cannot be null, so SetValidValue here returns the value without any
                // check.
                _EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        private global::System.DateTime _EMISSAO;
        partial void OnEMISSAOChanging(global::System.DateTime value);
        partial void OnEMISSAOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PREVISAO_RETORNO
        {
            get
            {
                return _PREVISAO_RETORNO;
            }
            set
            {
                OnPREVISAO_RETORNOChanging(value);
                ReportPropertyChanging("PREVISAO_RETORNO");
                // Nullable DateTime; nothing here compares it with EMISSAO or ENCERRAMENTO, so any
                // ordering of these dates is accepted.
                _PREVISAO_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PREVISAO_RETORNO");
                OnPREVISAO_RETORNOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _PREVISAO_RETORNO;
        partial void OnPREVISAO_RETORNOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnPREVISAO_RETORNOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                // Free-text column, nullable. No length is checked here.
                _OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private string _OBS;
        partial void OnOBSChanging(string value);
        partial void OnOBSChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NUMERO_NF_RETORNO
        {
            get
            {
                return _NUMERO_NF_RETORNO;
            }
            set
            {
                OnNUMERO_NF_RETORNOChanging(value);
                ReportPropertyChanging("NUMERO_NF_RETORNO");
                // Same nullable-string sequence; with SERIE_NF_RETORNO it holds the return fiscal
                // document fields, which can be set independently.
                _NUMERO_NF_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_NF_RETORNO");
                OnNUMERO_NF_RETORNOChanged();
            }
        }
        private string _NUMERO_NF_RETORNO;
        partial void OnNUMERO_NF_RETORNOChanging(string value);
        partial void OnNUMERO_NF_RETORNOChanged();
        #endregion

        #region Propriedades de Navegação
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA_PRODUTO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_RESERVA_PRODUTO> LOJA_RESERVA_PRODUTO_LISTA
        {
            // Returns the relationship manager's collection for this association; repeated calls
            // give the same collection. Its contents depend on what has been loaded into or added
            // to it.
            get
            {
                // The association name and role string must match the model exactly. A typo
                // compiles and fails only at run time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_RESERVA_PRODUTO>("PriviNia9503EDM.XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA_PRODUTO");
            }
            set
            {
                // A null value is ignored, so assigning null neither clears nor detaches the
                // related products. A non-null value is handed to InitializeRelatedCollection,
                // which lets a deserialized collection be attached because the property is a
                // DataMember.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_RESERVA_PRODUTO>("PriviNia9503EDM.XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12501_LOJA_RESERVA", "LOJA_RESERVA_TIPO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LOJA_RESERVA_TIPO LOJA_RESERVA_TIPO
        {
            // Returns the related type entity, or null when none is related or it has not been
            // loaded yet.
            get
            {
                // Reads through the EntityReference's Value, so this getter and
                // LOJA_RESERVA_TIPOReference share the same state.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_RESERVA_TIPO>("PriviNia9503EDM.XFK12501_LOJA_RESERVA", "LOJA_RESERVA_TIPO").Value;
            }
            // Assigning an entity links it to this reservation, and assigning null removes the
            // link. Unlike the Reference setter, there is no null guard here.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_RESERVA_TIPO>("PriviNia9503EDM.XFK12501_LOJA_RESERVA", "LOJA_RESERVA_TIPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_RESERVA_TIPO> LOJA_RESERVA_TIPOReference
        {
            // Exposes the EntityReference itself, with members such as Load, IsLoaded and
            // EntityKey. Browsable(false) hides it from property grids.
            get
            {
                // Uses the same association and role names as the LOJA_RESERVA_TIPO property; if
                // the two strings differ they would address different relationships.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_RESERVA_TIPO>("PriviNia9503EDM.XFK12501_LOJA_RESERVA", "LOJA_RESERVA_TIPO");
            }
            set
            {
                // Null is ignored. A non-null reference is used to initialize the relationship,
                // for example after deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_RESERVA_TIPO>("PriviNia9503EDM.XFK12501_LOJA_RESERVA", "LOJA_RESERVA_TIPO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12498_LOJA_RESERVA", "LOJAS_VAREJO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            // Navigation to the retail store entity; XmlIgnore and SoapIgnore keep it out of XML
            // and SOAP serialization, while the DataMember keeps it in data-contract
            // serialization.
            get
            {
                // Returns null when no store is related or the reference has not been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12498_LOJA_RESERVA", "LOJAS_VAREJO").Value;
            }
            // Writes the reference's Value: null removes the link and an entity sets it, with no
            // guard in between.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12498_LOJA_RESERVA", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                // Gives the EntityReference itself, so a caller can check IsLoaded or call Load
                // before reading LOJAS_VAREJO.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12498_LOJA_RESERVA", "LOJAS_VAREJO");
            }
            set
            {
                // As with the other Reference setters, null is skipped, so this setter cannot be
                // used to clear the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9503EDM.XFK12498_LOJA_RESERVA", "LOJAS_VAREJO", value);
                }
            }
        }
        #endregion
    }
    #endregion

}
