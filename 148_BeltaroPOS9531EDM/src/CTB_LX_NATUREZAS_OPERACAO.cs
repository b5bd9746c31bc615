/*
 * Defines an Entity Framework ObjectContext entity for the CTB_LX_NATUREZAS_OPERACAO type of the
 * PriviNia9531EDM model, with data-contract serialization that keeps object references. Every
 * scalar setter runs the same sequence: a partial Changing hook, ReportPropertyChanging,
 * SetValidValue, ReportPropertyChanged, then a partial Changed hook, so the change tracker and any
 * hook code see each assignment. Navigation properties hold no fields of their own. They read and
 * write through the entity's RelationshipManager, keyed by a relationship name and a target role.
 * Several of them point back at this same type to link one row to others. The factory method sets
 * the six members whose setters reject null or which are value types.
 */
namespace Beltaro.POS9531.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CTB_LX_NATUREZAS_OPERACAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CTB_LX_NATUREZAS_OPERACAO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CTB_LX_NATUREZAS_OPERACAO object.
        /// </summary>
        /// <param name="iNDICA_REGIAO">Initial value of the INDICA_REGIAO property.</param>
        /// <param name="iNDICA_OPERACAO">Initial value of the INDICA_OPERACAO property.</param>
        /// <param name="gERA_FINANCEIRO">Initial value of the GERA_FINANCEIRO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="cODIGO_FISCAL_OPERACAO">Initial value of the CODIGO_FISCAL_OPERACAO property.</param>
        /// <param name="iNDICA_FISCAL">Initial value of the INDICA_FISCAL property.</param>
        public static CTB_LX_NATUREZAS_OPERACAO CreateCTB_LX_NATUREZAS_OPERACAO(global::System.String iNDICA_REGIAO, global::System.String iNDICA_OPERACAO, global::System.Boolean gERA_FINANCEIRO, global::System.Boolean iNATIVO, global::System.String cODIGO_FISCAL_OPERACAO, global::System.Boolean iNDICA_FISCAL)
        {
            // Starts from the parameterless constructor, so any member not assigned below keeps
            // its default: null for the strings and DateTime? members, none of which are assigned
            // here.
            CTB_LX_NATUREZAS_OPERACAO cTB_LX_NATUREZAS_OPERACAO = new CTB_LX_NATUREZAS_OPERACAO();
            // Each value goes through its public setter, so the hooks and notifications run here
            // too. Passing null for INDICA_REGIAO, INDICA_OPERACAO or CODIGO_FISCAL_OPERACAO
            // fails, because their setters call SetValidValue with isNullable false, which throws
            // for null.
            cTB_LX_NATUREZAS_OPERACAO.INDICA_REGIAO = iNDICA_REGIAO;
            cTB_LX_NATUREZAS_OPERACAO.INDICA_OPERACAO = iNDICA_OPERACAO;
            // The Boolean arguments are stored as given. SetValidValue for a bool does no check,
            // so false here is a real value and not a placeholder for an unset one.
            cTB_LX_NATUREZAS_OPERACAO.GERA_FINANCEIRO = gERA_FINANCEIRO;
            cTB_LX_NATUREZAS_OPERACAO.INATIVO = iNATIVO;
            // The key setter only assigns when the value differs from the field. A new object's
            // field is null, so any non-null code passes that test and is stored. An empty string
            // also differs from null and is accepted.
            cTB_LX_NATUREZAS_OPERACAO.CODIGO_FISCAL_OPERACAO = cODIGO_FISCAL_OPERACAO;
            cTB_LX_NATUREZAS_OPERACAO.INDICA_FISCAL = iNDICA_FISCAL;
            // The object returned is not attached to any context. It reaches the change tracker
            // only when the caller adds or attaches it.
            return cTB_LX_NATUREZAS_OPERACAO;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LX_CODIGO_APURACAO
        {
            get
            {
                return _LX_CODIGO_APURACAO;
            }
            // The setter below is the pattern every non-key scalar property in this class follows.
            // It assigns even when the new value equals the old one, so the notifications fire on
            // every assignment.
            set
            {
                // Calls a partial method. If no other part of this partial class implements it,
                // the call does nothing. An implementation sees the incoming value before the
                // field changes, and it can still read the old value from the field.
                OnLX_CODIGO_APURACAOChanging(value);
                // Must run before the field is written, so the change tracker can capture the
                // current value as the original. If it is moved after the assignment, the tracker
                // records the new value as the original.
                ReportPropertyChanging("LX_CODIGO_APURACAO");
                // The true argument marks the member as nullable. SetValidValue therefore accepts
                // null and returns the string unchanged, so null, empty and any text are all
                // stored as given.
                _LX_CODIGO_APURACAO = StructuralObject.SetValidValue(value, true);
                // Runs after the field holds the new value. This is where a tracked entity is
                // marked as modified for this property, and where change listeners are told the
                // property changed.
                ReportPropertyChanged("LX_CODIGO_APURACAO");
                // Runs last, after tracking has been updated, so an implementation of this hook
                // reads the new value through the getter.
                OnLX_CODIGO_APURACAOChanged();
            }
        }
        /// <summary>
        /// Backing field read by the getter. Writing it directly skips both hooks and the change
        /// tracking, so a tracked entity would not see the change.
        /// </summary>
        private global::System.String _LX_CODIGO_APURACAO;
        /// <summary>
        /// This hook and the Changed hook below can each be implemented at most once, in another
        /// file of this partial class.
        /// </summary>
        partial void OnLX_CODIGO_APURACAOChanging(global::System.String value);
        partial void OnLX_CODIGO_APURACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CFOP_RETORNO_SIMBOLICO_FK
        {
            get
            {
                return _CFOP_RETORNO_SIMBOLICO_FK;
            }
            set
            {
                OnCFOP_RETORNO_SIMBOLICO_FKChanging(value);
                ReportPropertyChanging("CFOP_RETORNO_SIMBOLICO_FK");
                // Like LX_CODIGO_APURACAO, this accepts null. Nothing in this setter relates it to
                // the CFOP_RETORNO_SIMBOLICO navigation property further down; it only stores the
                // string.
                _CFOP_RETORNO_SIMBOLICO_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CFOP_RETORNO_SIMBOLICO_FK");
                OnCFOP_RETORNO_SIMBOLICO_FKChanged();
            }
        }
        private global::System.String _CFOP_RETORNO_SIMBOLICO_FK;
        partial void OnCFOP_RETORNO_SIMBOLICO_FKChanging(global::System.String value);
        partial void OnCFOP_RETORNO_SIMBOLICO_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String INDICA_REGIAO
        {
            get
            {
                return _INDICA_REGIAO;
            }
            set
            {
                OnINDICA_REGIAOChanging(value);
                ReportPropertyChanging("INDICA_REGIAO");
                // Unlike the nullable strings above, isNullable is false here. A null assignment
                // throws before the field changes and before ReportPropertyChanged runs, so the
                // old value stays.
                _INDICA_REGIAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("INDICA_REGIAO");
                OnINDICA_REGIAOChanged();
            }
        }
        private global::System.String _INDICA_REGIAO;
        partial void OnINDICA_REGIAOChanging(global::System.String value);
        partial void OnINDICA_REGIAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String INDICA_OPERACAO
        {
            get
            {
                return _INDICA_OPERACAO;
            }
            set
            {
                OnINDICA_OPERACAOChanging(value);
                ReportPropertyChanging("INDICA_OPERACAO");
                // Same non-null rule as INDICA_REGIAO. The factory method relies on this setter,
                // so constructing through it also rejects a null operation indicator.
                _INDICA_OPERACAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("INDICA_OPERACAO");
                OnINDICA_OPERACAOChanged();
            }
        }
        private global::System.String _INDICA_OPERACAO;
        partial void OnINDICA_OPERACAOChanging(global::System.String value);
        partial void OnINDICA_OPERACAOChanged();
    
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
                // The DateTime? overload of SetValidValue takes no nullability flag and stores
                // null as well as any date, including DateTime.MinValue.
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
        public global::System.Boolean GERA_FINANCEIRO
        {
            get
            {
                return _GERA_FINANCEIRO;
            }
            set
            {
                OnGERA_FINANCEIROChanging(value);
                ReportPropertyChanging("GERA_FINANCEIRO");
                // Value-type setter: SetValidValue returns the bool unchanged. Assigning the same
                // value again still goes through the notification calls, because this setter has
                // no equality guard.
                _GERA_FINANCEIRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERA_FINANCEIRO");
                OnGERA_FINANCEIROChanged();
            }
        }
        private global::System.Boolean _GERA_FINANCEIRO;
        partial void OnGERA_FINANCEIROChanging(global::System.Boolean value);
        partial void OnGERA_FINANCEIROChanged();
    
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
                // Nullable free-text member with no length check in this setter.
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
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // Same bool handling as GERA_FINANCEIRO. The factory method assigns it, so a
                // created object carries the value the caller chose rather than the default false.
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FISCAL_OPERACAO
        {
            get
            {
                return _CODIGO_FISCAL_OPERACAO;
            }
            set
            {
                // This is the only scalar setter with an equality guard, and the only one marked
                // as the entity key. When the value is unchanged, the hooks and tracking calls are
                // skipped. Reassigning the same key therefore raises no change notification.
                // Ordinal string comparison applies, so "a" and "A" count as different keys.
                if (_CODIGO_FISCAL_OPERACAO != value)
                {
                    OnCODIGO_FISCAL_OPERACAOChanging(value);
                    ReportPropertyChanging("CODIGO_FISCAL_OPERACAO");
                    // isNullable false: a null key throws here, after the Changing hook and
                    // ReportPropertyChanging have run but before the field is written.
                    _CODIGO_FISCAL_OPERACAO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FISCAL_OPERACAO");
                    OnCODIGO_FISCAL_OPERACAOChanged();
                }
            }
        }
        /// <summary>
        /// Holds the entity key. It is null only on an object built with the parameterless
        /// constructor whose key was never set.
        /// </summary>
        private global::System.String _CODIGO_FISCAL_OPERACAO;
        partial void OnCODIGO_FISCAL_OPERACAOChanging(global::System.String value);
        partial void OnCODIGO_FISCAL_OPERACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DENOMINACAO
        {
            get
            {
                return _DENOMINACAO;
            }
            set
            {
                OnDENOMINACAOChanging(value);
                ReportPropertyChanging("DENOMINACAO");
                // Nullable like OBS, so null clears the stored description.
                _DENOMINACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DENOMINACAO");
                OnDENOMINACAOChanged();
            }
        }
        private global::System.String _DENOMINACAO;
        partial void OnDENOMINACAOChanging(global::System.String value);
        partial void OnDENOMINACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_FISCAL
        {
            get
            {
                return _INDICA_FISCAL;
            }
            set
            {
                OnINDICA_FISCALChanging(value);
                ReportPropertyChanging("INDICA_FISCAL");
                // Third non-nullable bool. As with the others, false is the default on a new
                // object even when the factory method is not used.
                _INDICA_FISCAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_FISCAL");
                OnINDICA_FISCALChanged();
            }
        }
        private global::System.Boolean _INDICA_FISCAL;
        partial void OnINDICA_FISCALChanging(global::System.Boolean value);
        partial void OnINDICA_FISCALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CFOP_RETORNO_DEVOLUCAO_FK
        {
            get
            {
                return _CFOP_RETORNO_DEVOLUCAO_FK;
            }
            set
            {
                OnCFOP_RETORNO_DEVOLUCAO_FKChanging(value);
                ReportPropertyChanging("CFOP_RETORNO_DEVOLUCAO_FK");
                // Nullable string stored as given. No code here checks that it matches the
                // CFOP_RETORNO_DEVOLUCAO navigation property below.
                _CFOP_RETORNO_DEVOLUCAO_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CFOP_RETORNO_DEVOLUCAO_FK");
                OnCFOP_RETORNO_DEVOLUCAO_FKChanged();
            }
        }
        private global::System.String _CFOP_RETORNO_DEVOLUCAO_FK;
        partial void OnCFOP_RETORNO_DEVOLUCAO_FKChanging(global::System.String value);
        partial void OnCFOP_RETORNO_DEVOLUCAO_FKChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12268_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO")]
        public EntityCollection<CTB_EXCECAO_IMPOSTO> CTB_EXCECAO_IMPOSTO_LISTA
        {
            // Each getter in this region asks the RelationshipManager for the collection at the
            // CTB_EXCECAO_IMPOSTO end of the named relationship. The same collection is returned
            // on every call. It may be empty until related rows are loaded or added.
            get
            {
                // The relationship name must match the model's association name exactly, including
                // the namespace prefix. A mismatch fails at run time, not at build time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12268_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO");
            }
            set
            {
                // A null assignment is skipped silently and leaves the current collection in
                // place. A non-null collection is handed to InitializeRelatedCollection, the path
                // used when a serializer rebuilds the object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12268_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12553_ENTRADAS_ITEM", "ENTRADAS_ITEM")]
        public EntityCollection<ENTRADAS_ITEM> ENTRADAS_ITEM_LISTA
        {
            get
            {
                // Same pattern for ENTRADAS_ITEM rows linked through the XFK12553 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ENTRADAS_ITEM>("PriviNia9531EDM.XFK12553_ENTRADAS_ITEM", "ENTRADAS_ITEM");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ENTRADAS_ITEM>("PriviNia9531EDM.XFK12553_ENTRADAS_ITEM", "ENTRADAS_ITEM", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13398_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP")]
        public EntityCollection<CTB_LX_CARACTERISTICA_CFOP> CTB_LX_CARACTERISTICA_CFOP_LISTA
        {
            get
            {
                // This property and the next two all return CTB_LX_CARACTERISTICA_CFOP rows. They
                // differ only in the relationship name (XFK13398, XFK13397, XFK13396). Copying a
                // property here without changing that name would silently read a different
                // association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CTB_LX_CARACTERISTICA_CFOP>("PriviNia9531EDM.XFK13398_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CTB_LX_CARACTERISTICA_CFOP>("PriviNia9531EDM.XFK13398_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13397_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP")]
        public EntityCollection<CTB_LX_CARACTERISTICA_CFOP> CODIGO_FISCAL_INTERESTADUAL_LISTA
        {
            get
            {
                // Uses XFK13397. The property name differs from the target type's name; only the
                // relationship string decides which rows appear.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CTB_LX_CARACTERISTICA_CFOP>("PriviNia9531EDM.XFK13397_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CTB_LX_CARACTERISTICA_CFOP>("PriviNia9531EDM.XFK13397_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13396_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP")]
        public EntityCollection<CTB_LX_CARACTERISTICA_CFOP> CODIGO_FISCAL_EXTERIOR_LISTA
        {
            get
            {
                // Uses XFK13396. The null-skip rule in the setter matches the other collections.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CTB_LX_CARACTERISTICA_CFOP>("PriviNia9531EDM.XFK13396_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CTB_LX_CARACTERISTICA_CFOP>("PriviNia9531EDM.XFK13396_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13594_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO1")]
        public EntityCollection<CTB_LX_NATUREZAS_OPERACAO> CFOP_RETORNO_DEVOLUCAO_LISTA
        {
            get
            {
                // This self-referencing collection uses role CTB_LX_NATUREZAS_OPERACAO1, the
                // opposite end of XFK13594 from the CFOP_RETORNO_DEVOLUCAO reference below. If row
                // B sets A as its CFOP_RETORNO_DEVOLUCAO, then B appears in A's
                // CFOP_RETORNO_DEVOLUCAO_LISTA, since both properties name the same relationship
                // from opposite roles.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13594_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13594_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO1", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13593_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO1")]
        public EntityCollection<CTB_LX_NATUREZAS_OPERACAO> CFOP_RETORNO_SIMBOLICO_LISTA
        {
            get
            {
                // Same pairing as above, over XFK13593: this collection lists the rows whose
                // CFOP_RETORNO_SIMBOLICO points at this one.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13593_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13593_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO1", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK14324_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO")]
        public EntityCollection<CTB_EXCECAO_IMPOSTO> CFOP_OBRIGATORIO_LISTA
        {
            get
            {
                // A second collection of CTB_EXCECAO_IMPOSTO, kept apart from
                // CTB_EXCECAO_IMPOSTO_LISTA only by its relationship name, XFK14324 instead of
                // XFK12268.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK14324_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK14324_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13594_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO")]
        public CTB_LX_NATUREZAS_OPERACAO CFOP_RETORNO_DEVOLUCAO
        {
            get
            {
                // Reads the single related row at role CTB_LX_NATUREZAS_OPERACAO of XFK13594
                // through the EntityReference's Value. That is null when no row is related or the
                // reference has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13594_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO").Value;
            }
            // Unlike the collection setters, this one has no null check. Assigning null sets the
            // reference's Value to null and removes the link, while assigning a row replaces any
            // previous link on this relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13594_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CTB_LX_NATUREZAS_OPERACAO> CFOP_RETORNO_DEVOLUCAOReference
        {
            get
            {
                // Exposes the EntityReference itself for the same relationship and role as
                // CFOP_RETORNO_DEVOLUCAO. Callers use it to load the related row or inspect its
                // key, and both properties read and write the same link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13594_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO");
            }
            set
            {
                // As with the collections, a null assignment is ignored. A non-null reference is
                // installed through InitializeRelatedReference for the XFK13594 relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13594_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13593_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO")]
        public CTB_LX_NATUREZAS_OPERACAO CFOP_RETORNO_SIMBOLICO
        {
            get
            {
                // Mirrors CFOP_RETORNO_DEVOLUCAO for relationship XFK13593. It returns null when
                // nothing is related or nothing has been loaded yet.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13593_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO").Value;
            }
            // A null value clears the link here too, because this setter has no null guard.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13593_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CTB_LX_NATUREZAS_OPERACAO> CFOP_RETORNO_SIMBOLICOReference
        {
            get
            {
                // Same EntityReference as the one behind CFOP_RETORNO_SIMBOLICO, so loading
                // through it fills that property's value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13593_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO");
            }
            set
            {
                // Skips null so that an incoming null cannot replace the reference object.
                // Otherwise it initializes the XFK13593 reference from the given value.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13593_CTB_LX_NATUREZAS_OPERACAO", "CTB_LX_NATUREZAS_OPERACAO", value);
                }
            }
        }

        #endregion

    }
}
