/*
 * Defines an Entity Framework entity object for one row of LOJA_CAIXA_LOTE_PGTO, identified by six
 * string key columns, with one optional date and references to one LOJA_PGTO_CLIENTE and one
 * LOJA_CAIXA_LOTE. Every scalar setter wraps its write in ReportPropertyChanging and
 * ReportPropertyChanged, so an attached object context sees each change and can record the old
 * value. The key setters reject null through StructuralObject.SetValidValue and skip equal values.
 * Both navigation properties and their Reference companions look up the same reference object in
 * the RelationshipManager, keyed by relationship name and target role, so the related entity is
 * held there rather than in a field.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.POS9502.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc comments were found for type 'LOJA_CAIXA_LOTE_PGTO'.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_CAIXA_LOTE_PGTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_CAIXA_LOTE_PGTO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_CAIXA_LOTE_PGTO object.
        /// </summary>
        /// <param name="cHEQUE_CARTAO">Initial value of the CHEQUE_CARTAO property.</param>
        /// <param name="lANCAMENTO_CAIXA">Initial value of the LANCAMENTO_CAIXA property.</param>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="lOTE_REMESSA">Initial value of the LOTE_REMESSA property.</param>
        /// <param name="cODIGO_FILIAL_REMESSA">Initial value of the CODIGO_FILIAL_REMESSA property.</param>
        public static LOJA_CAIXA_LOTE_PGTO CreateLOJA_CAIXA_LOTE_PGTO(global::System.String cHEQUE_CARTAO, global::System.String lANCAMENTO_CAIXA, global::System.String tERMINAL, global::System.String cODIGO_FILIAL, global::System.String lOTE_REMESSA, global::System.String cODIGO_FILIAL_REMESSA)
        {
            // Builds the object with the parameterless constructor, then assigns each key through
            // its public setter. Each value is therefore checked for null, and a null argument
            // throws before the object is returned.
            LOJA_CAIXA_LOTE_PGTO lOJA_CAIXA_LOTE_PGTO = new LOJA_CAIXA_LOTE_PGTO();
            lOJA_CAIXA_LOTE_PGTO.CHEQUE_CARTAO = cHEQUE_CARTAO;
            lOJA_CAIXA_LOTE_PGTO.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            lOJA_CAIXA_LOTE_PGTO.TERMINAL = tERMINAL;
            lOJA_CAIXA_LOTE_PGTO.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_CAIXA_LOTE_PGTO.LOTE_REMESSA = lOTE_REMESSA;
            lOJA_CAIXA_LOTE_PGTO.CODIGO_FILIAL_REMESSA = cODIGO_FILIAL_REMESSA;
            // The returned object is not attached to any context. DATA_PARA_TRANSFERENCIA is still
            // null and neither navigation reference is set.
            return lOJA_CAIXA_LOTE_PGTO;
        }
        
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc comments were found for property 'DATA_PARA_TRANSFERENCIA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                // Returns the stored value with no loading or validation. An object built without
                // the factory reads null here until a date is assigned.
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // This setter has no equality check, unlike the key setters. Assigning the date it
                // already holds still raises both notifications.
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The nullable DateTime overload of SetValidValue accepts null, which matches
                // IsNullable=true on the attribute.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        /// <summary>
        /// Backing field for DATA_PARA_TRANSFERENCIA. It defaults to null and changes only through
        /// the setter above.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        
        /// <summary>
        /// No Metadoc comments were found for property 'CHEQUE_CARTAO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CHEQUE_CARTAO
        {
            get
            {
                return _CHEQUE_CARTAO;
            }
            set
            {
                // Strings compare by value here, so re-assigning an equal key string raises no
                // notification. This matters because the object context does not allow a key value
                // to change once the entity is tracked.
                if (_CHEQUE_CARTAO != value)
                {
                    ReportPropertyChanging("CHEQUE_CARTAO");
                    // Passing false marks the column as non-nullable, so a null value throws a
                    // ConstraintException. That happens after ReportPropertyChanging has already
                    // run, and the field keeps its old value.
                    _CHEQUE_CARTAO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CHEQUE_CARTAO");
                }
            }
        }
        /// <summary>
        /// Backing field for the first key part. It is null until set through the setter or the
        /// factory.
        /// </summary>
        private global::System.String _CHEQUE_CARTAO;
        
        /// <summary>
        /// No Metadoc comments were found for property 'LANCAMENTO_CAIXA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                // Same guard as CHEQUE_CARTAO: only a value that differs causes notifications or a
                // write.
                if (_LANCAMENTO_CAIXA != value)
                {
                    ReportPropertyChanging("LANCAMENTO_CAIXA");
                    _LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LANCAMENTO_CAIXA");
                }
            }
        }
        /// <summary>
        /// Second key part. All six key fields together identify the row, so a change to any of
        /// them changes the entity's identity.
        /// </summary>
        private global::System.String _LANCAMENTO_CAIXA;
        
        /// <summary>
        /// No Metadoc comments were found for property 'TERMINAL'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                // Equal values are skipped, and different ones are checked for null before being
                // stored.
                if (_TERMINAL != value)
                {
                    ReportPropertyChanging("TERMINAL");
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                }
            }
        }
        private global::System.String _TERMINAL;
        
        /// <summary>
        /// No Metadoc comments were found for property 'CODIGO_FILIAL'.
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
                // Same compare, notify and non-null store sequence as the other key setters.
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        
        /// <summary>
        /// No Metadoc comments were found for property 'LOTE_REMESSA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LOTE_REMESSA
        {
            get
            {
                return _LOTE_REMESSA;
            }
            set
            {
                // Only a changed value reaches SetValidValue, so an unchanged key never raises
                // change events.
                if (_LOTE_REMESSA != value)
                {
                    ReportPropertyChanging("LOTE_REMESSA");
                    _LOTE_REMESSA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LOTE_REMESSA");
                }
            }
        }
        private global::System.String _LOTE_REMESSA;
        
        /// <summary>
        /// No Metadoc comments were found for property 'CODIGO_FILIAL_REMESSA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_REMESSA
        {
            get
            {
                return _CODIGO_FILIAL_REMESSA;
            }
            set
            {
                // Last key part. Its null check and notifications match the five key setters
                // above.
                if (_CODIGO_FILIAL_REMESSA != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL_REMESSA");
                    _CODIGO_FILIAL_REMESSA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL_REMESSA");
                }
            }
        }
        /// <summary>
        /// Backing field for the sixth key part. The factory sets it last, but the setters do not
        /// depend on order.
        /// </summary>
        private global::System.String _CODIGO_FILIAL_REMESSA;

        #endregion


        #region Navigation Properties
        
        /// <summary>
        /// No Metadoc comments were found for property 'LOJA_PGTO_CLIENTE'.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK15161_LOJA_CAIXA_LOTE_PGTO", "LOJA_PGTO_CLIENTE")]
        public LOJA_PGTO_CLIENTE LOJA_PGTO_CLIENTE
        {
            get
            {
                // Returns the single entity at the LOJA_PGTO_CLIENTE end of relationship XFK15161.
                // The result is null when the reference holds no related entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK15161_LOJA_CAIXA_LOTE_PGTO", "LOJA_PGTO_CLIENTE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK15161_LOJA_CAIXA_LOTE_PGTO", "LOJA_PGTO_CLIENTE").Value = value;
            }
        }

        /// <summary>
        /// No Metadoc comments were found for property 'LOJA_PGTO_CLIENTEReference'.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_PGTO_CLIENTE> LOJA_PGTO_CLIENTEReference
        {
            get
            {
                // Uses the same relationship name and role strings as LOJA_PGTO_CLIENTE, so both
                // properties work on one reference object. This is the one that offers Load and
                // EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK15161_LOJA_CAIXA_LOTE_PGTO", "LOJA_PGTO_CLIENTE");
            }
            set
            {
                // A null assignment is ignored and keeps the current reference. A non-null one is
                // installed through InitializeRelatedReference, which is how a reference read back
                // by data-contract deserialization gets attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK15161_LOJA_CAIXA_LOTE_PGTO", "LOJA_PGTO_CLIENTE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc comments were found for property 'LOJA_CAIXA_LOTE'.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK15160_LOJA_CAIXA_LOTE_PGTO", "LOJA_CAIXA_LOTE")]
        public LOJA_CAIXA_LOTE LOJA_CAIXA_LOTE
        {
            get
            {
                // Resolves the LOJA_CAIXA_LOTE end of relationship XFK15160 the same way,
                // returning null when no related entity is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CAIXA_LOTE>("PriviNia9502EDM.XFK15160_LOJA_CAIXA_LOTE_PGTO", "LOJA_CAIXA_LOTE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CAIXA_LOTE>("PriviNia9502EDM.XFK15160_LOJA_CAIXA_LOTE_PGTO", "LOJA_CAIXA_LOTE").Value = value;
            }
        }

        /// <summary>
        /// No Metadoc comments were found for property 'LOJA_CAIXA_LOTEReference'.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_CAIXA_LOTE> LOJA_CAIXA_LOTEReference
        {
            get
            {
                // Returns the reference object for XFK15160, the same one that LOJA_CAIXA_LOTE
                // reads and writes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CAIXA_LOTE>("PriviNia9502EDM.XFK15160_LOJA_CAIXA_LOTE_PGTO", "LOJA_CAIXA_LOTE");
            }
            set
            {
                // As with LOJA_PGTO_CLIENTEReference, null leaves the reference unchanged and only
                // a non-null reference is passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_CAIXA_LOTE>("PriviNia9502EDM.XFK15160_LOJA_CAIXA_LOTE_PGTO", "LOJA_CAIXA_LOTE", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
