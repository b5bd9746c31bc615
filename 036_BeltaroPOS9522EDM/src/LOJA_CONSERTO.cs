/*
 * Maps one LOJA_CONSERTO record of the PriviNia9522EDM model onto an Entity Framework
 * EntityObject, keyed by the pair PROTOCOLO and CODIGO_FILIAL, so that an ObjectContext can track,
 * load and save it. Each scalar setter keeps its value in a private field and runs a partial
 * Changing hook, change-tracker notifications around the write, and a partial Changed hook; key
 * setters do this only when the value differs. Related records are not held in fields. The
 * navigation properties ask the entity's RelationshipManager for a collection of
 * LOJA_CONSERTO_ITEM and for single references to LOJAS_VAREJO, LOJA_VENDEDORES and
 * CLIENTES_VAREJO.
 */
namespace Beltaro.POS9522.EDM
{
    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LOJA_CONSERTO")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    public partial class LOJA_CONSERTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LOJA_CONSERTO object.
        /// </summary>
        /// <param name="pROTOCOLO">Initial value of the PROTOCOLO property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="cODIGO_CLIENTE">Initial value of the CODIGO_CLIENTE property.</param>
        /// <param name="lX_STATUS_CONSERTO">Initial value of the LX_STATUS_CONSERTO property.</param>
        public static LOJA_CONSERTO CreateLOJA_CONSERTO(int pROTOCOLO, global::System.String cODIGO_FILIAL, global::System.String cODIGO_CLIENTE, int lX_STATUS_CONSERTO)
        {
            // Builds a new, detached instance with only the non-nullable members filled; every
            // other property keeps its field default, which is null for strings and nullable
            // types. The assignments go through the public setters, so hooks and change
            // notifications run here too. The key setters skip values equal to the current field,
            // so a key argument equal to the default never reaches SetValidValue:
            // CreateLOJA_CONSERTO(0, null, "C1", 1) leaves PROTOCOLO at 0 and CODIGO_FILIAL at
            // null with no exception and no notification for either.
            LOJA_CONSERTO LOJA_CONSERTO = new LOJA_CONSERTO();
            LOJA_CONSERTO.PROTOCOLO = pROTOCOLO;
            LOJA_CONSERTO.CODIGO_FILIAL = cODIGO_FILIAL;
            // CODIGO_CLIENTE has no equality guard, so its setter always runs. A null argument
            // reaches SetValidValue with null disallowed and throws a ConstraintException, unlike
            // a null CODIGO_FILIAL.
            LOJA_CONSERTO.CODIGO_CLIENTE = cODIGO_CLIENTE;
            // LX_STATUS_CONSERTO is a plain int, so the factory stores whatever number it
            // receives; no set of allowed status values is checked here.
            LOJA_CONSERTO.LX_STATUS_CONSERTO = lX_STATUS_CONSERTO;
            return LOJA_CONSERTO;
        }
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PROTOCOLO
        {
            // Reads return the backing field directly; they neither notify the change tracker nor
            // load anything.
            get
            {
                return _DATA_PROTOCOLO;
            }
            // Every assignment, even one equal to the current value, runs the full sequence.
            // OnDATA_PROTOCOLOChanging sees the new value while the field still holds the old one.
            // ReportPropertyChanging lets the tracker take the original value. The field is
            // written, ReportPropertyChanged marks the member as changed and raises
            // PropertyChanged, and OnDATA_PROTOCOLOChanged runs last. If these steps were
            // reordered, a hook or the tracker could see a half-written state.
            set
            {
                OnDATA_PROTOCOLOChanging(value);
                ReportPropertyChanging("DATA_PROTOCOLO");
                // For a nullable value type, SetValidValue only returns its argument, so null is
                // stored as-is and means the column holds no value.
                _DATA_PROTOCOLO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PROTOCOLO");
                OnDATA_PROTOCOLOChanged();
            }
        }
        /// <summary>
        /// Backing field for DATA_PROTOCOLO. Writing it directly from any part of this partial
        /// class would skip the hooks and leave the change tracker unaware of the new value.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PROTOCOLO;
        /// <summary>
        /// Partial hook pair: another part of this partial class may implement them to validate or
        /// react to the change. Without an implementation, C# removes both the declarations and
        /// every call to them.
        /// </summary>
        partial void OnDATA_PROTOCOLOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PROTOCOLOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PROTOCOLO
        {
            get
            {
                return _PROTOCOLO;
            }
            set
            {
                // Key members skip the whole sequence when the value is unchanged, so writing back
                // the current key, say 42 over 42, fires no hooks and no notifications. This
                // matters because the change tracker can reject a change to a key member of an
                // entity it tracks; the guard keeps a harmless write-back from ever reaching it.
                if (_PROTOCOLO != value)
                {
                    OnPROTOCOLOChanging(value);
                    // When the value does differ, for example 42 becomes 43, this call is the
                    // point where a tracked entity can refuse the key change, before the field is
                    // written.
                    ReportPropertyChanging("PROTOCOLO");
                    _PROTOCOLO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PROTOCOLO");
                    OnPROTOCOLOChanged();
                }
            }
        }
        private global::System.Int32 _PROTOCOLO;
        partial void OnPROTOCOLOChanging(global::System.Int32 value);
        partial void OnPROTOCOLOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> MOTIVO_CANCELAMENTO
        {
            get
            {
                return _MOTIVO_CANCELAMENTO;
            }
            // MOTIVO_CANCELAMENTO is a nullable Byte, so only null or 0 to 255 can be stored; a
            // wider number from a caller must be narrowed before it reaches this setter.
            set
            {
                OnMOTIVO_CANCELAMENTOChanging(value);
                ReportPropertyChanging("MOTIVO_CANCELAMENTO");
                _MOTIVO_CANCELAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOTIVO_CANCELAMENTO");
                OnMOTIVO_CANCELAMENTOChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _MOTIVO_CANCELAMENTO;
        partial void OnMOTIVO_CANCELAMENTOChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnMOTIVO_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF_ENTRADA
        {
            get
            {
                return _SERIE_NF_ENTRADA;
            }
            set
            {
                OnSERIE_NF_ENTRADAChanging(value);
                ReportPropertyChanging("SERIE_NF_ENTRADA");
                // Passing true allows null, matching IsNullable=true on the attribute. Empty or
                // blank strings are stored unchanged, since SetValidValue neither trims nor
                // rejects them.
                _SERIE_NF_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ENTRADA");
                OnSERIE_NF_ENTRADAChanged();
            }
        }
        private global::System.String _SERIE_NF_ENTRADA;
        partial void OnSERIE_NF_ENTRADAChanging(global::System.String value);
        partial void OnSERIE_NF_ENTRADAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            // Nullable DateTime stored with whatever Kind and time of day the caller supplies; no
            // conversion is done here.
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_CANCELAMENTO
        {
            get
            {
                return _DATA_CANCELAMENTO;
            }
            // Set independently of MOTIVO_CANCELAMENTO; nothing in these accessors requires the
            // two to be filled together.
            set
            {
                OnDATA_CANCELAMENTOChanging(value);
                ReportPropertyChanging("DATA_CANCELAMENTO");
                _DATA_CANCELAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CANCELAMENTO");
                OnDATA_CANCELAMENTOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_CANCELAMENTO;
        partial void OnDATA_CANCELAMENTOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VENDEDOR_FK
        {
            get
            {
                return _VENDEDOR_FK;
            }
            set
            {
                OnVENDEDOR_FKChanging(value);
                ReportPropertyChanging("VENDEDOR_FK");
                // Plain nullable string; the setter stores the text without checking its format or
                // length.
                _VENDEDOR_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDEDOR_FK");
                OnVENDEDOR_FKChanged();
            }
        }
        private global::System.String _VENDEDOR_FK;
        partial void OnVENDEDOR_FKChanging(global::System.String value);
        partial void OnVENDEDOR_FKChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NF_NUMERO_ENTRADA
        {
            get
            {
                return _NF_NUMERO_ENTRADA;
            }
            set
            {
                OnNF_NUMERO_ENTRADAChanging(value);
                ReportPropertyChanging("NF_NUMERO_ENTRADA");
                _NF_NUMERO_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_NUMERO_ENTRADA");
                OnNF_NUMERO_ENTRADAChanged();
            }
        }
        private global::System.String _NF_NUMERO_ENTRADA;
        partial void OnNF_NUMERO_ENTRADAChanging(global::System.String value);
        partial void OnNF_NUMERO_ENTRADAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CHECKSUM_ORIGEM
        {
            get
            {
                return _CHECKSUM_ORIGEM;
            }
            set
            {
                OnCHECKSUM_ORIGEMChanging(value);
                ReportPropertyChanging("CHECKSUM_ORIGEM");
                // Stored exactly as assigned; nothing in this class computes it or compares it
                // against the other members.
                _CHECKSUM_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CHECKSUM_ORIGEM");
                OnCHECKSUM_ORIGEMChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _CHECKSUM_ORIGEM;
        partial void OnCHECKSUM_ORIGEMChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCHECKSUM_ORIGEMChanged();
    
        /// <summary>
        /// No Metadoc available.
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
                // String keys are compared with ==, an ordinal comparison of contents. "01" over
                // "01" is skipped, while "01" to "1" or "ab" to "AB" counts as a change and goes
                // on to the tracker.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Passing false forbids null. Null reaches this point only when it replaces a
                    // non-null code, and it then throws a ConstraintException; null over a null
                    // field was already filtered out by the guard.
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
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                // Unlike the key setters, there is no equality guard, so assigning the same client
                // code again still runs both hooks and reports a change.
                OnCODIGO_CLIENTEChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE");
                _CODIGO_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_CLIENTE");
                OnCODIGO_CLIENTEChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                // Nullable string stored as given. Nothing in these accessors copies values
                // between FILIAL and the key member CODIGO_FILIAL.
                _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LX_STATUS_CONSERTO
        {
            get
            {
                return _LX_STATUS_CONSERTO;
            }
            set
            {
                // Required int outside the key. There is no guard, so equal values still notify,
                // and an instance made with new instead of the factory starts at 0.
                OnLX_STATUS_CONSERTOChanging(value);
                ReportPropertyChanging("LX_STATUS_CONSERTO");
                _LX_STATUS_CONSERTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_CONSERTO");
                OnLX_STATUS_CONSERTOChanged();
            }
        }
        private global::System.Int32 _LX_STATUS_CONSERTO;
        partial void OnLX_STATUS_CONSERTOChanging(global::System.Int32 value);
        partial void OnLX_STATUS_CONSERTOChanged();

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO_ITEM")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.POS9522.EDM.LOJA_CONSERTO_ITEM> LOJA_CONSERTO_ITEM_LISTA
        {
            get
            {
                // Fetches the collection from the RelationshipManager by relationship name and
                // target role on every read; the manager creates it on first access and hands back
                // the same one afterwards. Adding an item to it links that item to this record,
                // and the item's LOJA_CONSERTO reference then points back here.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9522.EDM.LOJA_CONSERTO_ITEM>("PriviNia9522EDM.XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO_ITEM");
            }
            set
            {
                // A null value is ignored and the existing collection stays in place. A non-null
                // one is handed to InitializeRelatedCollection, which is how serializers attach a
                // collection built outside the manager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9522.EDM.LOJA_CONSERTO_ITEM>("PriviNia9522EDM.XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO_ITEM", value);
                }
            }
        }

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK2519_LOJA_CONSERTO", "LOJAS_VAREJO")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::Beltaro.POS9522.EDM.LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // Returns the Value of the related end. It is null when no LOJAS_VAREJO is set or
                // when it has not been loaded yet, and reading it issues no query unless lazy
                // loading is enabled on the owning context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9522.EDM.LOJAS_VAREJO>("PriviNia9522EDM.XFK2519_LOJA_CONSERTO", "LOJAS_VAREJO").Value;
            }
            // Assigning sets the reference's Value, and the manager updates both ends of the
            // relationship. Null here clears the relationship instead of being ignored, unlike the
            // setter of LOJAS_VAREJOReference.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9522.EDM.LOJAS_VAREJO>("PriviNia9522EDM.XFK2519_LOJA_CONSERTO", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) property exposing the EntityReferenceidentified by the ResultEnd '
        /// XFK2519_LOJA_CONSERTO_LOJAS_VAREJO' for the referential constraint 'LOJA_CONSERTO_LOJAS_VAREJO'.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9522.EDM.LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value. This is the handle
                // needed to call Load, test IsLoaded, or read or set EntityKey when the related
                // object is not in memory.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9522.EDM.LOJAS_VAREJO>("PriviNia9522EDM.XFK2519_LOJA_CONSERTO", "LOJAS_VAREJO");
            }
            set
            {
                // As with the collection, null is ignored and a non-null reference is attached
                // through InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9522.EDM.LOJAS_VAREJO>("PriviNia9522EDM.XFK2519_LOJA_CONSERTO", "LOJAS_VAREJO", value);
                }
            }
        }

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK2523_LOJA_CONSERTO", "LOJA_VENDEDORES")]
        public global::Beltaro.POS9522.EDM.LOJA_VENDEDORES LOJA_VENDEDORES
        {
            get
            {
                // Same pattern for LOJA_VENDEDORES through its own relationship name: null when
                // unset or not loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9522.EDM.LOJA_VENDEDORES>("PriviNia9522EDM.XFK2523_LOJA_CONSERTO", "LOJA_VENDEDORES").Value;
            }
            // Assigning null removes the link to the LOJA_VENDEDORES record.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9522.EDM.LOJA_VENDEDORES>("PriviNia9522EDM.XFK2523_LOJA_CONSERTO", "LOJA_VENDEDORES").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) property exposing the EntityReferenceidentified by the ResultEnd '
        /// XFK2523_LOJA_CONSERTO_LOJA_VENDEDORES' for the referential constraint
        /// 'LOJA_CONSERTO_LOJA_VENDEDORES'.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9522.EDM.LOJA_VENDEDORES> LOJA_VENDEDORESReference
        {
            get
            {
                // Handle for loading the LOJA_VENDEDORES record on demand, or for setting only its
                // EntityKey without fetching it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9522.EDM.LOJA_VENDEDORES>("PriviNia9522EDM.XFK2523_LOJA_CONSERTO", "LOJA_VENDEDORES");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9522.EDM.LOJA_VENDEDORES>("PriviNia9522EDM.XFK2523_LOJA_CONSERTO", "LOJA_VENDEDORES", value);
                }
            }
        }

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK2522_LOJA_CONSERTO", "CLIENTES_VAREJO")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::Beltaro.POS9522.EDM.CLIENTES_VAREJO CLIENTES_VAREJO
        {
            get
            {
                // Same pattern for CLIENTES_VAREJO. This navigation is separate from the scalar
                // CODIGO_CLIENTE; these accessors do not read or write that field.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9522.EDM.CLIENTES_VAREJO>("PriviNia9522EDM.XFK2522_LOJA_CONSERTO", "CLIENTES_VAREJO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9522.EDM.CLIENTES_VAREJO>("PriviNia9522EDM.XFK2522_LOJA_CONSERTO", "CLIENTES_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) property exposing the EntityReferenceidentified by the ResultEnd '
        /// XFK2522_LOJA_CONSERTO_CLIENTES_VAREJO' for the referential constraint
        /// 'LOJA_CONSERTO_CLIENTES_VAREJO'.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9522.EDM.CLIENTES_VAREJO> CLIENTES_VAREJOReference
        {
            get
            {
                // EntityReference handle for the CLIENTES_VAREJO end; call Load on it when the
                // reference above returns null only because nothing was loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9522.EDM.CLIENTES_VAREJO>("PriviNia9522EDM.XFK2522_LOJA_CONSERTO", "CLIENTES_VAREJO");
            }
            set
            {
                // Null is ignored, so the reference object itself cannot be removed through this
                // setter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9522.EDM.CLIENTES_VAREJO>("PriviNia9522EDM.XFK2522_LOJA_CONSERTO", "CLIENTES_VAREJO", value);
                }
            }
        }
    }
}
