/*
 * Maps one row of the LJ_ETL_INSTANCIA entity in the SolsaDexEDM model as an Entity Framework
 * EntityObject that an ObjectContext can change-track. Each scalar setter runs in a fixed order: a
 * Changing hook, ReportPropertyChanging, validation with StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a Changed hook. The navigation properties keep no fields of their
 * own. They read and write through the RelationshipManager over two separate relationships to
 * LJ_ETL_INSTANCIA_ACAO, one seen here as a single reference and the other as a collection, plus a
 * collection of LJ_ETL_INSTANCIA_LOJA. The factory fills only the key and the required
 * description.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SolsaDex.EDM
{
    #region Entities
    
    #region LJ_ETL_INSTANCIA
    /// <summary>
    /// No Metadoc
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_INSTANCIA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ETL_INSTANCIA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_ETL_INSTANCIA object.
        /// </summary>
        /// <param name="iD_ETL_INSTANCIA">Initial value of the ID_ETL_INSTANCIA property.</param>
        /// <param name="dESCRICAO">Initial value of the DESCRICAO property.</param>
        public static LJ_ETL_INSTANCIA CreateLJ_ETL_INSTANCIA(global::System.Int16 iD_ETL_INSTANCIA, global::System.String dESCRICAO)
        {
            // The object is built with the parameterless constructor and the public setters, so
            // each assignment below takes the full change-notification path. FATOR_PROCESSADOR and
            // PERIODO_ARQUIVO are not parameters, so they keep their field initial values of 10
            // and 0.
            LJ_ETL_INSTANCIA lJ_ETL_INSTANCIA = new LJ_ETL_INSTANCIA();
            lJ_ETL_INSTANCIA.ID_ETL_INSTANCIA = iD_ETL_INSTANCIA;
            lJ_ETL_INSTANCIA.DESCRICAO = dESCRICAO;
            return lJ_ETL_INSTANCIA;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_ETL_INSTANCIA
        {
            get
            {
                return _ID_ETL_INSTANCIA;
            }
            set
            {
                // The key setter does nothing when the value is unchanged, so reassigning the same
                // ID raises no notifications; the other scalar setters in this class have no such
                // check and notify on every assignment.
                if (_ID_ETL_INSTANCIA != value)
                {
                    // This is a partial-method hook; with no implementing declaration in the
                    // partial class the call does nothing.
                    OnID_ETL_INSTANCIAChanging(value);
                    // ReportPropertyChanging must come before the field write and
                    // ReportPropertyChanged after it, so the tracker can capture the original
                    // value before it is overwritten; for a key property Entity Framework throws
                    // here if the entity is already attached and tracked, so set the ID before
                    // attaching.
                    ReportPropertyChanging("ID_ETL_INSTANCIA");
                    // For an Int16, SetValidValue hands the value back unchanged, so any short,
                    // including 0 and negatives, is accepted.
                    _ID_ETL_INSTANCIA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_INSTANCIA");
                    OnID_ETL_INSTANCIAChanged();
                }
            }
        }
        /// <summary>
        /// This is 0 until set, which is why the factory takes the key as a required argument.
        /// </summary>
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
                // null, so a null value never reaches the field through this setter.
                _DESCRICAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESCRICAO");
                OnDESCRICAOChanged();
            }
        }
        /// <summary>
        /// This starts as null even though the property is non-nullable, so an object made with new
        /// instead of the factory holds null here until DESCRICAO is assigned.
        /// </summary>
        private global::System.String _DESCRICAO = default(global::System.String);
        partial void OnDESCRICAOChanging(global::System.String value);
        partial void OnDESCRICAOChanged();
    
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 FATOR_PROCESSADOR
        {
            get
            {
                return _FATOR_PROCESSADOR;
            }
            set
            {
                OnFATOR_PROCESSADORChanging(value);
                ReportPropertyChanging("FATOR_PROCESSADOR");
                _FATOR_PROCESSADOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_PROCESSADOR");
                OnFATOR_PROCESSADORChanged();
            }
        }
        /// <summary>
        /// The factory does not set this field, so CreateLJ_ETL_INSTANCIA(1, "x") yields
        /// FATOR_PROCESSADOR equal to 10 until a setter changes it.
        /// </summary>
        private global::System.Int16 _FATOR_PROCESSADOR = (global::System.Int16)10;
        partial void OnFATOR_PROCESSADORChanging(global::System.Int16 value);
        partial void OnFATOR_PROCESSADORChanged();
    
        /// <summary>
        /// No Metadoc
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 PERIODO_ARQUIVO
        {
            get
            {
                return _PERIODO_ARQUIVO;
            }
            set
            {
                OnPERIODO_ARQUIVOChanging(value);
                ReportPropertyChanging("PERIODO_ARQUIVO");
                _PERIODO_ARQUIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERIODO_ARQUIVO");
                OnPERIODO_ARQUIVOChanged();
            }
        }
        /// <summary>
        /// This field is non-nullable like FATOR_PROCESSADOR but starts at 0 and is likewise absent
        /// from the factory parameters.
        /// </summary>
        private global::System.Int16 _PERIODO_ARQUIVO = default(global::System.Int16);
        partial void OnPERIODO_ARQUIVOChanging(global::System.Int16 value);
        partial void OnPERIODO_ARQUIVOChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA_ACAO")]
        public LJ_ETL_INSTANCIA_ACAO LJ_ETL_INSTANCIA_ACAO
        {
            // The property is XmlIgnore and SoapIgnore but also DataMember, so only data-contract
            // serialization carries it; IsReference=true on the class lets the instance and its
            // actions, which point at each other, be written once per object.
            get
            {
                // This reads the relationship without the 1 suffix; Value may be null when no
                // action is related or none has been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA_ACAO>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA_ACAO").Value;
            }
            // Assigning Value repoints this relationship and Entity Framework updates the matching
            // navigation on the action side; assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA_ACAO>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA_ACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_ETL_INSTANCIA_ACAO> LJ_ETL_INSTANCIA_ACAOReference
        {
            get
            {
                // This returns the EntityReference itself, over the same relationship as
                // LJ_ETL_INSTANCIA_ACAO, for operations such as Load or checking IsLoaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA_ACAO>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA_ACAO");
            }
            set
            {
                // A null value is ignored and the existing reference is kept; a non-null one is
                // installed with InitializeRelatedReference, and the data-contract serializer
                // reaches this setter because the property carries DataMemberAttribute.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_ETL_INSTANCIA_ACAO>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA_ACAO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA_LOJA")]
        public EntityCollection<LJ_ETL_INSTANCIA_LOJA> LJ_ETL_INSTANCIA_LOJA
        {
            get
            {
                // Related LJ_ETL_INSTANCIA_LOJA rows are added or removed through the returned
                // EntityCollection, which keeps both ends of the relationship in step.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_INSTANCIA_LOJA>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA_LOJA");
            }
            set
            {
                // A null value leaves the current collection in place; only a non-null one is
                // handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_INSTANCIA_LOJA>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA_LOJA", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA1", "LJ_ETL_INSTANCIA_ACAO")]
        public EntityCollection<LJ_ETL_INSTANCIA_ACAO> LJ_ETL_INSTANCIA_ACAO1
        {
            get
            {
                // This uses the second relationship, with the 1 suffix, so these actions are
                // distinct from the single action reached through LJ_ETL_INSTANCIA_ACAO; each
                // action in this collection points back through its LJ_ETL_INSTANCIA1 property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_INSTANCIA_ACAO>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA1", "LJ_ETL_INSTANCIA_ACAO");
            }
            set
            {
                // Like the other collection setter, this ignores null and installs any other value
                // with InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_INSTANCIA_ACAO>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_LJ_ETL_INSTANCIA1", "LJ_ETL_INSTANCIA_ACAO", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

    #endregion
}
