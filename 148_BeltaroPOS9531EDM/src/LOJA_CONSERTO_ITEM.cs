/*
 * Maps one row of the LOJA_CONSERTO_ITEM entity in the PriviNia9531EDM model onto an Entity
 * Framework EntityObject. Callers build an instance with CreateLOJA_CONSERTO_ITEM or the
 * parameterless constructor and then set properties. Each scalar setter wraps its field write in
 * ReportPropertyChanging and ReportPropertyChanged, so the object context's change tracker records
 * the edit; the three key properties notify only when the value really differs. The three
 * navigation properties hold no fields of their own and read and write related entities through
 * the RelationshipManager. The scalar foreign-key values sit in separate fields, and no setter
 * here updates the other side.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// The entity's identity is the composite of CODIGO_FILIAL, ITEM_CONSERTO and PROTOCOLO, the
    /// only properties marked EntityKeyProperty = true. DataContract with IsReference = true makes
    /// the data contract serializer keep object identity, so a graph that reaches the same entity
    /// twice through navigation properties serializes it once instead of looping.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_CONSERTO_ITEM")]
    public class LOJA_CONSERTO_ITEM : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_CONSERTO_ITEM object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="pRODUTO_FK">Initial value of the PRODUTO_FK property.</param>
        /// <param name="sTATUS_CONSERTO_FK">Initial value of the STATUS_CONSERTO_FK property.</param>
        /// <param name="iTEM_CONSERTO">Initial value of the ITEM_CONSERTO property.</param>
        /// <param name="cOR_PRODUTO_FK">Initial value of the COR_PRODUTO_FK property.</param>
        /// <param name="pROTOCOLO">Initial value of the PROTOCOLO property.</param>
        public static LOJA_CONSERTO_ITEM CreateLOJA_CONSERTO_ITEM(global::System.String cODIGO_FILIAL, global::System.String pRODUTO_FK, global::System.Int32 sTATUS_CONSERTO_FK, global::System.Int16 iTEM_CONSERTO, global::System.String cOR_PRODUTO_FK, global::System.Int32 pROTOCOLO)
        {
            // Every value is assigned through the public setters rather than the backing fields,
            // so the factory applies the same null checks and change notifications as later edits.
            // Properties that take no parameter here keep their defaults: null for the nullable
            // and string ones.
            LOJA_CONSERTO_ITEM loja_conserto_item = new LOJA_CONSERTO_ITEM();
            // On a fresh object _CODIGO_FILIAL is null, so passing null here makes the key
            // setter's inequality test false. SetValidValue is then never reached, no exception is
            // raised, and the key stays null.
            loja_conserto_item.CODIGO_FILIAL = cODIGO_FILIAL;
            // PRODUTO_FK has no equality guard, so a null argument goes straight to
            // SetValidValue(value, false) and fails there, unlike the null CODIGO_FILIAL case
            // above.
            loja_conserto_item.PRODUTO_FK = pRODUTO_FK;
            loja_conserto_item.STATUS_CONSERTO_FK = sTATUS_CONSERTO_FK;
            // A value of 0 equals the field's default on a new object, so the key guard skips both
            // notifications. The stored value is still 0, as requested.
            loja_conserto_item.ITEM_CONSERTO = iTEM_CONSERTO;
            loja_conserto_item.COR_PRODUTO_FK = cOR_PRODUTO_FK;
            loja_conserto_item.PROTOCOLO = pROTOCOLO;
            return loja_conserto_item;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// The non-key scalar properties share one pattern: notify changing, store through
        /// SetValidValue, notify changed. There is no equality test, so assigning the current value
        /// still raises both notifications.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _CHECKSUM_ORIGEM;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> CHECKSUM_ORIGEM
        {
            get
            {
                return _CHECKSUM_ORIGEM;
            }
            set
            {
                ReportPropertyChanging("CHECKSUM_ORIGEM");
                // For a nullable value type, SetValidValue returns the value as given, null
                // included. The call only keeps the pattern uniform with the string properties.
                _CHECKSUM_ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CHECKSUM_ORIGEM");
            }
        }
        private System.Nullable<System.DateTime> _DATA_RETORNO_REAL;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public System.Nullable<System.DateTime> DATA_RETORNO_REAL
        {
            get
            {
                return _DATA_RETORNO_REAL;
            }
            set
            {
                ReportPropertyChanging("DATA_RETORNO_REAL");
                _DATA_RETORNO_REAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_RETORNO_REAL");
            }
        }
        private string _DESC_ITEM_CONSERTO;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string DESC_ITEM_CONSERTO
        {
            get
            {
                return _DESC_ITEM_CONSERTO;
            }
            set
            {
                ReportPropertyChanging("DESC_ITEM_CONSERTO");
                // The second argument true lets SetValidValue accept null, matching IsNullable =
                // true on the attribute.
                _DESC_ITEM_CONSERTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_ITEM_CONSERTO");
            }
        }
        private string _OBS;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
            }
        }
        private string _SERIE_NF_REMESSA;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string SERIE_NF_REMESSA
        {
            get
            {
                return _SERIE_NF_REMESSA;
            }
            set
            {
                ReportPropertyChanging("SERIE_NF_REMESSA");
                _SERIE_NF_REMESSA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_REMESSA");
            }
        }
        private global::System.Nullable<global::System.Int16> _TAMANHO;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int16> TAMANHO
        {
            get
            {
                return _TAMANHO;
            }
            set
            {
                ReportPropertyChanging("TAMANHO");
                _TAMANHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAMANHO");
            }
        }
        private global::System.String _CODIGO_FILIAL;
        /// <summary>
        /// This is a key member. Its setter differs from the non-key ones by comparing against the
        /// current value before raising any notification.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // Only a real change reaches the change-tracking calls. Re-assigning the current
                // key value, for example during materialization or in the factory, is a no-op.
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // false makes SetValidValue reject null. Because of the guard above, that
                    // check only runs when the new value differs from the stored one.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO
        {
            get
            {
                return _PRECO_LIQUIDO;
            }
            set
            {
                ReportPropertyChanging("PRECO_LIQUIDO");
                _PRECO_LIQUIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_LIQUIDO");
            }
        }
        private string _NF_NUMERO_DEVOLUCAO;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string NF_NUMERO_DEVOLUCAO
        {
            get
            {
                return _NF_NUMERO_DEVOLUCAO;
            }
            set
            {
                ReportPropertyChanging("NF_NUMERO_DEVOLUCAO");
                _NF_NUMERO_DEVOLUCAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_NUMERO_DEVOLUCAO");
            }
        }
        private global::System.String _PRODUTO_FK;
        /// <summary>
        /// PRODUTO_FK is required but not part of the key, so it uses the unguarded non-key setter
        /// pattern while still refusing null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.String PRODUTO_FK
        {
            get
            {
                return _PRODUTO_FK;
            }
            set
            {
                ReportPropertyChanging("PRODUTO_FK");
                // A null assignment fails inside SetValidValue before the field changes, and
                // ReportPropertyChanged is not reached. The changing notification has already been
                // raised by then.
                _PRODUTO_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PRODUTO_FK");
            }
        }
        /// <summary>
        /// Being a plain Int32, this field cannot hold null and starts at 0 until the factory or a
        /// caller sets it. It is stored apart from the LOJA_STATUS_CONSERTO navigation property,
        /// and neither setter writes the other.
        /// </summary>
        private global::System.Int32 _STATUS_CONSERTO_FK;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 STATUS_CONSERTO_FK
        {
            get
            {
                return _STATUS_CONSERTO_FK;
            }
            set
            {
                ReportPropertyChanging("STATUS_CONSERTO_FK");
                _STATUS_CONSERTO_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS_CONSERTO_FK");
            }
        }
        private System.Nullable<System.DateTime> _PREVISAO_RETORNO;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public System.Nullable<System.DateTime> PREVISAO_RETORNO
        {
            get
            {
                return _PREVISAO_RETORNO;
            }
            set
            {
                ReportPropertyChanging("PREVISAO_RETORNO");
                _PREVISAO_RETORNO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PREVISAO_RETORNO");
            }
        }
        private global::System.Int16 _ITEM_CONSERTO;
        /// <summary>
        /// Int16 key member. Together with CODIGO_FILIAL and PROTOCOLO it forms the entity key.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int16 ITEM_CONSERTO
        {
            get
            {
                return _ITEM_CONSERTO;
            }
            set
            {
                // The same equality guard as CODIGO_FILIAL: for example, setting 3 when the field
                // already holds 3 raises no notification.
                if (_ITEM_CONSERTO != value)
                {
                    ReportPropertyChanging("ITEM_CONSERTO");
                    _ITEM_CONSERTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ITEM_CONSERTO");
                }
            }
        }
        private global::System.Nullable<global::System.Int32> _QTDE;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                ReportPropertyChanging("QTDE");
                _QTDE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE");
            }
        }
        private string _SERIE_NF_DEVOLUCAO;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string SERIE_NF_DEVOLUCAO
        {
            get
            {
                return _SERIE_NF_DEVOLUCAO;
            }
            set
            {
                ReportPropertyChanging("SERIE_NF_DEVOLUCAO");
                _SERIE_NF_DEVOLUCAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_DEVOLUCAO");
            }
        }
        private global::System.String _COR_PRODUTO_FK;
        /// <summary>
        /// Required string, checked by SetValidValue(value, false) like PRODUTO_FK. It is kept
        /// separately from the PRODUTO_CORES navigation reference.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.String COR_PRODUTO_FK
        {
            get
            {
                return _COR_PRODUTO_FK;
            }
            set
            {
                ReportPropertyChanging("COR_PRODUTO_FK");
                _COR_PRODUTO_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COR_PRODUTO_FK");
            }
        }
        private System.Nullable<System.DateTime> _DATA_PARA_TRANSFERENCIA;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public System.Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private string _NF_NUMERO_REMESSA;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string NF_NUMERO_REMESSA
        {
            get
            {
                return _NF_NUMERO_REMESSA;
            }
            set
            {
                ReportPropertyChanging("NF_NUMERO_REMESSA");
                _NF_NUMERO_REMESSA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_NUMERO_REMESSA");
            }
        }
        private global::System.Int32 _PROTOCOLO;
        /// <summary>
        /// Int32 key member, the third part of the composite key.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public global::System.Int32 PROTOCOLO
        {
            get
            {
                return _PROTOCOLO;
            }
            set
            {
                // Same guard as the other key setters, so repeated assignment of an unchanged
                // PROTOCOLO does not touch change tracking.
                if (_PROTOCOLO != value)
                {
                    ReportPropertyChanging("PROTOCOLO");
                    _PROTOCOLO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PROTOCOLO");
                }
            }
        }

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related entity out of XmlSerializer and SOAP output,
        /// while DataMember still includes it in data-contract serialization. There, IsReference on
        /// both ends keeps cycles finite.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9531EDM", "XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO")]
        public LOJA_CONSERTO LOJA_CONSERTO
        {
            get
            {
                // The related entity is resolved by relationship name and target role. Value is
                // whatever the reference currently holds, so it is null when nothing has been
                // attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CONSERTO>("PriviNia9531EDM.XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO").Value;
            }
            // Setting Value changes the relationship held by the RelationshipManager. It does not
            // write any scalar field of this class.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CONSERTO>("PriviNia9531EDM.XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference wrapper is hidden from property grids and designers by
        /// Browsable(false), but it is still a data member. This lets the reference, not just its
        /// target, travel through data-contract serialization.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_CONSERTO> LOJA_CONSERTOReference
        {
            get
            {
                // The same relationship name and role as the LOJA_CONSERTO property, so both
                // properties expose one shared reference object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CONSERTO>("PriviNia9531EDM.XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO");
            }
            set
            {
                // A null value is ignored rather than clearing anything. The current reference
                // stays in place, and only a non-null EntityReference is wired in through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_CONSERTO>("PriviNia9531EDM.XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO", value);
                }
            }
        }
        /// <summary>
        /// This follows the same pattern as LOJA_CONSERTO, through the XFK2525 relationship and the
        /// PRODUTO_CORES role. The scalar PRODUTO_FK and COR_PRODUTO_FK values are not derived from
        /// it.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9531EDM", "XFK2525_LOJA_CONSERTO_ITEM", "PRODUTO_CORES")]
        public PRODUTO_CORES PRODUTO_CORES
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9531EDM.XFK2525_LOJA_CONSERTO_ITEM", "PRODUTO_CORES").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9531EDM.XFK2525_LOJA_CONSERTO_ITEM", "PRODUTO_CORES").Value = value;
            }
        }
        /// <summary>
        /// Wrapper for the PRODUTO_CORES reference. Its setter follows the same null-skipping rule
        /// as LOJA_CONSERTOReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<PRODUTO_CORES> PRODUTO_CORESReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9531EDM.XFK2525_LOJA_CONSERTO_ITEM", "PRODUTO_CORES");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTO_CORES>("PriviNia9531EDM.XFK2525_LOJA_CONSERTO_ITEM", "PRODUTO_CORES", value);
                }
            }
        }
        /// <summary>
        /// This follows the same pattern, through the XFK2526 relationship and the
        /// LOJA_STATUS_CONSERTO role. Assigning here leaves STATUS_CONSERTO_FK unchanged, and the
        /// reverse also holds.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9531EDM", "XFK2526_LOJA_CONSERTO_ITEM", "LOJA_STATUS_CONSERTO")]
        public LOJA_STATUS_CONSERTO LOJA_STATUS_CONSERTO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_STATUS_CONSERTO>("PriviNia9531EDM.XFK2526_LOJA_CONSERTO_ITEM", "LOJA_STATUS_CONSERTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_STATUS_CONSERTO>("PriviNia9531EDM.XFK2526_LOJA_CONSERTO_ITEM", "LOJA_STATUS_CONSERTO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_STATUS_CONSERTO> LOJA_STATUS_CONSERTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_STATUS_CONSERTO>("PriviNia9531EDM.XFK2526_LOJA_CONSERTO_ITEM", "LOJA_STATUS_CONSERTO");
            }
            set
            {
                // Null is skipped, as in the other Reference setters, so assigning null does not
                // reset the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_STATUS_CONSERTO>("PriviNia9531EDM.XFK2526_LOJA_CONSERTO_ITEM", "LOJA_STATUS_CONSERTO", value);
                }
            }
        }

        #endregion

    }
}
