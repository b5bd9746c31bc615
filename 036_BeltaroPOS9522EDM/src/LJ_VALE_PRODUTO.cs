/*
 * Entity Framework entity object for one LJ_VALE_PRODUTO row, keyed by the single string
 * CHAVE_RETAGUARDA and declaring no navigation properties. The factory sets only that key, and
 * every other member is nullable and starts as null. Each setter runs in the same order: partial
 * Changing hook, ReportPropertyChanging, validation through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then partial Changed hook. An attached ObjectContext relies on that order
 * to track edits. Only the key setter skips work when the value is unchanged; the other setters
 * raise notifications on every assignment, even of an identical value.
 */
using System;

namespace Beltaro.POS9522.EDM
{
    #region Contexts
    #endregion Contexts
    #region Entities
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LJ_VALE_PRODUTO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LJ_VALE_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_VALE_PRODUTO object.
        /// </summary>
        /// <param name="cHAVE_RETAGUARDA">Initial value of the CHAVE_RETAGUARDA property.</param>
        public static LJ_VALE_PRODUTO CreateLJ_VALE_PRODUTO(global::System.String cHAVE_RETAGUARDA)
        {
            // The factory assigns the key and nothing else, so title number, customer, dates and
            // amounts must be set afterwards when they are needed.
            LJ_VALE_PRODUTO lJ_VALE_PRODUTO = new LJ_VALE_PRODUTO();
            // The field starts null, so a null argument makes the key setter's guard skip the
            // assignment: the key stays null and no exception is raised. Any non-null string is
            // validated and stored.
            lJ_VALE_PRODUTO.CHAVE_RETAGUARDA = cHAVE_RETAGUARDA;
            return lJ_VALE_PRODUTO;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CHAVE_RETAGUARDA
        {
            get
            {
                return _CHAVE_RETAGUARDA;
            }
            set
            {
                // String != compares contents, so assigning the same text, for example "A1" over
                // "A1", raises no notifications at all.
                if (_CHAVE_RETAGUARDA != value)
                {
                    OnCHAVE_RETAGUARDAChanging(value);
                    // Once the entity is tracked by a context, the framework rejects changes to
                    // this key member, so the key should be set before attaching.
                    ReportPropertyChanging("CHAVE_RETAGUARDA");
                    // With nulls disallowed, a null that differs from a current non-null key
                    // throws here. This happens after the changing notification has been raised
                    // but before the field is overwritten.
                    _CHAVE_RETAGUARDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CHAVE_RETAGUARDA");
                    OnCHAVE_RETAGUARDAChanged();
                }
            }
        }
        private global::System.String _CHAVE_RETAGUARDA;
        partial void OnCHAVE_RETAGUARDAChanging(global::System.String value);
        partial void OnCHAVE_RETAGUARDAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMERO_TITULO
        {
            get
            {
                return _NUMERO_TITULO;
            }
            set
            {
                // Ordinary setters have no equality guard, so even reassigning the current value
                // raises both notifications and both partial hooks.
                OnNUMERO_TITULOChanging(value);
                ReportPropertyChanging("NUMERO_TITULO");
                // Passing true allows null, so clearing the title number stores null instead of
                // throwing. Every nullable string setter below does the same.
                _NUMERO_TITULO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_TITULO");
                OnNUMERO_TITULOChanged();
            }
        }
        private global::System.String _NUMERO_TITULO;
        partial void OnNUMERO_TITULOChanging(global::System.String value);
        partial void OnNUMERO_TITULOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CHEQUE_CARTAO
        {
            get
            {
                return _CHEQUE_CARTAO;
            }
            set
            {
                OnCHEQUE_CARTAOChanging(value);
                ReportPropertyChanging("CHEQUE_CARTAO");
                // Stored as given; no format or length check is made on the value.
                _CHEQUE_CARTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHEQUE_CARTAO");
                OnCHEQUE_CARTAOChanged();
            }
        }
        private global::System.String _CHEQUE_CARTAO;
        partial void OnCHEQUE_CARTAOChanging(global::System.String value);
        partial void OnCHEQUE_CARTAOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                // FILIAL and CODIGO_FILIAL are separate nullable columns, and setting one does not
                // touch the other.
                _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                OnCODIGO_CLIENTEChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE");
                // Nullable customer code; null is accepted and stored.
                _CODIGO_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE");
                OnCODIGO_CLIENTEChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                OnEMISSAOChanging(value);
                ReportPropertyChanging("EMISSAO");
                // A nullable DateTime passes through unchanged, including null, and no check is
                // made against VENCIMENTO.
                _EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _EMISSAO;
        partial void OnEMISSAOChanging(Nullable<global::System.DateTime> value);
        partial void OnEMISSAOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DOCUMENTO
        {
            get
            {
                return _DOCUMENTO;
            }
            set
            {
                OnDOCUMENTOChanging(value);
                ReportPropertyChanging("DOCUMENTO");
                // Like the other nullable strings, accepts null and stores any text unchanged.
                _DOCUMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DOCUMENTO");
                OnDOCUMENTOChanged();
            }
        }
        private global::System.String _DOCUMENTO;
        partial void OnDOCUMENTOChanging(global::System.String value);
        partial void OnDOCUMENTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> VENCIMENTO
        {
            get
            {
                return _VENCIMENTO;
            }
            set
            {
                OnVENCIMENTOChanging(value);
                ReportPropertyChanging("VENCIMENTO");
                // VENCIMENTO is stored independently, so a date earlier than EMISSAO is accepted
                // as it is.
                _VENCIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VENCIMENTO");
                OnVENCIMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _VENCIMENTO;
        partial void OnVENCIMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnVENCIMENTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_ORIGINAL
        {
            get
            {
                return _VALOR_ORIGINAL;
            }
            set
            {
                OnVALOR_ORIGINALChanging(value);
                ReportPropertyChanging("VALOR_ORIGINAL");
                // Decimal amounts are stored as given, with no range or sign check. Nothing here
                // keeps VALOR_EM_ABERTO in step with VALOR_ORIGINAL: setting VALOR_ORIGINAL to 100
                // leaves VALOR_EM_ABERTO null or at whatever it held before.
                _VALOR_ORIGINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ORIGINAL");
                OnVALOR_ORIGINALChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ORIGINAL;
        partial void OnVALOR_ORIGINALChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_ORIGINALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_EM_ABERTO
        {
            get
            {
                return _VALOR_EM_ABERTO;
            }
            set
            {
                OnVALOR_EM_ABERTOChanging(value);
                ReportPropertyChanging("VALOR_EM_ABERTO");
                // Stored independently; a value above VALOR_ORIGINAL, or a negative one, is
                // accepted.
                _VALOR_EM_ABERTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_EM_ABERTO");
                OnVALOR_EM_ABERTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_EM_ABERTO;
        partial void OnVALOR_EM_ABERTOChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_EM_ABERTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> LOCALIDADE
        {
            get
            {
                return _LOCALIDADE;
            }
            set
            {
                OnLOCALIDADEChanging(value);
                ReportPropertyChanging("LOCALIDADE");
                // A nullable Int32 passes through unchanged; any value or null is accepted.
                _LOCALIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LOCALIDADE");
                OnLOCALIDADEChanged();
            }
        }
        private Nullable<global::System.Int32> _LOCALIDADE;
        partial void OnLOCALIDADEChanging(Nullable<global::System.Int32> value);
        partial void OnLOCALIDADEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                // Unlike CODIGO_FILIAL in the fiscal printer configuration entity, this
                // CODIGO_FILIAL is nullable and not part of a key. It therefore has no equality
                // guard and accepts null.
                _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Nullable like the other dates; assigning null clears the value without an error.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Backing field, null on a new object until this setter assigns it.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

    }
    
    #endregion
    
}
