/*
 * Maps another PriviNia9503EDM entity onto an Entity Framework EntityObject, keyed by the pair
 * ROMANEIO_PRODUTO and FILIAL. It carries dates, strings, decimals and counts, plus a collection
 * of LOJA_TRANSITO_PRODUTO rows and one related FILIAIS row. Each scalar setter runs Changing
 * hook, ReportPropertyChanging, SetValidValue, field write, ReportPropertyChanged and Changed hook
 * in that order, so the change tracker and PropertyChanged listeners see every write. The factory
 * fills the five non-nullable members and leaves the rest null. FILIAIS and FILIAISReference are
 * two views of the same relationship end held by the RelationshipManager, so a write through one
 * shows through the other.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9503.EDM
{
    #region Entidades

    /// <summary>
    /// NÃO há definição para a entidade LOJA_TRANSITO
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "PriviNia9503EDM", Name = "LOJA_TRANSITO")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public partial class LOJA_TRANSITO : EntityObject
    {
        /// <summary>
        /// Fills exactly the five members declared non-nullable. A null nUMERO_NF_TRANSFERENCIA
        /// throws a ConstraintException from its setter. A null rOMANEIO_PRODUTO or fILIAL instead
        /// leaves that key null, because the key setters skip a value equal to the fresh null
        /// field. The result is a plain new object and belongs to no context until a caller adds
        /// it.
        /// </summary>
        public static LOJA_TRANSITO CreateLOJA_TRANSITO(global::System.DateTime eMISSAO, global::System.String nUMERO_NF_TRANSFERENCIA, global::System.String rOMANEIO_PRODUTO, global::System.String fILIAL, global::System.Boolean lANCADO_LOJA)
        {
            var loja_transito = new LOJA_TRANSITO();
            loja_transito.EMISSAO = eMISSAO;
            loja_transito.NUMERO_NF_TRANSFERENCIA = nUMERO_NF_TRANSFERENCIA;
            loja_transito.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            loja_transito.FILIAL = fILIAL;
            loja_transito.LANCADO_LOJA = lANCADO_LOJA;
            return loja_transito;
        }

        #region Propriedades Escalares
        /// <summary>
        /// This is a required DateTime, and the value type cannot hold null, so SetValidValue has
        /// nothing to reject. It stays default(DateTime) until the factory or a caller sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                // There is no equality check here, unlike the key setters. Assigning the same date
                // again still raises both notifications and marks the member modified on a tracked
                // entity.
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

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
                // Passing true admits null. The string is stored as given, with no length or
                // trimming check in this setter.
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String CGC_FORNECEDOR
        {
            get
            {
                return _CGC_FORNECEDOR;
            }
            set
            {
                OnCGC_FORNECEDORChanging(value);
                ReportPropertyChanging("CGC_FORNECEDOR");
                _CGC_FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CGC_FORNECEDOR");
                OnCGC_FORNECEDORChanged();
            }
        }
        private global::System.String _CGC_FORNECEDOR;
        partial void OnCGC_FORNECEDORChanging(global::System.String value);
        partial void OnCGC_FORNECEDORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String FORNECEDOR
        {
            get
            {
                return _FORNECEDOR;
            }
            set
            {
                OnFORNECEDORChanging(value);
                ReportPropertyChanging("FORNECEDOR");
                _FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FORNECEDOR");
                OnFORNECEDORChanged();
            }
        }
        private global::System.String _FORNECEDOR;
        partial void OnFORNECEDORChanging(global::System.String value);
        partial void OnFORNECEDORChanged();

        /// <summary>
        /// This member is required but not part of the key: it is non-nullable and has no guard. A
        /// null value throws from SetValidValue after ReportPropertyChanging has already run, but
        /// before the field write and ReportPropertyChanged, so the old value stays in place.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_NF_TRANSFERENCIA
        {
            get
            {
                return _NUMERO_NF_TRANSFERENCIA;
            }
            set
            {
                OnNUMERO_NF_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("NUMERO_NF_TRANSFERENCIA");
                _NUMERO_NF_TRANSFERENCIA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NUMERO_NF_TRANSFERENCIA");
                OnNUMERO_NF_TRANSFERENCIAChanged();
            }
        }
        private global::System.String _NUMERO_NF_TRANSFERENCIA;
        partial void OnNUMERO_NF_TRANSFERENCIAChanging(global::System.String value);
        partial void OnNUMERO_NF_TRANSFERENCIAChanged();

        /// <summary>
        /// The nullable-decimal overload takes no flag. Null passes straight through, and the value
        /// is stored without any rounding or range check here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Decimal? FATOR_PRECO
        {
            get
            {
                return _FATOR_PRECO;
            }
            set
            {
                OnFATOR_PRECOChanging(value);
                ReportPropertyChanging("FATOR_PRECO");
                _FATOR_PRECO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_PRECO");
                OnFATOR_PRECOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _FATOR_PRECO;
        partial void OnFATOR_PRECOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnFATOR_PRECOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                OnCODIGO_TAB_PRECOChanging(value);
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_TAB_PRECO");
                OnCODIGO_TAB_PRECOChanged();
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
        partial void OnCODIGO_TAB_PRECOChanging(global::System.String value);
        partial void OnCODIGO_TAB_PRECOChanged();

        /// <summary>
        /// There is no range check, so zero or a negative count is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Int32? QTDE_TOTAL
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
        private global::System.Nullable<global::System.Int32> _QTDE_TOTAL;
        partial void OnQTDE_TOTALChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnQTDE_TOTALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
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
                _SERIE_NF_ENTRADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ENTRADA");
                OnSERIE_NF_ENTRADAChanged();
            }
        }
        private global::System.String _SERIE_NF_ENTRADA;
        partial void OnSERIE_NF_ENTRADAChanging(global::System.String value);
        partial void OnSERIE_NF_ENTRADAChanged();

        /// <summary>
        /// First half of the composite key with FILIAL. The guard uses ordinal string inequality,
        /// so a change that only alters case, such as "a1" to "A1", counts as a change and goes
        /// through the tracker. An identical string is skipped.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String ROMANEIO_PRODUTO
        {
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                if (_ROMANEIO_PRODUTO != value)
                {
                    OnROMANEIO_PRODUTOChanging(value);
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    // Passing false makes null throw a ConstraintException, but only when the
                    // current key is non-null.
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                    OnROMANEIO_PRODUTOChanged();
                }
            }
        }
        private global::System.String _ROMANEIO_PRODUTO;
        partial void OnROMANEIO_PRODUTOChanging(global::System.String value);
        partial void OnROMANEIO_PRODUTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Decimal? VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                OnVALOR_TOTALChanging(value);
                ReportPropertyChanging("VALOR_TOTAL");
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
                OnVALOR_TOTALChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_TOTAL;
        partial void OnVALOR_TOTALChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_TOTALChanged();

        /// <summary>
        /// Second half of the composite key, with the same guarded setter. The pair identifies a
        /// row: ROMANEIO_PRODUTO "R1" with FILIAL "F1" and "R1" with "F2" are two distinct keys.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                OnSERIE_NFChanging(value);
                ReportPropertyChanging("SERIE_NF");
                _SERIE_NF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF");
                OnSERIE_NFChanged();
            }
        }
        private global::System.String _SERIE_NF;
        partial void OnSERIE_NFChanging(global::System.String value);
        partial void OnSERIE_NFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String ROMANEIO_NF_SAIDA
        {
            get
            {
                return _ROMANEIO_NF_SAIDA;
            }
            set
            {
                OnROMANEIO_NF_SAIDAChanging(value);
                ReportPropertyChanging("ROMANEIO_NF_SAIDA");
                _ROMANEIO_NF_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ROMANEIO_NF_SAIDA");
                OnROMANEIO_NF_SAIDAChanged();
            }
        }
        private global::System.String _ROMANEIO_NF_SAIDA;
        partial void OnROMANEIO_NF_SAIDAChanging(global::System.String value);
        partial void OnROMANEIO_NF_SAIDAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String FILIAL_ORIGEM
        {
            get
            {
                return _FILIAL_ORIGEM;
            }
            set
            {
                OnFILIAL_ORIGEMChanging(value);
                ReportPropertyChanging("FILIAL_ORIGEM");
                _FILIAL_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL_ORIGEM");
                OnFILIAL_ORIGEMChanged();
            }
        }
        private global::System.String _FILIAL_ORIGEM;
        partial void OnFILIAL_ORIGEMChanging(global::System.String value);
        partial void OnFILIAL_ORIGEMChanged();

        /// <summary>
        /// This has the same name as the key of LOJA_TIPOS_ENTRADA_SAIDA, but here it is a
        /// nullable, non-key string with an unguarded setter. No navigation property in this class
        /// ties the two together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _TIPO_ENTRADA_SAIDA;
            }
            set
            {
                OnTIPO_ENTRADA_SAIDAChanging(value);
                ReportPropertyChanging("TIPO_ENTRADA_SAIDA");
                _TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_ENTRADA_SAIDA");
                OnTIPO_ENTRADA_SAIDAChanged();
            }
        }
        private global::System.String _TIPO_ENTRADA_SAIDA;
        partial void OnTIPO_ENTRADA_SAIDAChanging(global::System.String value);
        partial void OnTIPO_ENTRADA_SAIDAChanged();

        /// <summary>
        /// A required Boolean that is false until the factory sets it. Like EMISSAO, its value type
        /// makes the not-null rule automatic.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean LANCADO_LOJA
        {
            get
            {
                return _LANCADO_LOJA;
            }
            set
            {
                OnLANCADO_LOJAChanging(value);
                ReportPropertyChanging("LANCADO_LOJA");
                _LANCADO_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCADO_LOJA");
                OnLANCADO_LOJAChanged();
            }
        }
        private global::System.Boolean _LANCADO_LOJA;
        partial void OnLANCADO_LOJAChanging(global::System.Boolean value);
        partial void OnLANCADO_LOJAChanged();

        /// <summary>
        /// This and ID_EMPRESA_DESTINO are plain nullable integers. Nothing in this class links
        /// them to the FILIAIS navigation property, so setting one leaves the other unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Int32? ID_FILIAL_DESTINO
        {
            get
            {
                return _ID_FILIAL_DESTINO;
            }
            set
            {
                OnID_FILIAL_DESTINOChanging(value);
                ReportPropertyChanging("ID_FILIAL_DESTINO");
                _ID_FILIAL_DESTINO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_FILIAL_DESTINO");
                OnID_FILIAL_DESTINOChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_FILIAL_DESTINO;
        partial void OnID_FILIAL_DESTINOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_FILIAL_DESTINOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Int32? ID_EMPRESA_DESTINO
        {
            get
            {
                return _ID_EMPRESA_DESTINO;
            }
            set
            {
                OnID_EMPRESA_DESTINOChanging(value);
                ReportPropertyChanging("ID_EMPRESA_DESTINO");
                _ID_EMPRESA_DESTINO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_EMPRESA_DESTINO");
                OnID_EMPRESA_DESTINOChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_EMPRESA_DESTINO;
        partial void OnID_EMPRESA_DESTINOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_EMPRESA_DESTINOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Int32? ENTRADA_POR
        {
            get
            {
                return _ENTRADA_POR;
            }
            set
            {
                OnENTRADA_PORChanging(value);
                ReportPropertyChanging("ENTRADA_POR");
                _ENTRADA_POR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_POR");
                OnENTRADA_PORChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ENTRADA_POR;
        partial void OnENTRADA_PORChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnENTRADA_PORChanged();

        /// <summary>
        /// Has the same shape as the member of this name in LOJA_TIPOS_ENTRADA_SAIDA. No code here
        /// links the two values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_PARA_TRANSFERENCIA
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
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// Stored as a nullable string, with no format or length enforced in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String CHAVE_NFE
        {
            get
            {
                return _CHAVE_NFE;
            }
            set
            {
                OnCHAVE_NFEChanging(value);
                ReportPropertyChanging("CHAVE_NFE");
                _CHAVE_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE_NFE");
                OnCHAVE_NFEChanged();
            }
        }
        private global::System.String _CHAVE_NFE;
        partial void OnCHAVE_NFEChanging(global::System.String value);
        partial void OnCHAVE_NFEChanged();
        #endregion

        #region Propriedades de Navegação
        /// <summary>
        /// Serialized like the lists on LOJA_TIPOS_ENTRADA_SAIDA: skipped by XML and SOAP, kept by
        /// data contracts.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12444_LOJA_TRANSITO_PRODUTO", "LOJA_TRANSITO_PRODUTO")]
        public EntityCollection<global::Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO> LOJA_TRANSITO_PRODUTO_LISTA
        {
            get
            {
                // No field caches the collection. Each read asks the RelationshipManager for the
                // LOJA_TRANSITO_PRODUTO end of the XFK12444 relationship for this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO>("PriviNia9503EDM.XFK12444_LOJA_TRANSITO_PRODUTO", "LOJA_TRANSITO_PRODUTO");
            }
            set
            {
                // Assigning null has no effect. A non-null collection is installed through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO>("PriviNia9503EDM.XFK12444_LOJA_TRANSITO_PRODUTO", "LOJA_TRANSITO_PRODUTO", value);
                }
            }
        }


        /// <summary>
        /// Single-valued end of XFK99001_LOJA_TRANSITO. The getter unwraps the EntityReference to
        /// its Value, which is null when no related FILIAIS entity is present in the reference.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK99001_LOJA_TRANSITO", "FILIAIS")]
        [DataMemberAttribute()]
        public global::Beltaro.POS9503.EDM.FILIAIS FILIAIS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9503.EDM.FILIAIS>("PriviNia9503EDM.XFK99001_LOJA_TRANSITO", "FILIAIS").Value;
            }
            // There is no null guard here, unlike the collection setters and FILIAISReference.
            // Assigning null clears the related entity instead of being ignored.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9503.EDM.FILIAIS>("PriviNia9503EDM.XFK99001_LOJA_TRANSITO", "FILIAIS").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference wrapper itself, which gives access to load state and the
        /// related key that the plain FILIAIS property hides. BrowsableAttribute(false) keeps it
        /// out of designer property grids.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<global::Beltaro.POS9503.EDM.FILIAIS> FILIAISReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9503.EDM.FILIAIS>("PriviNia9503EDM.XFK99001_LOJA_TRANSITO", "FILIAIS");
            }
            set
            {
                // Null is ignored. A non-null reference is installed under the same relationship
                // name and FILIAIS role the getter reads, so both properties keep seeing one end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9503.EDM.FILIAIS>("PriviNia9503EDM.XFK99001_LOJA_TRANSITO", "FILIAIS", value);
                }
            }
        }
        #endregion
    }
    
    #endregion

}
