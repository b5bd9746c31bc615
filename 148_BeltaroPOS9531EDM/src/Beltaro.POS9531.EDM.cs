/*
 * Two Entity Framework entity classes map rows of the PriviNia9531EDM model onto objects that the
 * ObjectContext change tracker can follow. Each class has a static factory that fills only the
 * properties that cannot be null. Every property setter raises ReportPropertyChanging, stores the
 * value through StructuralObject.SetValidValue, and then raises ReportPropertyChanged, so the
 * tracker sees the old value before the new one lands. Key properties skip that sequence when the
 * value is unchanged. FATURAMENTO_SEQUENCIAIS also reaches a related FILIAIS entity through the
 * relationship manager rather than through a stored field.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Beltaro.POS9531.EDM
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="FATURAMENTO_SEQUENCIAIS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FATURAMENTO_SEQUENCIAIS : EntityObject
    {
        #region Fábrica
        /// <summary>
        /// Create a new FATURAMENTO_SEQUENCIAIS object.
        /// </summary>
        public static FATURAMENTO_SEQUENCIAIS CreateFATURAMENTO_SEQUENCIAIS(global::System.String sERIE_NF, global::System.String sEQUENCIAL, global::System.String fILIAL)
        {
            // The factory takes exactly the three non-nullable properties, SERIE_NF, SEQUENCIAL
            // and FILIAL, so a new object can pass the null checks on save. INATIVA, TIPO_SERIE
            // and DATA_PARA_TRANSFERENCIA stay null until they are set.
            FATURAMENTO_SEQUENCIAIS fATURAMENTO_SEQUENCIAIS = new FATURAMENTO_SEQUENCIAIS();
            fATURAMENTO_SEQUENCIAIS.SERIE_NF = sERIE_NF;
            fATURAMENTO_SEQUENCIAIS.SEQUENCIAL = sEQUENCIAL;
            fATURAMENTO_SEQUENCIAIS.FILIAL = fILIAL;
            return fATURAMENTO_SEQUENCIAIS;
        }
        #endregion
        #region Propriedades Primitivas
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> INATIVA
        {
            get
            {
                return _INATIVA;
            }
            set
            {
                // The changing call must come before the field write, because the tracker captures
                // the original value at that point. The changed call after the write marks the
                // property modified and raises PropertyChanged for any listeners.
                ReportPropertyChanging("INATIVA");
                // For a nullable value type, SetValidValue hands the value back unchanged, so null
                // stays a valid setting here.
                _INATIVA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVA");
            }
        }
        private Nullable<global::System.Boolean> _INATIVA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                // SERIE_NF is half of the entity key. Entity Framework refuses key changes on an
                // entity it already tracks, so this equality check stops a re-assignment of the
                // same value from raising the change notifications at all.
                if (_SERIE_NF != value)
                {
                    ReportPropertyChanging("SERIE_NF");
                    // Passing false declares the column non-nullable, so assigning null raises a
                    // constraint exception instead of storing it.
                    _SERIE_NF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF");
                }
            }
        }
        private global::System.String _SERIE_NF;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIAL
        {
            get
            {
                return _SEQUENCIAL;
            }
            set
            {
                // Unlike the key setters, this one has no equality check, so assigning the current
                // value still reports a change to the tracker.
                ReportPropertyChanging("SEQUENCIAL");
                _SEQUENCIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SEQUENCIAL");
            }
        }
        private global::System.String _SEQUENCIAL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> TIPO_SERIE
        {
            get
            {
                return _TIPO_SERIE;
            }
            set
            {
                ReportPropertyChanging("TIPO_SERIE");
                // A nullable Int16 passes straight through SetValidValue. Storing null clears the
                // value rather than setting it to zero.
                _TIPO_SERIE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_SERIE");
            }
        }
        private Nullable<global::System.Int16> _TIPO_SERIE;
        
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
                // FILIAL is the other half of the key, so a row is identified by the pair
                // (SERIE_NF, FILIAL). The same SERIE_NF with two different FILIAL values gives two
                // distinct entities.
                if (_FILIAL != value)
                {
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                }
            }
        }
        private global::System.String _FILIAL;
        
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
                // The nullable DateTime here differs from the non-nullable DATA_PARA_TRANSFERENCIA
                // in FCI_FAIXA_CI_UF, so this one can be left unset.
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        #endregion

    
        #region Propriedades de Navegação
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12795_FATURAMENTO_SEQUENCIAIS", "FILIAIS")]
        public FILIAIS FILIAIS
        {
            get
            {
                // The getter reads the related FILIAIS through the named relationship and its
                // FILIAIS end, so there is no backing field. It returns whatever the reference
                // currently holds. XmlIgnore and SoapIgnore keep this object graph out of XML and
                // SOAP serialization, while DataMember still includes it for data-contract
                // serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK12795_FATURAMENTO_SEQUENCIAIS", "FILIAIS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK12795_FATURAMENTO_SEQUENCIAIS", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> FILIAISReference
        {
            get
            {
                // The getter returns the EntityReference itself rather than its value, which gives
                // callers access to Load, IsLoaded and the EntityKey of the related FILIAIS.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK12795_FATURAMENTO_SEQUENCIAIS", "FILIAIS");
            }
            set
            {
                // A null assignment is ignored entirely. A non-null reference is attached with
                // InitializeRelatedReference, which lets a deserialized reference be hooked back
                // into this entity's relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9531EDM.XFK12795_FATURAMENTO_SEQUENCIAIS", "FILIAIS", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="FCI_FAIXA_CI_UF")]
    public class FCI_FAIXA_CI_UF : EntityObject
    {
        #region Fábrica
        /// <summary>
        /// Create a new FCI_FAIXA_CI_UF object.
        /// </summary>
        public static FCI_FAIXA_CI_UF CreateFCI_FAIXA_CI_UF(global::System.String uF, global::System.Decimal fAIXA_CI_INICIAL, global::System.Decimal fAIXA_CI_FINAL, global::System.Decimal pORC_CI_UTILIZADA, global::System.Int32 eMPRESA, global::System.Boolean iNATIVO, global::System.DateTime dATA_PARA_TRANSFERENCIA)
        {
            // All seven properties of this entity are non-nullable, so the factory requires every
            // one of them. The order of the assignments does not matter, because no setter reads
            // another property.
            FCI_FAIXA_CI_UF fCI_FAIXA_CI_UF = new FCI_FAIXA_CI_UF();
            fCI_FAIXA_CI_UF.UF = uF;
            fCI_FAIXA_CI_UF.FAIXA_CI_INICIAL = fAIXA_CI_INICIAL;
            fCI_FAIXA_CI_UF.FAIXA_CI_FINAL = fAIXA_CI_FINAL;
            fCI_FAIXA_CI_UF.PORC_CI_UTILIZADA = pORC_CI_UTILIZADA;
            fCI_FAIXA_CI_UF.EMPRESA = eMPRESA;
            fCI_FAIXA_CI_UF.INATIVO = iNATIVO;
            fCI_FAIXA_CI_UF.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            return fCI_FAIXA_CI_UF;
        }
        #endregion
        #region Propriedades Primitivas
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                // UF and FAIXA_CI_INICIAL together form the key. For example, UF "A" with 10.5 and
                // UF "A" with 20 are separate rows, but a second UF "A" with 10.5 would collide
                // with the first.
                if (_UF != value)
                {
                    ReportPropertyChanging("UF");
                    _UF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("UF");
                }
            }
        }
        private global::System.String _UF;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FAIXA_CI_INICIAL
        {
            get
            {
                return _FAIXA_CI_INICIAL;
            }
            set
            {
                // Decimal comparison uses numeric equality, so 10.5 and 10.50 count as equal here,
                // and the notifications are skipped.
                if (_FAIXA_CI_INICIAL != value)
                {
                    ReportPropertyChanging("FAIXA_CI_INICIAL");
                    _FAIXA_CI_INICIAL = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FAIXA_CI_INICIAL");
                }
            }
        }
        private global::System.Decimal _FAIXA_CI_INICIAL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FAIXA_CI_FINAL
        {
            get
            {
                return _FAIXA_CI_FINAL;
            }
            set
            {
                // FAIXA_CI_FINAL is not part of the key, so it can change on a tracked entity.
                // Every assignment is reported, even one that repeats the current value.
                ReportPropertyChanging("FAIXA_CI_FINAL");
                _FAIXA_CI_FINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FAIXA_CI_FINAL");
            }
        }
        private global::System.Decimal _FAIXA_CI_FINAL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PORC_CI_UTILIZADA
        {
            get
            {
                return _PORC_CI_UTILIZADA;
            }
            set
            {
                ReportPropertyChanging("PORC_CI_UTILIZADA");
                _PORC_CI_UTILIZADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORC_CI_UTILIZADA");
            }
        }
        private global::System.Decimal _PORC_CI_UTILIZADA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                // EMPRESA is a plain non-nullable Int32 with no relationship declared in this
                // class. Its default of 0 stays unless the factory or a caller sets it.
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
            }
        }
        private global::System.Int32 _EMPRESA;
        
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
                // INATIVO is a non-nullable Boolean here, while FATURAMENTO_SEQUENCIAIS uses a
                // nullable INATIVA. A new instance that skips the factory therefore starts as
                // false.
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Because this DateTime cannot be null, an object built with the constructor
                // instead of the factory keeps DateTime.MinValue until a caller assigns a value.
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        /// <summary>
        /// The backing fields are written only through the property setters, so direct field writes
        /// would bypass the change notifications the tracker relies on.
        /// </summary>
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        #endregion

    }

    #endregion

    
}
