/*
 * A closing-record entity for Entity Framework's object services, with six required values and six
 * optional ones, usable both as a tracked entity and as a serialized data contract. The static
 * factory fills in the six required values through the public setters, so their validation and
 * change reporting run there too. Every setter follows the same steps: call the partial Changing
 * hook, report the change to the base EntityObject, store the value through
 * StructuralObject.SetValidValue, report that it has changed, then call the partial Changed hook.
 * Five of the properties are entity key members; only those setters skip all of these steps when
 * the new value equals the stored one.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9502.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_CAIXA_CONFERENCIA")]
    public partial class LOJA_CAIXA_CONFERENCIA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_CAIXA_CONFERENCIA object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="pERIODO_FECHAMENTO">Initial value of the PERIODO_FECHAMENTO property.</param>
        /// <param name="tIPO_PGTO">Initial value of the TIPO_PGTO property.</param>
        /// <param name="dATA_FECHAMENTO">Initial value of the DATA_FECHAMENTO property.</param>
        /// <param name="cOD_PGTO_ADM">Initial value of the COD_PGTO_ADM property.</param>
        public static LOJA_CAIXA_CONFERENCIA CreateLOJA_CAIXA_CONFERENCIA(global::System.String cODIGO_FILIAL, global::System.String tERMINAL, global::System.String pERIODO_FECHAMENTO, global::System.String tIPO_PGTO, global::System.DateTime dATA_FECHAMENTO, global::System.String cOD_PGTO_ADM)
        {
            // The new object starts with null strings, null Nullable values and DateTime.MinValue,
            // so each assignment below is compared against those defaults by the key setters'
            // equality guards.
            LOJA_CAIXA_CONFERENCIA lOJA_CAIXA_CONFERENCIA = new LOJA_CAIXA_CONFERENCIA();
            // Each assignment goes through the property setter, not the field, so the partial
            // hooks and change reporting fire for each one. For a key string, passing null meets a
            // null field, so the guard skips the setter body and no null check runs.
            lOJA_CAIXA_CONFERENCIA.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_CAIXA_CONFERENCIA.TERMINAL = tERMINAL;
            lOJA_CAIXA_CONFERENCIA.PERIODO_FECHAMENTO = pERIODO_FECHAMENTO;
            // TIPO_PGTO has no equality guard, so a null argument here reaches
            // SetValidValue(value, false) and is rejected, unlike a null key argument.
            lOJA_CAIXA_CONFERENCIA.TIPO_PGTO = tIPO_PGTO;
            // If dATA_FECHAMENTO is DateTime.MinValue, it equals the field's default, so the guard
            // suppresses the Changing/Changed hooks and notifications for this property.
            lOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO = dATA_FECHAMENTO;
            lOJA_CAIXA_CONFERENCIA.COD_PGTO_ADM = cOD_PGTO_ADM;
            // The six nullable properties are left unassigned and stay null until set separately.
            return lOJA_CAIXA_CONFERENCIA;
        }

        #endregion Factory Method
    
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // String != compares characters ordinally, so "A1" to "a1" counts as a change,
                // while assigning the identical text does nothing.
                if (_CODIGO_FILIAL != value)
                {
                    // The Changing hook runs before anything is reported or stored, so it still
                    // sees the old value in the field and the proposed one in its argument.
                    OnCODIGO_FILIALChanging(value);
                    // ReportPropertyChanging must come before the field is written, so
                    // EntityObject can note the value as it stands before the change;
                    // ReportPropertyChanged follows once the new value is stored.
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // The false argument marks the string as non-nullable, so SetValidValue
                    // rejects null instead of storing it; a non-null string is stored as given.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    // The Changed hook runs last, after notifications, so a handler in another
                    // part of this partial class reads the already stored value.
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the first key column; its value is read and written only through the
        /// property, so every change passes through the reporting steps above.
        /// </summary>
        private global::System.String _CODIGO_FILIAL;
        
        /// <summary>
        /// These partial methods are extension points. If no other part of the partial class
        /// implements them, the calls in the setter do nothing.
        /// </summary>
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                // Same equality guard as the other key members. TERMINAL is one of the five
                // members that together form this entity's key.
                if (_TERMINAL != value)
                {
                    OnTERMINALChanging(value);
                    ReportPropertyChanging("TERMINAL");
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                    OnTERMINALChanged();
                }
            }
        }
        private global::System.String _TERMINAL;
        
        partial void OnTERMINALChanging(global::System.String value);
        partial void OnTERMINALChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String PERIODO_FECHAMENTO
        {
            get
            {
                return _PERIODO_FECHAMENTO;
            }
            set
            {
                // PERIODO_FECHAMENTO is a string key, so the same null and ordinal comparison
                // rules as CODIGO_FILIAL apply.
                if (_PERIODO_FECHAMENTO != value)
                {
                    OnPERIODO_FECHAMENTOChanging(value);
                    ReportPropertyChanging("PERIODO_FECHAMENTO");
                    _PERIODO_FECHAMENTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PERIODO_FECHAMENTO");
                    OnPERIODO_FECHAMENTOChanged();
                }
            }
        }
        private global::System.String _PERIODO_FECHAMENTO;
        
        partial void OnPERIODO_FECHAMENTOChanging(global::System.String value);
        partial void OnPERIODO_FECHAMENTOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String TIPO_PGTO
        {
            get
            {
                return _TIPO_PGTO;
            }
            set
            {
                // This non-key setter has no equality guard, so assigning the value already stored
                // still runs both hooks and both change reports.
                OnTIPO_PGTOChanging(value);
                ReportPropertyChanging("TIPO_PGTO");
                // The false argument makes null invalid here even though the property is not part
                // of the key.
                _TIPO_PGTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_PGTO");
                OnTIPO_PGTOChanged();
            }
        }
        private global::System.String _TIPO_PGTO;
        
        partial void OnTIPO_PGTOChanging(global::System.String value);
        partial void OnTIPO_PGTOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime DATA_FECHAMENTO
        {
            get
            {
                return _DATA_FECHAMENTO;
            }
            set
            {
                // DateTime != compares ticks, so the same instant with a different Kind still
                // counts as equal and is skipped.
                if (_DATA_FECHAMENTO != value)
                {
                    OnDATA_FECHAMENTOChanging(value);
                    ReportPropertyChanging("DATA_FECHAMENTO");
                    // The value-type overload of SetValidValue takes no nullability flag, since a
                    // DateTime cannot be null.
                    _DATA_FECHAMENTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_FECHAMENTO");
                    OnDATA_FECHAMENTOChanged();
                }
            }
        }
        private global::System.DateTime _DATA_FECHAMENTO;
        
        partial void OnDATA_FECHAMENTOChanging(global::System.DateTime value);
        partial void OnDATA_FECHAMENTOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String COD_PGTO_ADM
        {
            get
            {
                return _COD_PGTO_ADM;
            }
            set
            {
                // COD_PGTO_ADM is the last of the five key members and follows the same guard and
                // non-null rule as the other string keys.
                if (_COD_PGTO_ADM != value)
                {
                    OnCOD_PGTO_ADMChanging(value);
                    ReportPropertyChanging("COD_PGTO_ADM");
                    _COD_PGTO_ADM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COD_PGTO_ADM");
                    OnCOD_PGTO_ADMChanged();
                }
            }
        }
        private global::System.String _COD_PGTO_ADM;
        
        partial void OnCOD_PGTO_ADMChanging(global::System.String value);
        partial void OnCOD_PGTO_ADMChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> VALOR_FECHAMENTO
        {
            get
            {
                return _VALOR_FECHAMENTO;
            }
            set
            {
                // The setter runs unconditionally, so writing the same amount twice still reports
                // two changes.
                OnVALOR_FECHAMENTOChanging(value);
                ReportPropertyChanging("VALOR_FECHAMENTO");
                _VALOR_FECHAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_FECHAMENTO");
                OnVALOR_FECHAMENTOChanged();
            }
        }
        /// <summary>
        /// Stays null until assigned, since the factory does not set it; null is distinct from a
        /// zero amount.
        /// </summary>
        private Nullable<global::System.Decimal> _VALOR_FECHAMENTO;
        
        partial void OnVALOR_FECHAMENTOChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_FECHAMENTOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> VALOR_CALCULADO
        {
            get
            {
                return _VALOR_CALCULADO;
            }
            set
            {
                OnVALOR_CALCULADOChanging(value);
                ReportPropertyChanging("VALOR_CALCULADO");
                // Nullable<decimal> goes through SetValidValue's nullable overload, so null is
                // accepted and stored as is.
                _VALOR_CALCULADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_CALCULADO");
                OnVALOR_CALCULADOChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_CALCULADO;
        
        partial void OnVALOR_CALCULADOChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_CALCULADOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Boolean> DIVERGENCIA
        {
            get
            {
                return _DIVERGENCIA;
            }
            set
            {
                OnDIVERGENCIAChanging(value);
                ReportPropertyChanging("DIVERGENCIA");
                // A three-state flag: true, false or null. Null is stored directly, with no
                // conversion to false.
                _DIVERGENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIVERGENCIA");
                OnDIVERGENCIAChanged();
            }
        }
        private Nullable<global::System.Boolean> _DIVERGENCIA;
        
        partial void OnDIVERGENCIAChanging(Nullable<global::System.Boolean> value);
        partial void OnDIVERGENCIAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String VENDEDOR
        {
            get
            {
                return _VENDEDOR;
            }
            set
            {
                OnVENDEDORChanging(value);
                ReportPropertyChanging("VENDEDOR");
                // The true argument allows null, so clearing this string stores null instead of
                // being rejected.
                _VENDEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDEDOR");
                OnVENDEDORChanged();
            }
        }
        private global::System.String _VENDEDOR;
        
        partial void OnVENDEDORChanging(global::System.String value);
        partial void OnVENDEDORChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Like the other nullable values, null is a valid stored state here and needs no
                // guard.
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CODIGO_ADMINISTRADORA
        {
            get
            {
                return _CODIGO_ADMINISTRADORA;
            }
            set
            {
                OnCODIGO_ADMINISTRADORAChanging(value);
                ReportPropertyChanging("CODIGO_ADMINISTRADORA");
                // Nullable string like VENDEDOR, with no equality guard, so assigning the same
                // text still raises the full notification sequence.
                _CODIGO_ADMINISTRADORA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_ADMINISTRADORA");
                OnCODIGO_ADMINISTRADORAChanged();
            }
        }
        private global::System.String _CODIGO_ADMINISTRADORA;
        
        partial void OnCODIGO_ADMINISTRADORAChanging(global::System.String value);
        partial void OnCODIGO_ADMINISTRADORAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GERENTE
        {
            get
            {
                return _GERENTE;
            }
            set
            {
                OnGERENTEChanging(value);
                ReportPropertyChanging("GERENTE");
                // The last optional string follows the same pattern: null is allowed and the
                // setter always reports a change.
                _GERENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GERENTE");
                OnGERENTEChanged();
            }
        }
        private global::System.String _GERENTE;
        
        partial void OnGERENTEChanging(global::System.String value);
        partial void OnGERENTEChanged();

        #endregion Primitive Properties
    }

    #endregion Entities
}
