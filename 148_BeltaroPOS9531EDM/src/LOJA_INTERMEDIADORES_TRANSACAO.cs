/*
 * Maps a LOJA_INTERMEDIADORES_TRANSACAO row, keyed by the integer ID_INTERMEDIADOR, to an Entity
 * Framework EntityObject. It exposes the row's LOJA_INTERMEDIADORES_TRANSACAO_FILIAL rows as a
 * collection through the XFK10001 relationship. Scalar setters report the old and new value to the
 * change tracker around each write; the key setter does so only on a real change. The collection
 * is never stored in a field. Each read asks the entity's RelationshipManager, which keeps that
 * collection consistent with the parent reference on each LOJA_INTERMEDIADORES_TRANSACAO_FILIAL.
 * IsReference on the data contract lets a serializer write parent and child objects that point at
 * each other without looping.
 */
namespace Beltaro.POS9531.EDM {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_INTERMEDIADORES_TRANSACAO")]
    public class LOJA_INTERMEDIADORES_TRANSACAO : EntityObject {
        /// <summary>
        /// Create a new LOJA_INTERMEDIADORES_TRANSACAO object.
        /// </summary>
        /// <param name="iD_INTERMEDIADOR">Initial value of the ID_INTERMEDIADOR property.</param>
        /// <param name="cNPJ">Initial value of the CNPJ property.</param>
        /// <param name="nOME_FANTASIA">Initial value of the NOME_FANTASIA property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="eNVIA_LOJA_VAREJO">Initial value of the ENVIA_LOJA_VAREJO property.</param>
        public static LOJA_INTERMEDIADORES_TRANSACAO CreateLOJA_INTERMEDIADORES_TRANSACAO(global::System.Int32 iD_INTERMEDIADOR, global::System.String cNPJ, global::System.String nOME_FANTASIA, global::System.Boolean iNATIVO, global::System.Boolean eNVIA_LOJA_VAREJO) {
            // All five required members are set through their setters, and a null CNPJ or
            // NOME_FANTASIA throws from SetValidValue. The navigation collection is not touched;
            // the RelationshipManager supplies it on first read.
            LOJA_INTERMEDIADORES_TRANSACAO loja_intermediadores_transacao = new LOJA_INTERMEDIADORES_TRANSACAO();
            loja_intermediadores_transacao.ID_INTERMEDIADOR = iD_INTERMEDIADOR;
            loja_intermediadores_transacao.CNPJ = cNPJ;
            loja_intermediadores_transacao.NOME_FANTASIA = nOME_FANTASIA;
            loja_intermediadores_transacao.INATIVO = iNATIVO;
            loja_intermediadores_transacao.ENVIA_LOJA_VAREJO = eNVIA_LOJA_VAREJO;
            return loja_intermediadores_transacao;
        }

        /// <summary>
        /// Int32 key. Because the guard compares before reporting, assigning 0 to a fresh entity,
        /// whose field already starts at 0, raises no notifications.
        /// </summary>
        private global::System.Int32 _ID_INTERMEDIADOR;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_INTERMEDIADOR {
            get {
                return _ID_INTERMEDIADOR;
            }
            set {
                if (_ID_INTERMEDIADOR != value) {
                    ReportPropertyChanging("ID_INTERMEDIADOR");
                    _ID_INTERMEDIADOR = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_INTERMEDIADOR");
                }
            }
        }
        /// <summary>
        /// CNPJ is held as a string, so leading zeros and any formatting survive.
        /// SetValidValue(value, false) rejects only null; empty or malformed text is stored as
        /// given.
        /// </summary>
        private global::System.String _CNPJ;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CNPJ {
            get {
                return _CNPJ;
            }
            set {
                ReportPropertyChanging("CNPJ");
                _CNPJ = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CNPJ");
            }
        }
        /// <summary>
        /// NOME_FANTASIA is required but is not a key, so a null here throws even on a new object
        /// and no equality guard applies.
        /// </summary>
        private global::System.String _NOME_FANTASIA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_FANTASIA {
            get {
                return _NOME_FANTASIA;
            }
            set {
                ReportPropertyChanging("NOME_FANTASIA");
                _NOME_FANTASIA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME_FANTASIA");
            }
        }
        /// <summary>
        /// INATIVO and ENVIA_LOJA_VAREJO are plain bools that hold false whenever the factory is
        /// bypassed. Each assignment reports a change, even an unchanged one.
        /// </summary>
        private global::System.Boolean _INATIVO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO {
            get {
                return _INATIVO;
            }
            set {
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _ENVIA_LOJA_VAREJO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_LOJA_VAREJO {
            get {
                return _ENVIA_LOJA_VAREJO;
            }
            set {
                ReportPropertyChanging("ENVIA_LOJA_VAREJO");
                _ENVIA_LOJA_VAREJO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_LOJA_VAREJO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Nullable date with no validation; null is stored and reported like any other
                // value.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK10001_LOJA_INTERMEDIADORES_TRANSACAO_FILIAL", "LOJA_INTERMEDIADORES_TRANSACAO_FILIAL")]
        public EntityCollection<LOJA_INTERMEDIADORES_TRANSACAO_FILIAL> LOJA_INTERMEDIADORES_TRANSACAO_FILIAL
        {
            get
            {
                // Each get returns the collection that the RelationshipManager owns for the
                // LOJA_INTERMEDIADORES_TRANSACAO_FILIAL end of XFK10001. Adding or removing items
                // on it changes the relationship itself, and each child's
                // LOJA_INTERMEDIADORES_TRANSACAO reference follows. XmlSerializer and SOAP
                // serialization skip this property, while DataContractSerializer includes it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_INTERMEDIADORES_TRANSACAO_FILIAL>("PriviNia9531EDM.XFK10001_LOJA_INTERMEDIADORES_TRANSACAO_FILIAL", "LOJA_INTERMEDIADORES_TRANSACAO_FILIAL");
            }
            set
            {
                // Null is ignored, so assigning null neither clears nor replaces the collection. A
                // non-null value goes to InitializeRelatedCollection, which lets a serializer
                // restore a collection it has read back.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_INTERMEDIADORES_TRANSACAO_FILIAL>("PriviNia9531EDM.XFK10001_LOJA_INTERMEDIADORES_TRANSACAO_FILIAL", "LOJA_INTERMEDIADORES_TRANSACAO_FILIAL", value);
                }
            }
        }

        #endregion
    }
}
