namespace Beltaro.POS9522.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    #region EDMs
    #region Entity
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LOJA_CONSERTO_ITEM_MOTIVO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_CONSERTO_ITEM_MOTIVO : EntityObject
    {
        /// <summary>
        /// Create a new LOJA_CONSERTO_ITEM_MOTIVO object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="pROTOCOLO">Initial value of the PROTOCOLO property.</param>
        /// <param name="cOD_MOTIVO_CONSERTO">Initial value of the COD_MOTIVO_CONSERTO property.</param>
        /// <param name="iTEM_CONSERTO">Initial value of the ITEM_CONSERTO property.</param>
        public static LOJA_CONSERTO_ITEM_MOTIVO CreateLOJA_CONSERTO_ITEM_MOTIVO(global::System.String cODIGO_FILIAL, global::System.Int32 pROTOCOLO, global::System.Int32 cOD_MOTIVO_CONSERTO, global::System.Int16 iTEM_CONSERTO)
        {
            LOJA_CONSERTO_ITEM_MOTIVO lOJA_CONSERTO_ITEM_MOTIVO = new LOJA_CONSERTO_ITEM_MOTIVO();
            lOJA_CONSERTO_ITEM_MOTIVO.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_CONSERTO_ITEM_MOTIVO.PROTOCOLO = pROTOCOLO;
            lOJA_CONSERTO_ITEM_MOTIVO.COD_MOTIVO_CONSERTO = cOD_MOTIVO_CONSERTO;
            lOJA_CONSERTO_ITEM_MOTIVO.ITEM_CONSERTO = iTEM_CONSERTO;
            return lOJA_CONSERTO_ITEM_MOTIVO;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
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
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PROTOCOLO
        {
            get
            {
                return _PROTOCOLO;
            }
            set
            {
                if (_PROTOCOLO != value)
                {
                    OnPROTOCOLOChanging(value);
                    ReportPropertyChanging("PROTOCOLO");
                    _PROTOCOLO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PROTOCOLO");
                    OnPROTOCOLOChanged();
                }
            }
        }
        private global::System.Int32 _PROTOCOLO;
        partial void OnPROTOCOLOChanging(global::System.Int32 value);
        partial void OnPROTOCOLOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 COD_MOTIVO_CONSERTO
        {
            get
            {
                return _COD_MOTIVO_CONSERTO;
            }
            set
            {
                if (_COD_MOTIVO_CONSERTO != value)
                {
                    OnCOD_MOTIVO_CONSERTOChanging(value);
                    ReportPropertyChanging("COD_MOTIVO_CONSERTO");
                    _COD_MOTIVO_CONSERTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("COD_MOTIVO_CONSERTO");
                    OnCOD_MOTIVO_CONSERTOChanged();
                }
            }
        }
        private global::System.Int32 _COD_MOTIVO_CONSERTO;
        partial void OnCOD_MOTIVO_CONSERTOChanging(global::System.Int32 value);
        partial void OnCOD_MOTIVO_CONSERTOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CHECKSUM_ORIGEM
        {
            get
            {
                return _CHECKSUM_ORIGEM;
            }
            set
            {
                OnCHECKSUM_ORIGEMChanging(value);
                ReportPropertyChanging("CHECKSUM_ORIGEM");
                _CHECKSUM_ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CHECKSUM_ORIGEM");
                OnCHECKSUM_ORIGEMChanged();
            }
        }
        private Nullable<global::System.Int32> _CHECKSUM_ORIGEM;
        partial void OnCHECKSUM_ORIGEMChanging(Nullable<global::System.Int32> value);
        partial void OnCHECKSUM_ORIGEMChanged();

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
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ITEM_CONSERTO
        {
            get
            {
                return _ITEM_CONSERTO;
            }
            set
            {
                if (_ITEM_CONSERTO != value)
                {
                    OnITEM_CONSERTOChanging(value);
                    ReportPropertyChanging("ITEM_CONSERTO");
                    _ITEM_CONSERTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ITEM_CONSERTO");
                    OnITEM_CONSERTOChanged();
                }
            }
        }
        private global::System.Int16 _ITEM_CONSERTO;
        partial void OnITEM_CONSERTOChanging(global::System.Int16 value);
        partial void OnITEM_CONSERTOChanged();
        
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK2527_LOJA_CONSERTO_ITEM_MOTIVO", "LOJA_CONSERTO_ITEM")]
        public LOJA_CONSERTO_ITEM LOJA_CONSERTO_ITEM
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CONSERTO_ITEM>("PriviNia9522EDM.XFK2527_LOJA_CONSERTO_ITEM_MOTIVO", "LOJA_CONSERTO_ITEM").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CONSERTO_ITEM>("PriviNia9522EDM.XFK2527_LOJA_CONSERTO_ITEM_MOTIVO", "LOJA_CONSERTO_ITEM").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_CONSERTO_ITEM> LOJA_CONSERTO_ITEMReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CONSERTO_ITEM>("PriviNia9522EDM.XFK2527_LOJA_CONSERTO_ITEM_MOTIVO", "LOJA_CONSERTO_ITEM");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_CONSERTO_ITEM>("PriviNia9522EDM.XFK2527_LOJA_CONSERTO_ITEM_MOTIVO", "LOJA_CONSERTO_ITEM", value);
                }
            }
        }
        #endregion

    }

    #endregion

    #endregion
}
