/*
 * Holds one inventory record as an Entity Framework entity of the BeltaroERPModel conceptual
 * model, identified by the pair CODIGO_INVENTARIO and FILIAL. Each scalar property keeps its value
 * in a private field. Its setter runs the same sequence: a partial Changing hook,
 * ReportPropertyChanging, a StructuralObject.SetValidValue check that applies the model's
 * nullability, ReportPropertyChanged, then a partial Changed hook. Four collection properties
 * reach related rows through the entity's RelationshipManager instead of fields. CreateINVENTARIO
 * fills only the properties mapped as non-nullable and leaves every nullable one unset.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9508.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="INVENTARIO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class INVENTARIO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new INVENTARIO object.
        /// </summary>
        /// <param name="cODIGO_INVENTARIO">Initial value of the CODIGO_INVENTARIO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="tODOS_PRODUTOS">Initial value of the TODOS_PRODUTOS property.</param>
        /// <param name="vALIDO_E_FINALIZADO">Initial value of the VALIDO_E_FINALIZADO property.</param>
        /// <param name="eSTOQUE_AJUSTADO">Initial value of the ESTOQUE_AJUSTADO property.</param>
        /// <param name="lX_STATUS_INVENTARIO">Initial value of the LX_STATUS_INVENTARIO property.</param>
        public static INVENTARIO CreateINVENTARIO(global::System.String cODIGO_INVENTARIO, global::System.String fILIAL, global::System.DateTime eMISSAO, global::System.Boolean tODOS_PRODUTOS, global::System.Boolean vALIDO_E_FINALIZADO, global::System.Boolean eSTOQUE_AJUSTADO, global::System.Byte lX_STATUS_INVENTARIO)
        {
            // Only the seven properties mapped with IsNullable=false are assigned here.
            // DESC_INVENTARIO, RESPONSAVEL, QTDE_TOTAL, the optional dates and the other nullable
            // members stay null until a caller sets them.
            INVENTARIO iNVENTARIO = new INVENTARIO();
            // Each assignment goes through the public setter, so hooks and change notifications
            // fire for every argument. Passing null for either key leaves it null without an
            // exception: the field already holds null, so the setter's inequality check skips
            // SetValidValue, which is the call that rejects null.
            iNVENTARIO.CODIGO_INVENTARIO = cODIGO_INVENTARIO;
            iNVENTARIO.FILIAL = fILIAL;
            // EMISSAO is stored exactly as passed. A default(DateTime) argument is kept as
            // DateTime.MinValue, because the setter makes no range check of its own.
            iNVENTARIO.EMISSAO = eMISSAO;
            iNVENTARIO.TODOS_PRODUTOS = tODOS_PRODUTOS;
            iNVENTARIO.VALIDO_E_FINALIZADO = vALIDO_E_FINALIZADO;
            iNVENTARIO.ESTOQUE_AJUSTADO = eSTOQUE_AJUSTADO;
            // Any byte from 0 to 255 is accepted, and nothing here or in the setter narrows that
            // range.
            iNVENTARIO.LX_STATUS_INVENTARIO = lX_STATUS_INVENTARIO;
            // The new object is not attached to any ObjectContext. Change tracking of these
            // assignments only matters once it is added to or attached to one.
            return iNVENTARIO;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_INVENTARIO
        {
            // Returns the field directly, with no loading or conversion on read.
            get
            {
                return _CODIGO_INVENTARIO;
            }
            set
            {
                // Key setters compare before writing, using ordinal string equality, so assigning
                // an equal string raises no events and calls no hooks. The non-key setters below
                // lack this check and report a change on every assignment, even of the same value.
                if (_CODIGO_INVENTARIO != value)
                {
                    // Runs before anything is stored, so an implementation sees the new value
                    // while the field still holds the old one. If the partial method has no
                    // implementation, the call is removed entirely.
                    OnCODIGO_INVENTARIOChanging(value);
                    // Must come before the field is written so the change tracker can capture the
                    // current value as the original.
                    ReportPropertyChanging("CODIGO_INVENTARIO");
                    // With false, SetValidValue throws ConstraintException for null. The Changing
                    // hook and ReportPropertyChanging have already run by then, but the field
                    // keeps its old value.
                    _CODIGO_INVENTARIO = StructuralObject.SetValidValue(value, false);
                    // Must follow the assignment so change tracking and PropertyChanged listeners
                    // read the new value.
                    ReportPropertyChanged("CODIGO_INVENTARIO");
                    // Runs last, after the tracker has been told, so an implementation sees the
                    // stored value.
                    OnCODIGO_INVENTARIOChanged();
                }
            }
        }
        /// <summary>
        /// Starts null and is written only through the setter, which keeps the tracker's view of
        /// the key in step with the field.
        /// </summary>
        private global::System.String _CODIGO_INVENTARIO;
        partial void OnCODIGO_INVENTARIOChanging(global::System.String value);
        partial void OnCODIGO_INVENTARIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // Uses the same guarded pattern as CODIGO_INVENTARIO. Because the two strings
                // together form the key, two records may share a code under different FILIAL
                // values.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    // A null FILIAL throws ConstraintException here, as for the other key.
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        /// <summary>
        /// Starts null, so an INVENTARIO built with new rather than the factory has an incomplete
        /// key until both key setters run.
        /// </summary>
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_INVENTARIO
        {
            get
            {
                return _DESC_INVENTARIO;
            }
            set
            {
                // There is no equality check, so reassigning the current description still calls
                // both hooks and both tracker notifications.
                OnDESC_INVENTARIOChanging(value);
                ReportPropertyChanging("DESC_INVENTARIO");
                // Passing true allows null, so clearing the description stores null instead of
                // throwing. Empty and whitespace strings are stored as given.
                _DESC_INVENTARIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_INVENTARIO");
                OnDESC_INVENTARIOChanged();
            }
        }
        private global::System.String _DESC_INVENTARIO;
        partial void OnDESC_INVENTARIOChanging(global::System.String value);
        partial void OnDESC_INVENTARIOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RESPONSAVEL
        {
            get
            {
                return _RESPONSAVEL;
            }
            set
            {
                OnRESPONSAVELChanging(value);
                ReportPropertyChanging("RESPONSAVEL");
                // Same nullable-string path as DESC_INVENTARIO: null is accepted and stored
                // unchanged.
                _RESPONSAVEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL");
                OnRESPONSAVELChanged();
            }
        }
        private global::System.String _RESPONSAVEL;
        partial void OnRESPONSAVELChanging(global::System.String value);
        partial void OnRESPONSAVELChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                OnEMISSAOChanging(value);
                ReportPropertyChanging("EMISSAO");
                // DateTime is a value type, so there is no null case to reject, and the value is
                // stored as returned.
                _EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue until assigned, which is why the factory requires an EMISSAO
        /// argument.
        /// </summary>
        private global::System.DateTime _EMISSAO;
        partial void OnEMISSAOChanging(global::System.DateTime value);
        partial void OnEMISSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ARQUIVO_CONTAGEM
        {
            get
            {
                return _ARQUIVO_CONTAGEM;
            }
            set
            {
                OnARQUIVO_CONTAGEMChanging(value);
                ReportPropertyChanging("ARQUIVO_CONTAGEM");
                // Stores the given string unchanged, including null. No file-system check is made
                // on it here.
                _ARQUIVO_CONTAGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ARQUIVO_CONTAGEM");
                OnARQUIVO_CONTAGEMChanged();
            }
        }
        private global::System.String _ARQUIVO_CONTAGEM;
        partial void OnARQUIVO_CONTAGEMChanging(global::System.String value);
        partial void OnARQUIVO_CONTAGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                OnQTDE_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TOTAL");
                // Null and 0m are stored as different values, so a missing total is not turned
                // into zero. For example, assigning null leaves HasValue false, while assigning 0m
                // stores a zero quantity.
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
                OnQTDE_TOTALChanged();
            }
        }
        /// <summary>
        /// Starts null, and the factory never assigns it.
        /// </summary>
        private Nullable<global::System.Decimal> _QTDE_TOTAL;
        partial void OnQTDE_TOTALChanging(Nullable<global::System.Decimal> value);
        partial void OnQTDE_TOTALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Null is accepted and clears the date. Any non-null DateTime is stored without
                // comparison to EMISSAO or other dates.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean TODOS_PRODUTOS
        {
            get
            {
                return _TODOS_PRODUTOS;
            }
            set
            {
                OnTODOS_PRODUTOSChanging(value);
                ReportPropertyChanging("TODOS_PRODUTOS");
                // The field defaults to false until assigned, and the factory always passes an
                // explicit value.
                _TODOS_PRODUTOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TODOS_PRODUTOS");
                OnTODOS_PRODUTOSChanged();
            }
        }
        private global::System.Boolean _TODOS_PRODUTOS;
        partial void OnTODOS_PRODUTOSChanging(global::System.Boolean value);
        partial void OnTODOS_PRODUTOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VALIDO_E_FINALIZADO
        {
            get
            {
                return _VALIDO_E_FINALIZADO;
            }
            set
            {
                OnVALIDO_E_FINALIZADOChanging(value);
                ReportPropertyChanging("VALIDO_E_FINALIZADO");
                // Setting this flag changes nothing else. DATA_FINALIZACAO, LX_STATUS_INVENTARIO
                // and the adjustment fields must be kept consistent by callers or by
                // implementations of the partial hooks.
                _VALIDO_E_FINALIZADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALIDO_E_FINALIZADO");
                OnVALIDO_E_FINALIZADOChanged();
            }
        }
        private global::System.Boolean _VALIDO_E_FINALIZADO;
        partial void OnVALIDO_E_FINALIZADOChanging(global::System.Boolean value);
        partial void OnVALIDO_E_FINALIZADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                // Null and empty strings are both stored as given.
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ESTOQUE_AJUSTADO
        {
            get
            {
                return _ESTOQUE_AJUSTADO;
            }
            set
            {
                OnESTOQUE_AJUSTADOChanging(value);
                ReportPropertyChanging("ESTOQUE_AJUSTADO");
                // Independent of RESPONSAVEL_AJUSTE and DATA_AJUSTE. Setting the flag does not
                // fill in who adjusted the stock or when.
                _ESTOQUE_AJUSTADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESTOQUE_AJUSTADO");
                OnESTOQUE_AJUSTADOChanged();
            }
        }
        private global::System.Boolean _ESTOQUE_AJUSTADO;
        partial void OnESTOQUE_AJUSTADOChanging(global::System.Boolean value);
        partial void OnESTOQUE_AJUSTADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RESPONSAVEL_AJUSTE
        {
            get
            {
                return _RESPONSAVEL_AJUSTE;
            }
            set
            {
                OnRESPONSAVEL_AJUSTEChanging(value);
                ReportPropertyChanging("RESPONSAVEL_AJUSTE");
                // Nullable, so an adjustment may be recorded without a responsible name.
                _RESPONSAVEL_AJUSTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL_AJUSTE");
                OnRESPONSAVEL_AJUSTEChanged();
            }
        }
        private global::System.String _RESPONSAVEL_AJUSTE;
        partial void OnRESPONSAVEL_AJUSTEChanging(global::System.String value);
        partial void OnRESPONSAVEL_AJUSTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_AJUSTE
        {
            get
            {
                return _DATA_AJUSTE;
            }
            set
            {
                OnDATA_AJUSTEChanging(value);
                ReportPropertyChanging("DATA_AJUSTE");
                // Null clears the adjustment date, and no check ties it to ESTOQUE_AJUSTADO.
                _DATA_AJUSTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_AJUSTE");
                OnDATA_AJUSTEChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_AJUSTE;
        partial void OnDATA_AJUSTEChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_AJUSTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_INVENTARIO
        {
            get
            {
                return _LX_STATUS_INVENTARIO;
            }
            set
            {
                OnLX_STATUS_INVENTARIOChanging(value);
                ReportPropertyChanging("LX_STATUS_INVENTARIO");
                // Stored as a raw byte. No mapping to named states is applied anywhere in this
                // class.
                _LX_STATUS_INVENTARIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_INVENTARIO");
                OnLX_STATUS_INVENTARIOChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 until assigned, and the factory always sets it explicitly.
        /// </summary>
        private global::System.Byte _LX_STATUS_INVENTARIO;
        partial void OnLX_STATUS_INVENTARIOChanging(global::System.Byte value);
        partial void OnLX_STATUS_INVENTARIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MOTIVO
        {
            get
            {
                return _MOTIVO;
            }
            set
            {
                OnMOTIVOChanging(value);
                ReportPropertyChanging("MOTIVO");
                // Nullable string, stored unchanged.
                _MOTIVO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOTIVO");
                OnMOTIVOChanged();
            }
        }
        private global::System.String _MOTIVO;
        partial void OnMOTIVOChanging(global::System.String value);
        partial void OnMOTIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_FINALIZACAO
        {
            get
            {
                return _DATA_FINALIZACAO;
            }
            set
            {
                OnDATA_FINALIZACAOChanging(value);
                ReportPropertyChanging("DATA_FINALIZACAO");
                // Null is accepted, and no ordering against EMISSAO is enforced.
                _DATA_FINALIZACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_FINALIZACAO");
                OnDATA_FINALIZACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_FINALIZACAO;
        partial void OnDATA_FINALIZACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_FINALIZACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_SALDO
        {
            get
            {
                return _DATA_SALDO;
            }
            set
            {
                OnDATA_SALDOChanging(value);
                ReportPropertyChanging("DATA_SALDO");
                // Same nullable-date path: null clears the value, and any DateTime is stored
                // unchanged.
                _DATA_SALDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_SALDO");
                OnDATA_SALDOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_SALDO;
        partial void OnDATA_SALDOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_SALDOChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK13094_INVENTARIO_PRODUTO", "INVENTARIO_PRODUTO")]
        public EntityCollection<INVENTARIO_PRODUTO> INVENTARIO_PRODUTO
        {
            // No field backs this property. Each get asks the RelationshipManager for the related
            // INVENTARIO_PRODUTO collection, using the relationship name and target role shown, so
            // both strings must match the model exactly. DataMember includes the collection in
            // data-contract serialization, while XmlIgnore and SoapIgnore keep it out of XML and
            // SOAP serialization.
            get
            {
                // Returns the same managed collection that tracks adds and removes for this
                // relationship, so callers change related rows through it rather than replacing
                // it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<INVENTARIO_PRODUTO>("BeltaroERPModel.XFK13094_INVENTARIO_PRODUTO", "INVENTARIO_PRODUTO");
            }
            set
            {
                // A null assignment is ignored, so the property cannot be cleared by setting null.
                // A non-null collection is passed to InitializeRelatedCollection to become this
                // entity's end of the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<INVENTARIO_PRODUTO>("BeltaroERPModel.XFK13094_INVENTARIO_PRODUTO", "INVENTARIO_PRODUTO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK13096_INVENTARIO_SETOR", "INVENTARIO_SETOR")]
        public EntityCollection<INVENTARIO_SETOR> INVENTARIO_SETOR
        {
            get
            {
                // Same relationship lookup as INVENTARIO_PRODUTO, here resolving the
                // INVENTARIO_SETOR role of its own relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<INVENTARIO_SETOR>("BeltaroERPModel.XFK13096_INVENTARIO_SETOR", "INVENTARIO_SETOR");
            }
            set
            {
                // Null is again ignored, and only a non-null collection is installed as the
                // related end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<INVENTARIO_SETOR>("BeltaroERPModel.XFK13096_INVENTARIO_SETOR", "INVENTARIO_SETOR", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK13971_INVENTARIO_AJUSTE", "INVENTARIO_AJUSTE")]
        public EntityCollection<INVENTARIO_AJUSTE> INVENTARIO_AJUSTE
        {
            get
            {
                // Resolves the INVENTARIO_AJUSTE rows through their relationship name and role.
                // The ESTOQUE_AJUSTADO flag is not updated when this collection changes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<INVENTARIO_AJUSTE>("BeltaroERPModel.XFK13971_INVENTARIO_AJUSTE", "INVENTARIO_AJUSTE");
            }
            set
            {
                // Same null guard as the other collection setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<INVENTARIO_AJUSTE>("BeltaroERPModel.XFK13971_INVENTARIO_AJUSTE", "INVENTARIO_AJUSTE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK13972_INVENTARIO_SALDO_ESTOQUE", "INVENTARIO_SALDO_ESTOQUE")]
        public EntityCollection<INVENTARIO_SALDO_ESTOQUE> INVENTARIO_SALDO_ESTOQUE
        {
            get
            {
                // Resolves the INVENTARIO_SALDO_ESTOQUE rows the same way. No code here links
                // their contents to DATA_SALDO.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<INVENTARIO_SALDO_ESTOQUE>("BeltaroERPModel.XFK13972_INVENTARIO_SALDO_ESTOQUE", "INVENTARIO_SALDO_ESTOQUE");
            }
            set
            {
                // Null is ignored, and a non-null collection is handed to
                // InitializeRelatedCollection for this relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<INVENTARIO_SALDO_ESTOQUE>("BeltaroERPModel.XFK13972_INVENTARIO_SALDO_ESTOQUE", "INVENTARIO_SALDO_ESTOQUE", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

    
}
