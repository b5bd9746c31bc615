/*
 * Holds one row of the BeltaroERPModel LOJA_PEDIDO_DEVOLUCAO entity for Entity Framework object
 * services, keyed by the pair CODIGO_FILIAL_ORIGEM and PEDIDO. The static factory fills those two
 * keys. Every setter passes a new value through one sequence: the partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged, then the partial
 * Changed hook, so the inherited EntityObject change tracking sees each write. Key setters skip
 * the whole sequence when the value is unchanged, while the nullable columns run it on every
 * assignment. The serialization attributes let the data contract serializer carry the object with
 * reference identity preserved.
 */
using global::System;
using global::System.Data.Objects.DataClasses;
using global::System.Data.EntityClient;
using global::System.ComponentModel;
using global::System.Xml.Serialization;
using global::System.Runtime.Serialization;

namespace Beltaro.POS9508.EDM
{
    /// <summary>
    /// There are no comments for BeltaroERPModel.LOJA_PEDIDO_DEVOLUCAO in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_PEDIDO_DEVOLUCAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_PEDIDO_DEVOLUCAO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_PEDIDO_DEVOLUCAO object.
        /// </summary>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        public static LOJA_PEDIDO_DEVOLUCAO CreateLOJA_PEDIDO_DEVOLUCAO(global::System.String cODIGO_FILIAL_ORIGEM, global::System.Int32 pEDIDO)
        {
            // Goes through the public setters rather than the backing fields, so the keys are
            // validated and reported like any later change. A fresh instance starts with a null
            // string and a zero Int32. Passing null for the branch code or 0 for PEDIDO makes the
            // setter's inequality check false, so nothing is stored, validated or reported. For
            // example, CreateLOJA_PEDIDO_DEVOLUCAO(null, 0) returns an object with keys null and 0
            // and raises no ConstraintException.
            LOJA_PEDIDO_DEVOLUCAO lOJA_PEDIDO_DEVOLUCAO = new LOJA_PEDIDO_DEVOLUCAO();
            lOJA_PEDIDO_DEVOLUCAO.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            lOJA_PEDIDO_DEVOLUCAO.PEDIDO = pEDIDO;
            return lOJA_PEDIDO_DEVOLUCAO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_ORIGEM
        {
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                // The guard matters because this is a key member. Entity Framework rejects a
                // change report on a key of an entity it already tracks. Without the guard,
                // reassigning the same key would fail; a genuinely different key still reaches
                // ReportPropertyChanging and is rejected there for tracked entities.
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    OnCODIGO_FILIAL_ORIGEMChanging(value);
                    // Must come before the field write so the change tracker can capture the
                    // original value before it is overwritten.
                    ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    // false marks the column as non-nullable, so SetValidValue throws a
                    // ConstraintException for null. Because of the guard above, this can only fire
                    // when a non-null code is being replaced by null.
                    _CODIGO_FILIAL_ORIGEM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL_ORIGEM");
                    OnCODIGO_FILIAL_ORIGEMChanged();
                }
            }
        }
        /// <summary>
        /// Stays null until a non-null value goes through the setter.
        /// </summary>
        private global::System.String _CODIGO_FILIAL_ORIGEM;
        partial void OnCODIGO_FILIAL_ORIGEMChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_ORIGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                if (_PEDIDO != value)
                {
                    OnPEDIDOChanging(value);
                    ReportPropertyChanging("PEDIDO");
                    // The Changing hook above sees the proposed number before it is stored.
                    // OnPEDIDOChanged runs only after both change reports have been made.
                    _PEDIDO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PEDIDO");
                    OnPEDIDOChanged();
                }
            }
        }
        private global::System.Int32 _PEDIDO;
        partial void OnPEDIDOChanging(global::System.Int32 value);
        partial void OnPEDIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                // No equality guard here, so assigning the same TICKET text again still raises
                // both partial hooks and both change reports.
                OnTICKETChanging(value);
                ReportPropertyChanging("TICKET");
                // true allows null, so TICKET can be cleared without error. An empty string is
                // stored as given.
                _TICKET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TICKET");
                OnTICKETChanged();
            }
        }
        private global::System.String _TICKET;
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                OnDATA_VENDAChanging(value);
                ReportPropertyChanging("DATA_VENDA");
                // The nullable DateTime value is accepted as is, including null, which clears
                // DATA_VENDA.
                _DATA_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_VENDA");
                OnDATA_VENDAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NF_NUMERO
        {
            get
            {
                return _NF_NUMERO;
            }
            set
            {
                OnNF_NUMEROChanging(value);
                ReportPropertyChanging("NF_NUMERO");
                // NF_NUMERO and SERIE_NF are independent nullable strings. Neither is checked
                // against the other or for format here.
                _NF_NUMERO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_NUMERO");
                OnNF_NUMEROChanged();
            }
        }
        private global::System.String _NF_NUMERO;
        partial void OnNF_NUMEROChanging(global::System.String value);
        partial void OnNF_NUMEROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Follows the same nullable-date pattern as DATA_VENDA. No ordering or range check
                // is made between the two dates.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

    
    }
}
