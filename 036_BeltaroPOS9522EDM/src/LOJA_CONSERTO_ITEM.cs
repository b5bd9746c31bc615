/*
 * Maps one LOJA_CONSERTO_ITEM record onto an Entity Framework EntityObject. Its key is
 * CODIGO_FILIAL, PROTOCOLO and ITEM_CONSERTO; the first two repeat the key members of
 * LOJA_CONSERTO, so items under the same header differ only by ITEM_CONSERTO. Scalar properties
 * follow one pattern: a private field, partial hooks, and tracker notifications around the write,
 * with key setters skipping equal values. The LOJA_CONSERTO reference here and the header's
 * LOJA_CONSERTO_ITEM_LISTA are two ends of one relationship kept in step by the
 * RelationshipManager, and a further collection reaches LOJA_CONSERTO_ITEM_MOTIVO records.
 */
namespace Beltaro.POS9522.EDM
{
    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LOJA_CONSERTO_ITEM")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LOJA_CONSERTO_ITEM : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_CONSERTO_ITEM object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="pROTOCOLO">Initial value of the PROTOCOLO property.</param>
        /// <param name="iTEM_CONSERTO">Initial value of the ITEM_CONSERTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="sTATUS_CONSERTO">Initial value of the STATUS_CONSERTO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        public static LOJA_CONSERTO_ITEM CreateLOJA_CONSERTO_ITEM(global::System.String cODIGO_FILIAL, int pROTOCOLO, short iTEM_CONSERTO, global::System.String cOR_PRODUTO, int sTATUS_CONSERTO, global::System.String pRODUTO)
        {
            // Fills the three key members and the three required non-key members of a new,
            // detached item through the public setters. The key setters skip values equal to the
            // field default, so CreateLOJA_CONSERTO_ITEM(null, 0, 0, "AZ", 1, "P1") leaves
            // CODIGO_FILIAL null and PROTOCOLO and ITEM_CONSERTO at 0 without any notification. A
            // null COR_PRODUTO or PRODUTO, by contrast, throws a ConstraintException from
            // SetValidValue.
            LOJA_CONSERTO_ITEM LOJA_CONSERTO_ITEM = new LOJA_CONSERTO_ITEM();
            LOJA_CONSERTO_ITEM.CODIGO_FILIAL = cODIGO_FILIAL;
            LOJA_CONSERTO_ITEM.PROTOCOLO = pROTOCOLO;
            // ITEM_CONSERTO is a short, so callers holding an int must cast it. An unchecked cast
            // of 40000 arrives as -25536, and the setter stores that value as it is.
            LOJA_CONSERTO_ITEM.ITEM_CONSERTO = iTEM_CONSERTO;
            LOJA_CONSERTO_ITEM.COR_PRODUTO = cOR_PRODUTO;
            // Stored as given. Nothing here copies it to or from the header's LX_STATUS_CONSERTO.
            LOJA_CONSERTO_ITEM.STATUS_CONSERTO = sTATUS_CONSERTO;
            LOJA_CONSERTO_ITEM.PRODUTO = pRODUTO;
            return LOJA_CONSERTO_ITEM;
        }

        #endregion

        #region Primitive Properties
    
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
                // Only a real change continues, compared with string ==. Because CODIGO_FILIAL is
                // part of the key, a different value on a tracked item can be refused by the
                // change tracker at ReportPropertyChanging, before the field changes.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Passing false forbids null. This point is reached only after the guard, so
                    // null over an existing code throws a ConstraintException, while null over
                    // null is skipped.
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
                // Skipping equal values keeps a write-back of the current PROTOCOLO from notifying
                // the tracker. Changing it, say from 42 to 43, moves the item's key away from its
                // header's, and on a tracked entity this is where the tracker can object.
                if (_PROTOCOLO != value)
                {
                    OnPROTOCOLOChanging(value);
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
        public global::System.Nullable<global::System.Int32> QTDE
        {
            get
            {
                return _QTDE;
            }
            // Nullable int with no range check: zero and negative quantities are stored as given,
            // and null is kept as no value.
            set
            {
                OnQTDEChanging(value);
                ReportPropertyChanging("QTDE");
                _QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE");
                OnQTDEChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _QTDE;
        partial void OnQTDEChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnQTDEChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF_DEVOLUCAO
        {
            get
            {
                return _SERIE_NF_DEVOLUCAO;
            }
            set
            {
                // Passing true lets null through. The string is stored untouched, with no trimming
                // or length check in this class.
                OnSERIE_NF_DEVOLUCAOChanging(value);
                ReportPropertyChanging("SERIE_NF_DEVOLUCAO");
                _SERIE_NF_DEVOLUCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_DEVOLUCAO");
                OnSERIE_NF_DEVOLUCAOChanged();
            }
        }
        private global::System.String _SERIE_NF_DEVOLUCAO;
        partial void OnSERIE_NF_DEVOLUCAOChanging(global::System.String value);
        partial void OnSERIE_NF_DEVOLUCAOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            // Every assignment, even of identical text, runs both hooks and reports a change, so
            // the member is marked modified each time it is set.
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                _OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();
    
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
                // Stored exactly as assigned; no code in this class computes it or compares it
                // with the other members.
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NF_NUMERO_DEVOLUCAO
        {
            get
            {
                return _NF_NUMERO_DEVOLUCAO;
            }
            set
            {
                OnNF_NUMERO_DEVOLUCAOChanging(value);
                ReportPropertyChanging("NF_NUMERO_DEVOLUCAO");
                _NF_NUMERO_DEVOLUCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_NUMERO_DEVOLUCAO");
                OnNF_NUMERO_DEVOLUCAOChanged();
            }
        }
        private global::System.String _NF_NUMERO_DEVOLUCAO;
        partial void OnNF_NUMERO_DEVOLUCAOChanging(global::System.String value);
        partial void OnNF_NUMERO_DEVOLUCAOChanged();
    
        /// <summary>
        /// No Metadoc available.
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
                // Nullable DateTime kept with whatever Kind and time of day it arrives with.
                // Nothing here compares it with DATA_RETORNO_REAL.
                OnPREVISAO_RETORNOChanging(value);
                ReportPropertyChanging("PREVISAO_RETORNO");
                _PREVISAO_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PREVISAO_RETORNO");
                OnPREVISAO_RETORNOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _PREVISAO_RETORNO;
        partial void OnPREVISAO_RETORNOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnPREVISAO_RETORNOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> TAMANHO
        {
            get
            {
                return _TAMANHO;
            }
            set
            {
                // Nullable Int16, so only null or -32768 to 32767 fit; wider values must be
                // narrowed by the caller before assignment.
                OnTAMANHOChanging(value);
                ReportPropertyChanging("TAMANHO");
                _TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAMANHO");
                OnTAMANHOChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _TAMANHO;
        partial void OnTAMANHOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnTAMANHOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NF_NUMERO_REMESSA
        {
            get
            {
                return _NF_NUMERO_REMESSA;
            }
            set
            {
                OnNF_NUMERO_REMESSAChanging(value);
                ReportPropertyChanging("NF_NUMERO_REMESSA");
                _NF_NUMERO_REMESSA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_NUMERO_REMESSA");
                OnNF_NUMERO_REMESSAChanged();
            }
        }
        private global::System.String _NF_NUMERO_REMESSA;
        partial void OnNF_NUMERO_REMESSAChanging(global::System.String value);
        partial void OnNF_NUMERO_REMESSAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO
        {
            get
            {
                return _PRECO_LIQUIDO;
            }
            set
            {
                // Nullable decimal stored as given, with no rounding, scale adjustment or sign
                // check in this setter.
                OnPRECO_LIQUIDOChanging(value);
                ReportPropertyChanging("PRECO_LIQUIDO");
                _PRECO_LIQUIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_LIQUIDO");
                OnPRECO_LIQUIDOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO;
        partial void OnPRECO_LIQUIDOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnPRECO_LIQUIDOChanged();
    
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
            set
            {
                // The item's own date, separate from the header member with the same name; these
                // accessors never read or write the header's value.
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
        public global::System.String DESC_ITEM_CONSERTO
        {
            get
            {
                return _DESC_ITEM_CONSERTO;
            }
            set
            {
                // Nullable free-text description; null and empty strings are both accepted and
                // stored unchanged.
                OnDESC_ITEM_CONSERTOChanging(value);
                ReportPropertyChanging("DESC_ITEM_CONSERTO");
                _DESC_ITEM_CONSERTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_ITEM_CONSERTO");
                OnDESC_ITEM_CONSERTOChanged();
            }
        }
        private global::System.String _DESC_ITEM_CONSERTO;
        partial void OnDESC_ITEM_CONSERTOChanging(global::System.String value);
        partial void OnDESC_ITEM_CONSERTOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF_REMESSA
        {
            get
            {
                return _SERIE_NF_REMESSA;
            }
            set
            {
                // Same nullable string pattern as NF_NUMERO_REMESSA. The two members are set
                // independently, and no check pairs a series with a number.
                OnSERIE_NF_REMESSAChanging(value);
                ReportPropertyChanging("SERIE_NF_REMESSA");
                _SERIE_NF_REMESSA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_REMESSA");
                OnSERIE_NF_REMESSAChanged();
            }
        }
        private global::System.String _SERIE_NF_REMESSA;
        partial void OnSERIE_NF_REMESSAChanging(global::System.String value);
        partial void OnSERIE_NF_REMESSAChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_RETORNO_REAL
        {
            get
            {
                return _DATA_RETORNO_REAL;
            }
            set
            {
                // Nullable DateTime stored as given. No check orders it against PREVISAO_RETORNO
                // or DATA_PARA_TRANSFERENCIA.
                OnDATA_RETORNO_REALChanging(value);
                ReportPropertyChanging("DATA_RETORNO_REAL");
                _DATA_RETORNO_REAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_RETORNO_REAL");
                OnDATA_RETORNO_REALChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_RETORNO_REAL;
        partial void OnDATA_RETORNO_REALChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_RETORNO_REALChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ITEM_CONSERTO
        {
            get
            {
                return _ITEM_CONSERTO;
            }
            set
            {
                // Distinguishes items under the same CODIGO_FILIAL and PROTOCOLO. Two instances
                // with all three key members equal share one entity key, and an ObjectContext will
                // not track both, so numbers such as 1, 2 and 3 must not repeat under one header.
                if (_ITEM_CONSERTO != value)
                {
                    OnITEM_CONSERTOChanging(value);
                    ReportPropertyChanging("ITEM_CONSERTO");
                    _ITEM_CONSERTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ITEM_CONSERTO");
                    OnITEM_CONSERTOChanged();
                }
            }
        }
        private global::System.Int16 _ITEM_CONSERTO;
        partial void OnITEM_CONSERTOChanging(global::System.Int16 value);
        partial void OnITEM_CONSERTOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                // Required but not part of the key, so there is no guard. Null throws a
                // ConstraintException on every attempt, even on an instance whose field is still
                // null.
                OnCOR_PRODUTOChanging(value);
                ReportPropertyChanging("COR_PRODUTO");
                _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COR_PRODUTO");
                OnCOR_PRODUTOChanged();
            }
        }
        private global::System.String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 STATUS_CONSERTO
        {
            get
            {
                return _STATUS_CONSERTO;
            }
            set
            {
                // Required int without a guard; an item created with new rather than the factory
                // starts at 0 until it is assigned.
                OnSTATUS_CONSERTOChanging(value);
                ReportPropertyChanging("STATUS_CONSERTO");
                _STATUS_CONSERTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS_CONSERTO");
                OnSTATUS_CONSERTOChanged();
            }
        }
        private global::System.Int32 _STATUS_CONSERTO;
        partial void OnSTATUS_CONSERTOChanging(global::System.Int32 value);
        partial void OnSTATUS_CONSERTOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // Same rule as COR_PRODUTO: null is rejected by SetValidValue on every assignment,
                // and repeated equal values still notify the tracker.
                OnPRODUTOChanging(value);
                ReportPropertyChanging("PRODUTO");
                _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PRODUTO");
                OnPRODUTOChanged();
            }
        }
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK2527_LOJA_CONSERTO_ITEM_MOTIVO", "LOJA_CONSERTO_ITEM_MOTIVO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.POS9522.EDM.LOJA_CONSERTO_ITEM_MOTIVO> LOJA_CONSERTO_ITEM_MOTIVO_LISTA
        {
            get
            {
                // Fetches the LOJA_CONSERTO_ITEM_MOTIVO collection from the RelationshipManager by
                // relationship name and role. The same instance is returned on later reads, so
                // items added to it stay linked to this item.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9522.EDM.LOJA_CONSERTO_ITEM_MOTIVO>("PriviNia9522EDM.XFK2527_LOJA_CONSERTO_ITEM_MOTIVO", "LOJA_CONSERTO_ITEM_MOTIVO");
            }
            set
            {
                // Null is ignored. A non-null collection is attached through
                // InitializeRelatedCollection, as serializers do when rebuilding the graph.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9522.EDM.LOJA_CONSERTO_ITEM_MOTIVO>("PriviNia9522EDM.XFK2527_LOJA_CONSERTO_ITEM_MOTIVO", "LOJA_CONSERTO_ITEM_MOTIVO", value);
                }
            }
        }

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::Beltaro.POS9522.EDM.LOJA_CONSERTO LOJA_CONSERTO
        {
            get
            {
                // Returns the owning header through the same relationship the header's
                // LOJA_CONSERTO_ITEM_LISTA uses, seen from the opposite role; it is null when
                // unset or not loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9522.EDM.LOJA_CONSERTO>("PriviNia9522EDM.XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO").Value;
            }
            // Assigning a header adds this item to that header's collection and removes it from a
            // previous header's collection. Assigning null detaches the item from the
            // relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9522.EDM.LOJA_CONSERTO>("PriviNia9522EDM.XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) property exposing the EntityReferenceidentified by the ResultEnd '
        /// XFK2524_LOJA_CONSERTO_ITEM_LOJA_CONSERTO' for the referential constraint
        /// 'LOJA_CONSERTO_ITEM_LOJA_CONSERTO'.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9522.EDM.LOJA_CONSERTO> LOJA_CONSERTOReference
        {
            get
            {
                // EntityReference handle for the header end, used to Load the header on demand or
                // set its EntityKey from CODIGO_FILIAL and PROTOCOLO values without fetching it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9522.EDM.LOJA_CONSERTO>("PriviNia9522EDM.XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO");
            }
            set
            {
                // Null is ignored; a non-null reference is attached through
                // InitializeRelatedReference, matching the other navigation setters.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9522.EDM.LOJA_CONSERTO>("PriviNia9522EDM.XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO", value);
                }
            }
        }

        #endregion

    }
}
