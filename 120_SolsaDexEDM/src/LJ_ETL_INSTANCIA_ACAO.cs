/*
 * Maps the LJ_ETL_INSTANCIA_ACAO entity of the SolsaDexEDM model as a change-tracked Entity
 * Framework EntityObject with a short key, a short ID_ETL_INSTANCIA value, a required description
 * and two short counters. Every scalar setter follows one order: a Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged, then a Changed hook. Each action
 * links to LJ_ETL_INSTANCIA through two relationships. Each of these appears here as a single
 * reference with a matching EntityReference property, and the action also owns a collection of
 * LJ_ETL_INSTANCIA_ACAO_TIPO. The factory requires both IDs and the description, and it leaves
 * QTDE_REGISTRO and QTDE_REPETICAO at 100 and 1000.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SolsaDex.EDM
{
    #region Entities
    
    #region LJ_ETL_INSTANCIA_ACAO
    /// <summary>
    /// No Metadoc
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_INSTANCIA_ACAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ETL_INSTANCIA_ACAO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_ETL_INSTANCIA_ACAO object.
        /// </summary>
        /// <param name="iD_ETL_INSTANCIA_ACAO">Initial value of the ID_ETL_INSTANCIA_ACAO property.</param>
        /// <param name="iD_ETL_INSTANCIA">Initial value of the ID_ETL_INSTANCIA property.</param>
        /// <param name="dESCRICAO">Initial value of the DESCRICAO property.</param>
        public static LJ_ETL_INSTANCIA_ACAO CreateLJ_ETL_INSTANCIA_ACAO(global::System.Int16 iD_ETL_INSTANCIA_ACAO, global::System.Int16 iD_ETL_INSTANCIA, global::System.String dESCRICAO)
        {
            // Every assignment goes through its public setter, so change notifications run just as
            // for a later edit; the two counters are not parameters and keep their initial values.
            LJ_ETL_INSTANCIA_ACAO lJ_ETL_INSTANCIA_ACAO = new LJ_ETL_INSTANCIA_ACAO();
            lJ_ETL_INSTANCIA_ACAO.ID_ETL_INSTANCIA_ACAO = iD_ETL_INSTANCIA_ACAO;
            // Only the scalar is set here; no LJ_ETL_INSTANCIA object is attached to either
            // navigation reference by this factory.
            lJ_ETL_INSTANCIA_ACAO.ID_ETL_INSTANCIA = iD_ETL_INSTANCIA;
            lJ_ETL_INSTANCIA_ACAO.DESCRICAO = dESCRICAO;
            return lJ_ETL_INSTANCIA_ACAO;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_ETL_INSTANCIA_ACAO
        {
            get
            {
                return _ID_ETL_INSTANCIA_ACAO;
            }
            set
            {
                // The equality guard means reassigning the current key raises no notifications; no
                // other setter in this class has this check.
                if (_ID_ETL_INSTANCIA_ACAO != value)
                {
                    // This is a partial-method hook; with no implementing declaration in the
                    // partial class the call does nothing.
                    OnID_ETL_INSTANCIA_ACAOChanging(value);
                    // Because this is the key, Entity Framework throws at this notification if the
                    // entity is attached and tracked, so the ID must be set before attaching.
                    ReportPropertyChanging("ID_ETL_INSTANCIA_ACAO");
                    // For an Int16, SetValidValue returns the value unchanged, so any short,
                    // including 0 and negatives, is stored.
                    _ID_ETL_INSTANCIA_ACAO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_INSTANCIA_ACAO");
                    OnID_ETL_INSTANCIA_ACAOChanged();
                }
            }
        }
        /// <summary>
        /// This is 0 until set, which is why the factory requires it.
        /// </summary>
        private global::System.Int16 _ID_ETL_INSTANCIA_ACAO = default(global::System.Int16);
        partial void OnID_ETL_INSTANCIA_ACAOChanging(global::System.Int16 value);
        partial void OnID_ETL_INSTANCIA_ACAOChanged();
    
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_ETL_INSTANCIA
        {
            get
            {
                return _ID_ETL_INSTANCIA;
            }
            set
            {
                // There is no equality guard, so assigning the value already held still raises
                // both the Changing and the Changed notifications.
                OnID_ETL_INSTANCIAChanging(value);
                ReportPropertyChanging("ID_ETL_INSTANCIA");
                // Any Int16 is accepted; this setter does not check that an LJ_ETL_INSTANCIA with
                // this ID exists or match it against either navigation reference.
                _ID_ETL_INSTANCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_INSTANCIA");
                OnID_ETL_INSTANCIAChanged();
            }
        }
        private global::System.Int16 _ID_ETL_INSTANCIA = default(global::System.Int16);
        partial void OnID_ETL_INSTANCIAChanging(global::System.Int16 value);
        partial void OnID_ETL_INSTANCIAChanged();
    
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESCRICAO
        {
            get
            {
                return _DESCRICAO;
            }
            set
            {
                OnDESCRICAOChanging(value);
                ReportPropertyChanging("DESCRICAO");
                // Passing false as isNullable makes SetValidValue throw a ConstraintException for
                // null, so the field cannot be set to null through this property.
                _DESCRICAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESCRICAO");
                OnDESCRICAOChanged();
            }
        }
        /// <summary>
        /// This starts as null, so an object created with new instead of the factory fails the
        /// non-null rule only when a null is explicitly assigned, yet holds null until DESCRICAO is
        /// set.
        /// </summary>
        private global::System.String _DESCRICAO = default(global::System.String);
        partial void OnDESCRICAOChanging(global::System.String value);
        partial void OnDESCRICAOChanged();
    
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 QTDE_REGISTRO
        {
            get
            {
                return _QTDE_REGISTRO;
            }
            set
            {
                OnQTDE_REGISTROChanging(value);
                ReportPropertyChanging("QTDE_REGISTRO");
                _QTDE_REGISTRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_REGISTRO");
                OnQTDE_REGISTROChanged();
            }
        }
        /// <summary>
        /// The initial value 100 applies to objects created in code; because the type is Int16,
        /// values are limited to the range -32768 to 32767.
        /// </summary>
        private global::System.Int16 _QTDE_REGISTRO = (global::System.Int16)100;
        partial void OnQTDE_REGISTROChanging(global::System.Int16 value);
        partial void OnQTDE_REGISTROChanged();
    
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 QTDE_REPETICAO
        {
            get
            {
                return _QTDE_REPETICAO;
            }
            set
            {
                OnQTDE_REPETICAOChanging(value);
                ReportPropertyChanging("QTDE_REPETICAO");
                _QTDE_REPETICAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_REPETICAO");
                OnQTDE_REPETICAOChanged();
            }
        }
        /// <summary>
        /// An object from CreateLJ_ETL_INSTANCIA_ACAO(1, 2, "x") has QTDE_REGISTRO 100 and
        /// QTDE_REPETICAO 1000 until either is changed.
        /// </summary>
        private global::System.Int16 _QTDE_REPETICAO = (global::System.Int16)1000;
        partial void OnQTDE_REPETICAOChanging(global::System.Int16 value);
        partial void OnQTDE_REPETICAOChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA")]
        public LJ_ETL_INSTANCIA LJ_ETL_INSTANCIA
        {
            get
            {
                // In this first relationship the other end is the single LJ_ETL_INSTANCIA_ACAO
                // reference on LJ_ETL_INSTANCIA, so each side sees at most one object; Value may
                // be null when nothing is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA").Value;
            }
            // Assigning Value, null included, changes the relationship, and Entity Framework fixes
            // up the matching navigation property on the LJ_ETL_INSTANCIA side.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_ETL_INSTANCIA> LJ_ETL_INSTANCIAReference
        {
            get
            {
                // This exposes the EntityReference for the same relationship as LJ_ETL_INSTANCIA,
                // for operations such as Load or checking IsLoaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA");
            }
            set
            {
                // A null value is ignored and the current reference kept; a non-null value is
                // installed with InitializeRelatedReference, which the data-contract serializer
                // reaches through this DataMember setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_ETL_INSTANCIA>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO_TIPO")]
        public EntityCollection<LJ_ETL_INSTANCIA_ACAO_TIPO> LJ_ETL_INSTANCIA_ACAO_TIPO
        {
            get
            {
                // Related LJ_ETL_INSTANCIA_ACAO_TIPO rows are added or removed through the
                // returned EntityCollection, which keeps both relationship ends consistent.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_INSTANCIA_ACAO_TIPO>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO_TIPO");
            }
            set
            {
                // Null leaves the current collection in place; only non-null values go to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_INSTANCIA_ACAO_TIPO>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO_TIPO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA1", "LJ_ETL_INSTANCIA")]
        public LJ_ETL_INSTANCIA LJ_ETL_INSTANCIA1
        {
            get
            {
                // In this second relationship, with the 1 suffix, the other end is the
                // LJ_ETL_INSTANCIA_ACAO1 collection, so many actions can point to one instance
                // here, unlike the single-reference first relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA1", "LJ_ETL_INSTANCIA").Value;
            }
            // Assigning Value moves this action into the new instance's LJ_ETL_INSTANCIA_ACAO1
            // collection and out of the old one's; null removes it from any.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA1", "LJ_ETL_INSTANCIA").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_ETL_INSTANCIA> LJ_ETL_INSTANCIA1Reference
        {
            get
            {
                // This returns the EntityReference for the second relationship, separate from
                // LJ_ETL_INSTANCIAReference, so loading one does not load the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA1", "LJ_ETL_INSTANCIA");
            }
            set
            {
                // Like the other reference setters, this ignores null and installs any other value
                // with InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_ETL_INSTANCIA>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA1", "LJ_ETL_INSTANCIA", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

    #endregion
}
