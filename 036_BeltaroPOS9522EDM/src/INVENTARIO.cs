/*
 * Maps one inventory record of the PriviNia9522EDM model onto an Entity Framework EntityObject, so
 * an ObjectContext can track, save and serialize it. CreateINVENTARIO fills the composite key
 * FILIAL plus CODIGO_INVENTARIO and the other non-nullable columns. The remaining scalar
 * properties start null, except LX_STATUS_INVENTARIO, which starts at 1. Each scalar setter runs
 * the same sequence: a partial Changing hook, ReportPropertyChanging, a validated write to the
 * backing field, ReportPropertyChanged and a partial Changed hook. The two key setters run it only
 * when the value differs. Four collection properties reach child entities through the
 * RelationshipManager by relationship and role name, not through fields.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9522.EDM
{
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="INVENTARIO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class INVENTARIO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new INVENTARIO object.
        /// </summary>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="cODIGO_INVENTARIO">Initial value of the CODIGO_INVENTARIO property.</param>
        /// <param name="eSTOQUE_AJUSTADO">Initial value of the ESTOQUE_AJUSTADO property.</param>
        /// <param name="vALIDO_E_FINALIZADO">Initial value of the VALIDO_E_FINALIZADO property.</param>
        /// <param name="tODOS_PRODUTOS">Initial value of the TODOS_PRODUTOS property.</param>
        public static INVENTARIO CreateINVENTARIO(global::System.DateTime eMISSAO, global::System.String fILIAL, global::System.String cODIGO_INVENTARIO, global::System.Boolean eSTOQUE_AJUSTADO, global::System.Boolean vALIDO_E_FINALIZADO, global::System.Boolean tODOS_PRODUTOS)
        {
            // Values go through the public setters rather than the fields, so the tracking calls
            // and validation run here too. A null fILIAL or cODIGO_INVENTARIO is refused at this
            // point. The new object is not attached to any context, so the caller still has to add
            // it before a save can write it.
            INVENTARIO iNVENTARIO = new INVENTARIO();
            iNVENTARIO.EMISSAO = eMISSAO;
            iNVENTARIO.FILIAL = fILIAL;
            iNVENTARIO.CODIGO_INVENTARIO = cODIGO_INVENTARIO;
            iNVENTARIO.ESTOQUE_AJUSTADO = eSTOQUE_AJUSTADO;
            iNVENTARIO.VALIDO_E_FINALIZADO = vALIDO_E_FINALIZADO;
            iNVENTARIO.TODOS_PRODUTOS = tODOS_PRODUTOS;
            return iNVENTARIO;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Optional date: a nullable, non-key column. DataMember includes it in data-contract
        /// serialization.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // The Changing hook runs while the old value is still in place, so a partial
                // implementation can inspect or throw on the incoming value before anything is
                // recorded. With no implementation, the compiler removes the call.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                // This must come before the field write, because the state manager reads the
                // current value here as the original for change tracking. The string has to match
                // the property name exactly, or tracking fails.
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // For a nullable DateTime, the value is stored as given, null included.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                // When the entity is attached, this marks the column modified so a later save
                // writes it. It also raises PropertyChanged for bound listeners.
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// In this class, only the setter above writes this field, so every change passes through
        /// change tracking.
        /// </summary>
        private global::System.DateTime? _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.DateTime? value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// Nullable decimal. CreateINVENTARIO never sets it, so it stays null until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Decimal? QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                OnQTDE_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TOTAL");
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
                OnQTDE_TOTALChanged();
            }
        }
        private global::System.Decimal? _QTDE_TOTAL;
        partial void OnQTDE_TOTALChanging(global::System.Decimal? value);
        partial void OnQTDE_TOTALChanged();
    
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
                // The true argument allows null, so unlike the key strings, a missing note is
                // stored as null instead of rejected.
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();
    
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
                // Same nullable-string rule as OBS: null and empty values are both accepted.
                _ARQUIVO_CONTAGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ARQUIVO_CONTAGEM");
                OnARQUIVO_CONTAGEMChanged();
            }
        }
        private global::System.String _ARQUIVO_CONTAGEM;
        partial void OnARQUIVO_CONTAGEMChanging(global::System.String value);
        partial void OnARQUIVO_CONTAGEMChanged();
    
        /// <summary>
        /// Non-nullable, so a new object holds DateTime.MinValue until CreateINVENTARIO or the
        /// caller assigns a real date.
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
                _EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        private global::System.DateTime _EMISSAO;
        partial void OnEMISSAOChanging(global::System.DateTime value);
        partial void OnEMISSAOChanged();
    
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
                _RESPONSAVEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL");
                OnRESPONSAVELChanged();
            }
        }
        private global::System.String _RESPONSAVEL;
        partial void OnRESPONSAVELChanging(global::System.String value);
        partial void OnRESPONSAVELChanged();
    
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
                OnDESC_INVENTARIOChanging(value);
                ReportPropertyChanging("DESC_INVENTARIO");
                _DESC_INVENTARIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_INVENTARIO");
                OnDESC_INVENTARIOChanged();
            }
        }
        private global::System.String _DESC_INVENTARIO;
        partial void OnDESC_INVENTARIOChanging(global::System.String value);
        partial void OnDESC_INVENTARIOChanged();
    
        /// <summary>
        /// First half of the composite entity key, together with CODIGO_INVENTARIO. The setter
        /// refuses null, so both parts must hold strings before the entity is added to a context.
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
                // Assigning the value already held does nothing: no hooks run and no change is
                // reported. Entity Framework refuses a real key change on an entity it is
                // tracking, so this guard keeps same-value assignments from reaching that check.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    // The false argument forbids null, so FILIAL = null throws a
                    // ConstraintException instead of storing it. An empty string still passes.
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// Second half of the key. Two inventories may share a CODIGO_INVENTARIO only if their
        /// FILIAL values differ.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_INVENTARIO
        {
            get
            {
                return _CODIGO_INVENTARIO;
            }
            set
            {
                // Same equality guard as FILIAL. For example, setting the code it already holds
                // skips the hooks and the tracking calls entirely.
                if (_CODIGO_INVENTARIO != value)
                {
                    OnCODIGO_INVENTARIOChanging(value);
                    ReportPropertyChanging("CODIGO_INVENTARIO");
                    _CODIGO_INVENTARIO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_INVENTARIO");
                    OnCODIGO_INVENTARIOChanged();
                }
            }
        }
        private global::System.String _CODIGO_INVENTARIO;
        partial void OnCODIGO_INVENTARIOChanging(global::System.String value);
        partial void OnCODIGO_INVENTARIOChanged();
    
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
                // Optional string, nullable like OBS, set independently of the flag
                // ESTOQUE_AJUSTADO. No code here keeps the two consistent.
                OnRESPONSAVEL_AJUSTEChanging(value);
                ReportPropertyChanging("RESPONSAVEL_AJUSTE");
                _RESPONSAVEL_AJUSTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL_AJUSTE");
                OnRESPONSAVEL_AJUSTEChanged();
            }
        }
        private global::System.String _RESPONSAVEL_AJUSTE;
        partial void OnRESPONSAVEL_AJUSTEChanging(global::System.String value);
        partial void OnRESPONSAVEL_AJUSTEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_AJUSTE
        {
            get
            {
                return _DATA_AJUSTE;
            }
            set
            {
                // Nullable date. Nothing in this class ties it to ESTOQUE_AJUSTADO or fills it
                // automatically.
                OnDATA_AJUSTEChanging(value);
                ReportPropertyChanging("DATA_AJUSTE");
                _DATA_AJUSTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_AJUSTE");
                OnDATA_AJUSTEChanged();
            }
        }
        private global::System.DateTime? _DATA_AJUSTE;
        partial void OnDATA_AJUSTEChanging(global::System.DateTime? value);
        partial void OnDATA_AJUSTEChanged();
    
        /// <summary>
        /// Non-nullable flag. A bare new INVENTARIO() starts false, and CreateINVENTARIO always
        /// supplies a value.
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
                _ESTOQUE_AJUSTADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESTOQUE_AJUSTADO");
                OnESTOQUE_AJUSTADOChanged();
            }
        }
        private global::System.Boolean _ESTOQUE_AJUSTADO;
        partial void OnESTOQUE_AJUSTADOChanging(global::System.Boolean value);
        partial void OnESTOQUE_AJUSTADOChanged();
    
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
                // There is no equality guard here: assigning the same value still runs the hooks
                // and reports a change. Only the two key setters skip that.
                OnVALIDO_E_FINALIZADOChanging(value);
                ReportPropertyChanging("VALIDO_E_FINALIZADO");
                _VALIDO_E_FINALIZADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALIDO_E_FINALIZADO");
                OnVALIDO_E_FINALIZADOChanged();
            }
        }
        private global::System.Boolean _VALIDO_E_FINALIZADO;
        partial void OnVALIDO_E_FINALIZADOChanging(global::System.Boolean value);
        partial void OnVALIDO_E_FINALIZADOChanged();
    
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
                _TODOS_PRODUTOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TODOS_PRODUTOS");
                OnTODOS_PRODUTOSChanged();
            }
        }
        private global::System.Boolean _TODOS_PRODUTOS;
        partial void OnTODOS_PRODUTOSChanging(global::System.Boolean value);
        partial void OnTODOS_PRODUTOSChanged();
    
        /// <summary>
        /// Nullable byte column. Unlike the other nullable properties, it does not start null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte? LX_STATUS_INVENTARIO
        {
            get
            {
                return _LX_STATUS_INVENTARIO;
            }
            set
            {
                OnLX_STATUS_INVENTARIOChanging(value);
                ReportPropertyChanging("LX_STATUS_INVENTARIO");
                _LX_STATUS_INVENTARIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_INVENTARIO");
                OnLX_STATUS_INVENTARIOChanged();
            }
        }
        /// <summary>
        /// The initializer sets 1, and CreateINVENTARIO does not touch it. A new entity therefore
        /// saves 1 unless the caller assigns another value or null.
        /// </summary>
        private global::System.Byte? _LX_STATUS_INVENTARIO = ((global::System.Byte?)(1));
        partial void OnLX_STATUS_INVENTARIOChanging(global::System.Byte? value);
        partial void OnLX_STATUS_INVENTARIOChanged();
    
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
                // Nullable string, accepted as null like OBS.
                _MOTIVO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOTIVO");
                OnMOTIVOChanged();
            }
        }
        private global::System.String _MOTIVO;
        partial void OnMOTIVOChanging(global::System.String value);
        partial void OnMOTIVOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_FINALIZACAO
        {
            get
            {
                return _DATA_FINALIZACAO;
            }
            set
            {
                // Nullable date. It is set only by callers, not by VALIDO_E_FINALIZADO or any
                // other property here.
                OnDATA_FINALIZACAOChanging(value);
                ReportPropertyChanging("DATA_FINALIZACAO");
                _DATA_FINALIZACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_FINALIZACAO");
                OnDATA_FINALIZACAOChanged();
            }
        }
        private global::System.DateTime? _DATA_FINALIZACAO;
        partial void OnDATA_FINALIZACAOChanging(global::System.DateTime? value);
        partial void OnDATA_FINALIZACAOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_SALDO
        {
            get
            {
                return _DATA_SALDO;
            }
            set
            {
                // Last scalar property. It follows the same five-step setter sequence as the
                // others, with null allowed.
                OnDATA_SALDOChanging(value);
                ReportPropertyChanging("DATA_SALDO");
                _DATA_SALDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_SALDO");
                OnDATA_SALDOChanged();
            }
        }
        private global::System.DateTime? _DATA_SALDO;
        partial void OnDATA_SALDOChanging(global::System.DateTime? value);
        partial void OnDATA_SALDOChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Ignored by XmlSerializer and SOAP serialization but kept by DataContractSerializer.
        /// IsReference=true on the class lets that serializer write shared or circular references
        /// to this object only once.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK13096_INVENTARIO_SETOR", "INVENTARIO_SETOR")]
        public EntityCollection<INVENTARIO_SETOR> INVENTARIO_SETOR_LISTA
        {
            get
            {
                // No field holds the children. Each get returns the collection the
                // RelationshipManager keeps for the named relationship and target role, and both
                // strings must match the model. Whether it holds rows depends on the context
                // having loaded them.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<INVENTARIO_SETOR>("PriviNia9522EDM.XFK13096_INVENTARIO_SETOR", "INVENTARIO_SETOR");
            }
            set
            {
                // A null assignment is silently ignored, so the existing children stay. A non-null
                // collection goes to InitializeRelatedCollection, which is meant for deserializing
                // an entity graph. It throws if the manager already holds a collection for that
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<INVENTARIO_SETOR>("PriviNia9522EDM.XFK13096_INVENTARIO_SETOR", "INVENTARIO_SETOR", value);
                }
            }
        }
    
        /// <summary>
        /// Children linked through XFK13972. This property has the same serialization attributes as
        /// INVENTARIO_SETOR_LISTA.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK13972_INVENTARIO_SALDO_ESTOQUE", "INVENTARIO_SALDO_ESTOQUE")]
        public EntityCollection<INVENTARIO_SALDO_ESTOQUE> INVENTARIO_SALDO_ESTOQUE_LISTA
        {
            get
            {
                // Same lookup by qualified relationship name and role. A typo in either string
                // surfaces only at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<INVENTARIO_SALDO_ESTOQUE>("PriviNia9522EDM.XFK13972_INVENTARIO_SALDO_ESTOQUE", "INVENTARIO_SALDO_ESTOQUE");
            }
            set
            {
                // Null never clears this collection. Removing children has to go through the
                // collection's own methods.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<INVENTARIO_SALDO_ESTOQUE>("PriviNia9522EDM.XFK13972_INVENTARIO_SALDO_ESTOQUE", "INVENTARIO_SALDO_ESTOQUE", value);
                }
            }
        }
    
        /// <summary>
        /// Children linked through XFK13094. The get and set rules are the same as for the other
        /// lists.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK13094_INVENTARIO_PRODUTO", "INVENTARIO_PRODUTO")]
        public EntityCollection<INVENTARIO_PRODUTO> INVENTARIO_PRODUTO_LISTA
        {
            get
            {
                // Items added to the returned collection are tied to this INVENTARIO by the
                // relationship, and a save writes them with it when the context tracks both.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<INVENTARIO_PRODUTO>("PriviNia9522EDM.XFK13094_INVENTARIO_PRODUTO", "INVENTARIO_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<INVENTARIO_PRODUTO>("PriviNia9522EDM.XFK13094_INVENTARIO_PRODUTO", "INVENTARIO_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// Children linked through XFK13971, the last of the four navigation collections.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK13971_INVENTARIO_AJUSTE", "INVENTARIO_AJUSTE")]
        public EntityCollection<INVENTARIO_AJUSTE> INVENTARIO_AJUSTE_LISTA
        {
            get
            {
                // Returns the collection the manager keeps for this relationship and role, not a
                // copy built per call.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<INVENTARIO_AJUSTE>("PriviNia9522EDM.XFK13971_INVENTARIO_AJUSTE", "INVENTARIO_AJUSTE");
            }
            set
            {
                // Same null guard and one-time initialization rule as the other three collection
                // setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<INVENTARIO_AJUSTE>("PriviNia9522EDM.XFK13971_INVENTARIO_AJUSTE", "INVENTARIO_AJUSTE", value);
                }
            }
        }

        #endregion
    }
}
