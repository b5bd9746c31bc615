/*
 * Defines an Entity Framework entity for the BeltaroERPModel model that holds the 24 scalar values
 * of one record. Four of those values (SERIE_ECF, MF_ADICIONAL, USUARIO_ECF, COO) together form
 * its entity key. The static factory fills the 21 non-nullable values through the public setters
 * and leaves CODIGO_FILIAL, TICKET and DATA_VENDA at null. Every setter wraps the field write in
 * ReportPropertyChanging and ReportPropertyChanged so an owning context sees the change, and the
 * key setters skip both calls when the new value is equal. String setters go through
 * StructuralObject.SetValidValue, which rejects null for the non-nullable columns.
 */
namespace Beltaro.POS9508.EDM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities
    /// <summary>
    /// No Metadoc is available for this Entity
    /// </summary>
    [EdmEntityType(NamespaceName = "BeltaroERPModel", Name = "LJ_ECF_AC1704_E14")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class LJ_ECF_AC1704_E14 : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_ECF_AC1704_E14 object.
        /// </summary>
        /// <param name="sERIE_ECF">Initial value of the SERIE_ECF property.</param>
        /// <param name="mF_ADICIONAL">Initial value of the MF_ADICIONAL property.</param>
        /// <param name="mODELO_ECF">Initial value of the MODELO_ECF property.</param>
        /// <param name="uSUARIO_ECF">Initial value of the USUARIO_ECF property.</param>
        /// <param name="cCF_">Initial value of the CCF_ property.</param>
        /// <param name="cOO">Initial value of the COO property.</param>
        /// <param name="dATA_INI_DOC">Initial value of the DATA_INI_DOC property.</param>
        /// <param name="sUBTOTAL">Initial value of the SUBTOTAL property.</param>
        /// <param name="dESCONTO_SUBTOTAL">Initial value of the DESCONTO_SUBTOTAL property.</param>
        /// <param name="tIPO_DESCONTO">Initial value of the TIPO_DESCONTO property.</param>
        /// <param name="aCRES_SUBTOTAL">Initial value of the ACRES_SUBTOTAL property.</param>
        /// <param name="tIPO_ACRES">Initial value of the TIPO_ACRES property.</param>
        /// <param name="vALOR_TOTAL_LIQ">Initial value of the VALOR_TOTAL_LIQ property.</param>
        /// <param name="dOC_CANCELADO">Initial value of the DOC_CANCELADO property.</param>
        /// <param name="vALOR_CANC_ACRES_ST">Initial value of the VALOR_CANC_ACRES_ST property.</param>
        /// <param name="oRDEM_APLIC_AC_DESC">Initial value of the ORDEM_APLIC_AC_DESC property.</param>
        /// <param name="nOME_CLIENTE">Initial value of the NOME_CLIENTE property.</param>
        /// <param name="cPF_CNPJ">Initial value of the CPF_CNPJ property.</param>
        /// <param name="lX_STATUS_REGISTRO">Initial value of the LX_STATUS_REGISTRO property.</param>
        /// <param name="dATA_PARA_TRANSFERENCIA">Initial value of the DATA_PARA_TRANSFERENCIA property.</param>
        /// <param name="iMPORTACAO_CONCLUIDA">Initial value of the IMPORTACAO_CONCLUIDA property.</param>
        public static LJ_ECF_AC1704_E14 CreateLJ_ECF_AC1704_E14(global::System.String sERIE_ECF, global::System.String mF_ADICIONAL, global::System.String mODELO_ECF, global::System.Int16 uSUARIO_ECF, global::System.String cCF_, global::System.String cOO, global::System.DateTime dATA_INI_DOC, global::System.Decimal sUBTOTAL, global::System.Decimal dESCONTO_SUBTOTAL, global::System.String tIPO_DESCONTO, global::System.Decimal aCRES_SUBTOTAL, global::System.String tIPO_ACRES, global::System.Decimal vALOR_TOTAL_LIQ, global::System.String dOC_CANCELADO, global::System.Decimal vALOR_CANC_ACRES_ST, global::System.String oRDEM_APLIC_AC_DESC, global::System.String nOME_CLIENTE, global::System.String cPF_CNPJ, global::System.Byte lX_STATUS_REGISTRO, global::System.DateTime dATA_PARA_TRANSFERENCIA, global::System.Boolean iMPORTACAO_CONCLUIDA)
        {
            // The object is built with the parameterless constructor and then filled property by
            // property, so each assignment passes through the same setter checks as any later
            // write. A null for a non-key string such as MODELO_ECF makes that setter throw before
            // the object is returned.
            LJ_ECF_AC1704_E14 lJ_ECF_AC1704_E14 = new LJ_ECF_AC1704_E14();
            // A new instance has every key field at its default, null for strings and 0 for
            // USUARIO_ECF, so the key setters' inequality guard decides whether anything is
            // written. A non-null SERIE_ECF passes the guard and is stored. A null one fails the
            // guard and stays null without ever reaching SetValidValue.
            lJ_ECF_AC1704_E14.SERIE_ECF = sERIE_ECF;
            lJ_ECF_AC1704_E14.MF_ADICIONAL = mF_ADICIONAL;
            lJ_ECF_AC1704_E14.MODELO_ECF = mODELO_ECF;
            // On this value-type key, passing 0 equals the field's default of 0, so the setter
            // does nothing and the stored key is still 0. Any other Int16 is stored and reported.
            lJ_ECF_AC1704_E14.USUARIO_ECF = uSUARIO_ECF;
            // CCF_ is not part of the key, so it is stored without an equality check, and its
            // setter throws on null.
            lJ_ECF_AC1704_E14.CCF_ = cCF_;
            lJ_ECF_AC1704_E14.COO = cOO;
            lJ_ECF_AC1704_E14.DATA_INI_DOC = dATA_INI_DOC;
            lJ_ECF_AC1704_E14.SUBTOTAL = sUBTOTAL;
            lJ_ECF_AC1704_E14.DESCONTO_SUBTOTAL = dESCONTO_SUBTOTAL;
            lJ_ECF_AC1704_E14.TIPO_DESCONTO = tIPO_DESCONTO;
            lJ_ECF_AC1704_E14.ACRES_SUBTOTAL = aCRES_SUBTOTAL;
            lJ_ECF_AC1704_E14.TIPO_ACRES = tIPO_ACRES;
            lJ_ECF_AC1704_E14.VALOR_TOTAL_LIQ = vALOR_TOTAL_LIQ;
            lJ_ECF_AC1704_E14.DOC_CANCELADO = dOC_CANCELADO;
            lJ_ECF_AC1704_E14.VALOR_CANC_ACRES_ST = vALOR_CANC_ACRES_ST;
            lJ_ECF_AC1704_E14.ORDEM_APLIC_AC_DESC = oRDEM_APLIC_AC_DESC;
            lJ_ECF_AC1704_E14.NOME_CLIENTE = nOME_CLIENTE;
            lJ_ECF_AC1704_E14.CPF_CNPJ = cPF_CNPJ;
            // LX_STATUS_REGISTRO is a Byte, so its type limits it to 0 through 255 and no further
            // range check is made.
            lJ_ECF_AC1704_E14.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            lJ_ECF_AC1704_E14.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            // CODIGO_FILIAL, TICKET and DATA_VENDA are not parameters, so a created object holds
            // null in all three until they are set separately.
            lJ_ECF_AC1704_E14.IMPORTACAO_CONCLUIDA = iMPORTACAO_CONCLUIDA;
            // Nothing here adds the new entity to a context, so it is returned detached and
            // attaching or adding it is left to the caller.
            return lJ_ECF_AC1704_E14;
        }

        #endregion


        #region Primitive Properties

        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERIE_ECF
        {
            get
            {
                return _SERIE_ECF;
            }
            set
            {
                // SERIE_ECF is part of the entity key, so writes are guarded by an ordinal string
                // comparison. Assigning an equal value does nothing and raises no notifications,
                // so the current key of a tracked entity can be reassigned without the context
                // seeing a key change. A value that differs only by case, such as "a" versus "A",
                // still counts as different.
                if (_SERIE_ECF != value)
                {
                    // ReportPropertyChanging must come before the field write and
                    // ReportPropertyChanged after it. The context uses this pair to capture the
                    // old value and record the new one, so reordering or dropping either call
                    // would hide the change from the change tracker.
                    this.ReportPropertyChanging("SERIE_ECF");
                    // The false argument marks the column as non-nullable, so SetValidValue throws
                    // on null. Because of the guard above, null reaches this line only when the
                    // field already holds a non-null value.
                    _SERIE_ECF = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("SERIE_ECF");
                }
            }
        }
        /// <summary>
        /// Backing field for SERIE_ECF; code in this class writes it through the setter so the
        /// tracking calls always run.
        /// </summary>
        private global::System.String _SERIE_ECF;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MF_ADICIONAL
        {
            get
            {
                return _MF_ADICIONAL;
            }
            set
            {
                // Second key member, with the same equal-value guard and null handling as
                // SERIE_ECF. Two objects that share all four key values are treated by a context
                // as the same entity.
                if (_MF_ADICIONAL != value)
                {
                    // The name passed to both notification calls must match the property name
                    // exactly, or the context cannot relate the report to this member.
                    this.ReportPropertyChanging("MF_ADICIONAL");
                    _MF_ADICIONAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("MF_ADICIONAL");
                }
            }
        }
        private global::System.String _MF_ADICIONAL;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MODELO_ECF
        {
            get
            {
                return _MODELO_ECF;
            }
            set
            {
                // MODELO_ECF is not a key member, so there is no equality guard. Every assignment,
                // including one that repeats the current value, raises both notifications and can
                // leave a tracked entity marked as modified.
                this.ReportPropertyChanging("MODELO_ECF");
                _MODELO_ECF = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MODELO_ECF");
            }
        }
        private global::System.String _MODELO_ECF;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 USUARIO_ECF
        {
            get
            {
                return _USUARIO_ECF;
            }
            set
            {
                // USUARIO_ECF is a key member of type Int16 and is compared by value, so it ranges
                // from -32768 to 32767.
                if (_USUARIO_ECF != value)
                {
                    this.ReportPropertyChanging("USUARIO_ECF");
                    // This overload for value types has no nullable flag because an Int16 cannot
                    // be null, and it stores the value as given.
                    _USUARIO_ECF = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("USUARIO_ECF");
                }
            }
        }
        /// <summary>
        /// Starts at 0, which is also the value the factory's guard treats as unchanged.
        /// </summary>
        private global::System.Int16 _USUARIO_ECF;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CCF_
        {
            get
            {
                return _CCF_;
            }
            set
            {
                this.ReportPropertyChanging("CCF_");
                _CCF_ = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CCF_");
            }
        }
        private global::System.String _CCF_;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COO
        {
            get
            {
                return _COO;
            }
            set
            {
                // COO completes the four-part key, and its guard works the same way as the one on
                // SERIE_ECF.
                if (_COO != value)
                {
                    this.ReportPropertyChanging("COO");
                    _COO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COO");
                }
            }
        }
        private global::System.String _COO;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_INI_DOC
        {
            get
            {
                return _DATA_INI_DOC;
            }
            set
            {
                this.ReportPropertyChanging("DATA_INI_DOC");
                // DateTime is a value type, so no null check applies here. A DateTime field that
                // is never assigned holds DateTime.MinValue.
                _DATA_INI_DOC = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_INI_DOC");
            }
        }
        private global::System.DateTime _DATA_INI_DOC;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SUBTOTAL
        {
            get
            {
                return _SUBTOTAL;
            }
            set
            {
                this.ReportPropertyChanging("SUBTOTAL");
                // Decimal values are stored exactly as passed, with no rounding and no range check
                // beyond the type itself.
                _SUBTOTAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SUBTOTAL");
            }
        }
        private global::System.Decimal _SUBTOTAL;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal DESCONTO_SUBTOTAL
        {
            get
            {
                return _DESCONTO_SUBTOTAL;
            }
            set
            {
                // No code here links DESCONTO_SUBTOTAL, ACRES_SUBTOTAL, SUBTOTAL and
                // VALOR_TOTAL_LIQ. Each is set on its own, so any consistency between them must be
                // kept by the caller.
                this.ReportPropertyChanging("DESCONTO_SUBTOTAL");
                _DESCONTO_SUBTOTAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DESCONTO_SUBTOTAL");
            }
        }
        private global::System.Decimal _DESCONTO_SUBTOTAL;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_DESCONTO
        {
            get
            {
                return _TIPO_DESCONTO;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_DESCONTO");
                // Any non-null string is accepted, because the setter does not restrict
                // TIPO_DESCONTO to particular codes.
                _TIPO_DESCONTO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TIPO_DESCONTO");
            }
        }
        private global::System.String _TIPO_DESCONTO;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ACRES_SUBTOTAL
        {
            get
            {
                return _ACRES_SUBTOTAL;
            }
            set
            {
                this.ReportPropertyChanging("ACRES_SUBTOTAL");
                _ACRES_SUBTOTAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ACRES_SUBTOTAL");
            }
        }
        private global::System.Decimal _ACRES_SUBTOTAL;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_ACRES
        {
            get
            {
                return _TIPO_ACRES;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_ACRES");
                // Same handling as TIPO_DESCONTO: null throws, and any other string is stored
                // unchanged.
                _TIPO_ACRES = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TIPO_ACRES");
            }
        }
        private global::System.String _TIPO_ACRES;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VALOR_TOTAL_LIQ
        {
            get
            {
                return _VALOR_TOTAL_LIQ;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_TOTAL_LIQ");
                // VALOR_TOTAL_LIQ is stored as passed and is not computed from SUBTOTAL,
                // DESCONTO_SUBTOTAL or ACRES_SUBTOTAL.
                _VALOR_TOTAL_LIQ = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_TOTAL_LIQ");
            }
        }
        private global::System.Decimal _VALOR_TOTAL_LIQ;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DOC_CANCELADO
        {
            get
            {
                return _DOC_CANCELADO;
            }
            set
            {
                this.ReportPropertyChanging("DOC_CANCELADO");
                // DOC_CANCELADO is held as a string rather than a Boolean, so any non-null text is
                // accepted and no particular value is enforced.
                _DOC_CANCELADO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DOC_CANCELADO");
            }
        }
        private global::System.String _DOC_CANCELADO;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VALOR_CANC_ACRES_ST
        {
            get
            {
                return _VALOR_CANC_ACRES_ST;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_CANC_ACRES_ST");
                // Like the other amounts, this value is taken as given with no sign check, so a
                // negative value is stored unchanged.
                _VALOR_CANC_ACRES_ST = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_CANC_ACRES_ST");
            }
        }
        private global::System.Decimal _VALOR_CANC_ACRES_ST;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ORDEM_APLIC_AC_DESC
        {
            get
            {
                return _ORDEM_APLIC_AC_DESC;
            }
            set
            {
                this.ReportPropertyChanging("ORDEM_APLIC_AC_DESC");
                // ORDEM_APLIC_AC_DESC is only stored, and nothing in this class reads it to order
                // any calculation.
                _ORDEM_APLIC_AC_DESC = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ORDEM_APLIC_AC_DESC");
            }
        }
        private global::System.String _ORDEM_APLIC_AC_DESC;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_CLIENTE
        {
            get
            {
                return _NOME_CLIENTE;
            }
            set
            {
                this.ReportPropertyChanging("NOME_CLIENTE");
                // NOME_CLIENTE is non-nullable, so null throws here, and callers with no name to
                // record must still pass a string.
                _NOME_CLIENTE = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NOME_CLIENTE");
            }
        }
        private global::System.String _NOME_CLIENTE;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CPF_CNPJ
        {
            get
            {
                return _CPF_CNPJ;
            }
            set
            {
                this.ReportPropertyChanging("CPF_CNPJ");
                // No format or length check is made on CPF_CNPJ; the only rule enforced is that it
                // is not null.
                _CPF_CNPJ = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CPF_CNPJ");
            }
        }
        private global::System.String _CPF_CNPJ;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                this.ReportPropertyChanging("LX_STATUS_REGISTRO");
                // As a Byte, LX_STATUS_REGISTRO needs no null check, and the setter accepts any of
                // its 256 values.
                _LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_STATUS_REGISTRO");
            }
        }
        private global::System.Byte _LX_STATUS_REGISTRO;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // This value is non-nullable, so a record created through the factory always
                // carries one. Nothing checks how it relates to DATA_INI_DOC.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_FILIAL");
                // CODIGO_FILIAL is declared nullable, so the true argument lets SetValidValue
                // accept null, and clearing this value is allowed, unlike the strings above.
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                this.ReportPropertyChanging("TICKET");
                // Same nullable handling as CODIGO_FILIAL, so null is a valid stored value for
                // TICKET.
                _TICKET = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TICKET");
            }
        }
        private global::System.String _TICKET;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_VENDA");
                // The Nullable<DateTime> overload passes null through, so HasValue tells a missing
                // DATA_VENDA apart from a set one. Reading Value while it is null throws
                // InvalidOperationException.
                _DATA_VENDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_VENDA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_VENDA;
    
        /// <summary>
        /// No Metadoc is available for this property
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IMPORTACAO_CONCLUIDA
        {
            get
            {
                return _IMPORTACAO_CONCLUIDA;
            }
            set
            {
                this.ReportPropertyChanging("IMPORTACAO_CONCLUIDA");
                // IMPORTACAO_CONCLUIDA has no equality guard, so setting it to true again still
                // raises both notifications on a tracked entity.
                _IMPORTACAO_CONCLUIDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IMPORTACAO_CONCLUIDA");
            }
        }
        /// <summary>
        /// Defaults to false, so an object built without the factory starts with this flag cleared.
        /// </summary>
        private global::System.Boolean _IMPORTACAO_CONCLUIDA;

        #endregion

    }

    #endregion

    
}
