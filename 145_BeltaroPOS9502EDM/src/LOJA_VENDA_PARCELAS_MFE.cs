/*
 * Defines an Entity Framework entity for one row of LOJA_VENDA_PARCELAS_MFE, keyed by four strings
 * (TERMINAL, LANCAMENTO_CAIXA, CODIGO_FILIAL, PARCELA), with nullable integer, string and date
 * columns and one reference to a related LOJA_VENDA_PARCELAS entity. Every scalar setter follows
 * one pattern: call a partial Changing hook, report the pending change to the change tracker,
 * validate and store the value with StructuralObject.SetValidValue, report the completed change,
 * then call a partial Changed hook. The key setters skip all of this when the new value equals the
 * stored one, while the other setters run it on every assignment. The navigation properties go
 * through the RelationshipManager, so the related row lives in shared relationship state rather
 * than in a field of this class.
 */
using System;

namespace Beltaro.POS9502.EDM
{
    #region Entity Classes
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_VENDA_PARCELAS_MFE")]
    public partial class LOJA_VENDA_PARCELAS_MFE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_VENDA_PARCELAS_MFE object.
        /// </summary>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="lANCAMENTO_CAIXA">Initial value of the LANCAMENTO_CAIXA property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="pARCELA">Initial value of the PARCELA property.</param>
        public static LOJA_VENDA_PARCELAS_MFE CreateLOJA_VENDA_PARCELAS_MFE(global::System.String tERMINAL, global::System.String lANCAMENTO_CAIXA, global::System.String cODIGO_FILIAL, global::System.String pARCELA)
        {
            // The factory fills only the four key properties, and it does so through their
            // setters, so each value passes the same equality check and validation as a later
            // assignment would. Because a new object starts with null fields, a null argument
            // compares equal to the null field and the setter does nothing. For example,
            // CreateLOJA_VENDA_PARCELAS_MFE(null, "1", "2", "3") returns an object whose TERMINAL
            // is still null, and no exception is thrown. A non-null argument is simply stored.
            // Nothing here is attached to a context; the caller must add the object for it to be
            // tracked.
            LOJA_VENDA_PARCELAS_MFE loja_VENDA_PARCELAS_MFE = new LOJA_VENDA_PARCELAS_MFE();
            loja_VENDA_PARCELAS_MFE.TERMINAL = tERMINAL;
            loja_VENDA_PARCELAS_MFE.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            loja_VENDA_PARCELAS_MFE.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_VENDA_PARCELAS_MFE.PARCELA = pARCELA;
            return loja_VENDA_PARCELAS_MFE;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            // A key column setter that only runs when the new string differs from the stored one
            // by ordinary string equality, so assigning the same value again raises no change
            // notifications and calls neither hook.
            set
            {
                // On a fresh object the field is null, so assigning null is skipped entirely and
                // never reaches the non-null validation below.
                if (_TERMINAL != value)
                {
                    // The Changing hook runs before anything is stored, so an implementation sees
                    // the incoming value as its argument while _TERMINAL still holds the old one.
                    // If no partial implementation exists, the language removes the call.
                    OnTERMINALChanging(value);
                    ReportPropertyChanging("TERMINAL");
                    // Passing false declares the column non-nullable, so SetValidValue throws a
                    // ConstraintException for a null string. This only triggers when the stored
                    // value was non-null, because the equality check above filters out a
                    // null-to-null assignment.
                    _TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                    OnTERMINALChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for TERMINAL. It is read directly by the getter and is written only
        /// through the setter.
        /// </summary>
        private global::System.String _TERMINAL;
        partial void OnTERMINALChanging(global::System.String value);
        partial void OnTERMINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                // Same guard as TERMINAL: an unchanged value makes the setter a no-op, and the
                // tracker and hooks are skipped.
                if (_LANCAMENTO_CAIXA != value)
                {
                    OnLANCAMENTO_CAIXAChanging(value);
                    ReportPropertyChanging("LANCAMENTO_CAIXA");
                    // Non-nullable key column, so a null that differs from the stored value is
                    // rejected by SetValidValue before the field changes. The Changing
                    // notification has already been reported at that point.
                    _LANCAMENTO_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LANCAMENTO_CAIXA");
                    OnLANCAMENTO_CAIXAChanged();
                }
            }
        }
        private global::System.String _LANCAMENTO_CAIXA;
        partial void OnLANCAMENTO_CAIXAChanging(global::System.String value);
        partial void OnLANCAMENTO_CAIXAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Third key column, with the same skip-when-equal rule and the same ordering of
                // hook, report, store, report and hook.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Validated as non-nullable, like the other key strings.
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PARCELA
        {
            get
            {
                return _PARCELA;
            }
            set
            {
                // Last of the four key columns. Together with the other three it forms the
                // composite identity of the row, so all four must be set before the entity can be
                // identified.
                if (_PARCELA != value)
                {
                    OnPARCELAChanging(value);
                    ReportPropertyChanging("PARCELA");
                    // Null is rejected here for the same reason as the other key columns.
                    _PARCELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PARCELA");
                    OnPARCELAChanged();
                }
            }
        }
        private global::System.String _PARCELA;
        partial void OnPARCELAChanging(global::System.String value);
        partial void OnPARCELAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PAGAMENTO
        {
            get
            {
                return _ID_PAGAMENTO;
            }
            // Unlike the key setters, this non-key setter has no equality check. Assigning the
            // value it already holds still raises both notifications and both hooks, for example
            // setting ID_PAGAMENTO to 5 twice in a row reports two changes.
            set
            {
                OnID_PAGAMENTOChanging(value);
                ReportPropertyChanging("ID_PAGAMENTO");
                // For a nullable integer, SetValidValue accepts both null and any Int32 and
                // returns it unchanged, so no value is rejected here.
                _ID_PAGAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_PAGAMENTO");
                OnID_PAGAMENTOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_PAGAMENTO;
        partial void OnID_PAGAMENTOChanging(Nullable<global::System.Int32> value);
        partial void OnID_PAGAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_FILA
        {
            get
            {
                return _ID_FILA;
            }
            set
            {
                // Same unconditional notify-and-store pattern as ID_PAGAMENTO, and null is
                // accepted.
                OnID_FILAChanging(value);
                ReportPropertyChanging("ID_FILA");
                _ID_FILA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_FILA");
                OnID_FILAChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_FILA;
        partial void OnID_FILAChanging(Nullable<global::System.Int32> value);
        partial void OnID_FILAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_REFERENCIA_CLIENT
        {
            get
            {
                return _ID_REFERENCIA_CLIENT;
            }
            set
            {
                // Same unconditional pattern, with any Int32 or null stored as given.
                OnID_REFERENCIA_CLIENTChanging(value);
                ReportPropertyChanging("ID_REFERENCIA_CLIENT");
                _ID_REFERENCIA_CLIENT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_REFERENCIA_CLIENT");
                OnID_REFERENCIA_CLIENTChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_REFERENCIA_CLIENT;
        partial void OnID_REFERENCIA_CLIENTChanging(Nullable<global::System.Int32> value);
        partial void OnID_REFERENCIA_CLIENTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RETORNO
        {
            get
            {
                return _RETORNO;
            }
            set
            {
                // String column that accepts null, following the same unconditional notification
                // sequence as the integer columns.
                OnRETORNOChanging(value);
                ReportPropertyChanging("RETORNO");
                // Passing true marks the column nullable, so SetValidValue lets null through
                // instead of throwing, in contrast to the false passed by the key setters.
                _RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RETORNO");
                OnRETORNOChanged();
            }
        }
        private global::System.String _RETORNO;
        partial void OnRETORNOChanging(global::System.String value);
        partial void OnRETORNOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> INDICA_CARTAO_CONCILIADO
        {
            get
            {
                return _INDICA_CARTAO_CONCILIADO;
            }
            set
            {
                // Nullable integer that is stored as given, with both notifications raised even if
                // the value is unchanged.
                OnINDICA_CARTAO_CONCILIADOChanging(value);
                ReportPropertyChanging("INDICA_CARTAO_CONCILIADO");
                _INDICA_CARTAO_CONCILIADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_CARTAO_CONCILIADO");
                OnINDICA_CARTAO_CONCILIADOChanged();
            }
        }
        private Nullable<global::System.Int32> _INDICA_CARTAO_CONCILIADO;
        partial void OnINDICA_CARTAO_CONCILIADOChanging(Nullable<global::System.Int32> value);
        partial void OnINDICA_CARTAO_CONCILIADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CSTAT
        {
            get
            {
                return _CSTAT;
            }
            set
            {
                OnCSTATChanging(value);
                ReportPropertyChanging("CSTAT");
                // Like RETORNO, this string is validated as nullable, so null is stored without
                // error.
                _CSTAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CSTAT");
                OnCSTATChanged();
            }
        }
        private global::System.String _CSTAT;
        partial void OnCSTATChanging(global::System.String value);
        partial void OnCSTATChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PAGAMENTO_FINAL
        {
            get
            {
                return _ID_PAGAMENTO_FINAL;
            }
            set
            {
                // Nullable integer following the unconditional pattern, so there is no change
                // filtering here.
                OnID_PAGAMENTO_FINALChanging(value);
                ReportPropertyChanging("ID_PAGAMENTO_FINAL");
                _ID_PAGAMENTO_FINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_PAGAMENTO_FINAL");
                OnID_PAGAMENTO_FINALChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_PAGAMENTO_FINAL;
        partial void OnID_PAGAMENTO_FINALChanging(Nullable<global::System.Int32> value);
        partial void OnID_PAGAMENTO_FINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> PENDENTE
        {
            get
            {
                return _PENDENTE;
            }
            set
            {
                // Nullable integer stored as given, with change notifications raised on every
                // assignment.
                OnPENDENTEChanging(value);
                ReportPropertyChanging("PENDENTE");
                _PENDENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PENDENTE");
                OnPENDENTEChanged();
            }
        }
        private Nullable<global::System.Int32> _PENDENTE;
        partial void OnPENDENTEChanging(Nullable<global::System.Int32> value);
        partial void OnPENDENTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_REFERENCIA_CLIENT_INICIAL
        {
            get
            {
                return _ID_REFERENCIA_CLIENT_INICIAL;
            }
            set
            {
                // Same unconditional pattern as the other nullable integers.
                OnID_REFERENCIA_CLIENT_INICIALChanging(value);
                ReportPropertyChanging("ID_REFERENCIA_CLIENT_INICIAL");
                _ID_REFERENCIA_CLIENT_INICIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_REFERENCIA_CLIENT_INICIAL");
                OnID_REFERENCIA_CLIENT_INICIALChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_REFERENCIA_CLIENT_INICIAL;
        partial void OnID_REFERENCIA_CLIENT_INICIALChanging(Nullable<global::System.Int32> value);
        partial void OnID_REFERENCIA_CLIENT_INICIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // The only date column. It follows the same hook and report order as the other
                // non-key properties.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // For a nullable DateTime, SetValidValue stores null or any date as given, so no
                // range check is applied here.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LOJA_VENDA_PARCELAS LOJA_VENDA_PARCELAS
        {
            // Reads through the RelationshipManager rather than a field. It fetches the reference
            // for role LOJA_VENDA_PARCELAS of relationship XFK10001_LOJA_VENDA_PARCELAS_MFE and
            // returns its Value. The relationship and role strings must match the model names
            // exactly, and they are repeated in each accessor below.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9502.EDM.LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS").Value;
            }
            // Assigning sets the Value of the same EntityReference, so the related row is recorded
            // in relationship state shared with LOJA_VENDA_PARCELASReference, not in a field.
            // Assigning null clears the relationship through that reference.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9502.EDM.LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS").Value = value;
            }
        }
        /// <summary>
        /// Browsable false EntityReference of LOJA_VENDA_PARCELASReference is used for serialization.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.POS9502.EDM.LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELASReference
        {
            // Exposes the EntityReference object itself rather than the related entity. It is the
            // same object the LOJA_VENDA_PARCELAS property reads and writes, so loading or
            // changing it affects both.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9502.EDM.LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place. A
                // non-null reference is handed to InitializeRelatedReference, which wires a
                // reference built outside this object, for example one restored by data contract
                // serialization, into this entity's RelationshipManager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.POS9502.EDM.LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
