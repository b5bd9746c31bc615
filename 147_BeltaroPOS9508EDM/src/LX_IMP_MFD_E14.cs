/*
 * Holds one E14 row (fiscal coupon totals for an ECF) as an Entity Framework EntityObject, with
 * each column behind a property and a private field. Every setter runs the same sequence: a
 * partial "Changing" hook, ReportPropertyChanging, validation through
 * StructuralObject.SetValidValue, the store into the field, ReportPropertyChanged, and a partial
 * "Changed" hook. This lets the object context track original and current values. Five properties
 * are flagged as entity key parts and only write when the value differs. The static factory fills
 * the six non-nullable columns through those same setters.
 */
using System;

namespace Beltaro.POS9508.EDM
{
    #region Entidades

    /// <summary>
    /// Representa a linha E14 do Movimento dos documentos
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LX_IMP_MFD_E14")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class LX_IMP_MFD_E14 : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fábrica
        /// <summary>
        /// Criar um novo objeto LX_IMP_MFD_E14.
        /// </summary>
        /// <param name="tIPO_REGISTRO">Valor inicial da propriedade TIPO_REGISTRO.</param>
        /// <param name="sERIE_ECF">Valor inicial da propriedade SERIE_ECF.</param>
        /// <param name="mF_ADICIONAL">Valor inicial da propriedade MF_ADICIONAL.</param>
        /// <param name="uSUARIO_ECF">Valor inicial da propriedade USUARIO_ECF.</param>
        /// <param name="cCF_">Valor inicial da propriedade CCF_.</param>
        /// <param name="cOO">Valor inicial da propriedade COO.</param>
        public static LX_IMP_MFD_E14 CreateLX_IMP_MFD_E14(global::System.String tIPO_REGISTRO, global::System.String sERIE_ECF, global::System.String mF_ADICIONAL, global::System.Int16 uSUARIO_ECF, global::System.String cCF_, global::System.String cOO)
        {
            // A new instance starts with every string field null and USUARIO_ECF at 0. Each
            // assignment below therefore goes through the full setter, including change
            // notifications and null validation.
            LX_IMP_MFD_E14 lX_IMP_MFD_E14 = new LX_IMP_MFD_E14();
            // For key strings the setter only runs when the value differs from the current field.
            // Passing null here compares null with null, so the assignment is skipped and no
            // ConstraintException is raised; any non-null value is checked and stored.
            lX_IMP_MFD_E14.TIPO_REGISTRO = tIPO_REGISTRO;
            lX_IMP_MFD_E14.SERIE_ECF = sERIE_ECF;
            lX_IMP_MFD_E14.MF_ADICIONAL = mF_ADICIONAL;
            // Passing 0 equals the field's default, so the setter raises no events. Any other
            // Int16 is stored as given.
            lX_IMP_MFD_E14.USUARIO_ECF = uSUARIO_ECF;
            // CCF_ has no equality guard, so SetValidValue(value, false) always runs. A null
            // argument throws ConstraintException here, and no object is returned.
            lX_IMP_MFD_E14.CCF_ = cCF_;
            lX_IMP_MFD_E14.COO = cOO;
            // The entity comes back detached. This method does not add it to any object context.
            return lX_IMP_MFD_E14;
        }

        #endregion

        #region Propriedades de Primitivo
        /// <summary>
        /// Valor = E14
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TIPO_REGISTRO
        {
            get
            {
                // Returns the stored field directly and raises no tracking events on read.
                return _TIPO_REGISTRO;
            }
            set
            {
                // Assigning the value the field already holds skips both notifications, so a
                // tracked entity is not reported as having its key changed. Strings compare by
                // content: "E14" set over "E14" does nothing.
                if (_TIPO_REGISTRO != value)
                {
                    // Runs before the tracker is told of the change. Partial method calls compile
                    // to nothing unless a partial implementation is declared for this class.
                    OnTIPO_REGISTROChanging(value);
                    // Must come before the field is written so the tracker can still read the old
                    // value. The string must match the mapped property name exactly.
                    ReportPropertyChanging("TIPO_REGISTRO");
                    // The false flag marks the column as non-nullable, so a null value throws
                    // ConstraintException before the field changes.
                    _TIPO_REGISTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // Reported only after the store, so listeners see the new value when they read
                    // the property.
                    ReportPropertyChanged("TIPO_REGISTRO");
                    // Last step, so any implementation of this hook sees the field already updated
                    // and the change already reported.
                    OnTIPO_REGISTROChanged();
                }
            }
        }
        /// <summary>
        /// Backing field, null until first set. Reads and writes outside the property bypass change
        /// tracking.
        /// </summary>
        private global::System.String _TIPO_REGISTRO;
        partial void OnTIPO_REGISTROChanging(global::System.String value);
        partial void OnTIPO_REGISTROChanged();

        /// <summary>
        /// Número de série do ECF no qual o CF foi emitido
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_ECF
        {
            get
            {
                return _SERIE_ECF;
            }
            set
            {
                // One of five key properties, with TIPO_REGISTRO, MF_ADICIONAL, USUARIO_ECF and
                // COO. Entity identity in the context is built from all five together, so two rows
                // differing only here are distinct entities.
                if (_SERIE_ECF != value)
                {
                    OnSERIE_ECFChanging(value);
                    ReportPropertyChanging("SERIE_ECF");
                    // Same non-null rule as the other key strings. Length and format of the serial
                    // number are not checked at this point.
                    _SERIE_ECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_ECF");
                    OnSERIE_ECFChanged();
                }
            }
        }
        private global::System.String _SERIE_ECF;
        partial void OnSERIE_ECFChanging(global::System.String value);
        partial void OnSERIE_ECFChanged();

        /// <summary>
        /// MF Adicional. Tabela 09 do Ato COTEPE nº 09/2004
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MF_ADICIONAL
        {
            get
            {
                return _MF_ADICIONAL;
            }
            set
            {
                // Example: changing "A" to "A" raises nothing, while changing "A" to "B" runs the
                // full hook, notify, validate, store sequence.
                if (_MF_ADICIONAL != value)
                {
                    OnMF_ADICIONALChanging(value);
                    ReportPropertyChanging("MF_ADICIONAL");
                    // Null is rejected here, but the empty string passes because only null is
                    // tested.
                    _MF_ADICIONAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MF_ADICIONAL");
                    OnMF_ADICIONALChanged();
                }
            }
        }
        private global::System.String _MF_ADICIONAL;
        partial void OnMF_ADICIONALChanging(global::System.String value);
        partial void OnMF_ADICIONALChanged();

        /// <summary>
        /// Tipo do ECF
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODELO_ECF
        {
            get
            {
                return _MODELO_ECF;
            }
            set
            {
                // This setter has no equality guard. Assigning the same model again still raises
                // Changing and Changed, which the tracker may record as a modification.
                OnMODELO_ECFChanging(value);
                ReportPropertyChanging("MODELO_ECF");
                // The true flag allows null, so clearing the model stores null without error.
                _MODELO_ECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODELO_ECF");
                OnMODELO_ECFChanged();
            }
        }
        private global::System.String _MODELO_ECF;
        partial void OnMODELO_ECFChanging(global::System.String value);
        partial void OnMODELO_ECFChanged();

        /// <summary>
        /// Número de identificação do operador no ECF.Obs.: Requerido para ECF.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 USUARIO_ECF
        {
            get
            {
                return _USUARIO_ECF;
            }
            set
            {
                // Int16 comparison. Any value from -32768 to 32767 is accepted, since no range
                // check exists here.
                if (_USUARIO_ECF != value)
                {
                    OnUSUARIO_ECFChanging(value);
                    ReportPropertyChanging("USUARIO_ECF");
                    // The Int16 overload has no null to reject and returns the value as given.
                    _USUARIO_ECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("USUARIO_ECF");
                    OnUSUARIO_ECFChanged();
                }
            }
        }
        private global::System.Int16 _USUARIO_ECF;
        partial void OnUSUARIO_ECFChanging(global::System.Int16 value);
        partial void OnUSUARIO_ECFChanged();

        /// <summary>
        /// COO do último CF do dia do respectivo ECF , contando de 1 a 999999. Obs.: Requerido no caso de PDV Tipo ECF
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CCF_
        {
            get
            {
                return _CCF_;
            }
            set
            {
                // CCF_ is non-nullable but not a key part, so it carries no equality guard. Every
                // assignment notifies the tracker.
                OnCCF_Changing(value);
                ReportPropertyChanging("CCF_");
                // A null value throws ConstraintException, while a digit string of any length
                // passes unchecked.
                _CCF_ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CCF_");
                OnCCF_Changed();
            }
        }
        private global::System.String _CCF_;
        partial void OnCCF_Changing(global::System.String value);
        partial void OnCCF_Changed();

        /// <summary>
        /// N° do Cupom Fiscal Sequencial
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COO
        {
            get
            {
                return _COO;
            }
            set
            {
                // Key part. Identical values skip the notifications, as with the other four key
                // properties.
                if (_COO != value)
                {
                    OnCOOChanging(value);
                    ReportPropertyChanging("COO");
                    // Rejects null. The text is stored as given, so leading zeros, for example
                    // "000123" against "123", make different keys.
                    _COO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COO");
                    OnCOOChanged();
                }
            }
        }
        private global::System.String _COO;
        partial void OnCOOChanging(global::System.String value);
        partial void OnCOOChanged();

        /// <summary>
        /// Data de início do CF, no formato DDMMAA. Obrigatória no caso de CF  referenciado
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_INI_DOC
        {
            get
            {
                return _DATA_INI_DOC;
            }
            set
            {
                // Stores a full DateTime or null. Any DDMMAA formatting happens outside this
                // property.
                OnDATA_INI_DOCChanging(value);
                ReportPropertyChanging("DATA_INI_DOC");
                // The nullable DateTime overload accepts null and stores the value unchanged.
                _DATA_INI_DOC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_INI_DOC");
                OnDATA_INI_DOCChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_INI_DOC;
        partial void OnDATA_INI_DOCChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_INI_DOCChanged();

        /// <summary>
        /// Valor do Subtotal
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SUBTOTAL
        {
            get
            {
                return _SUBTOTAL;
            }
            set
            {
                OnSUBTOTALChanging(value);
                ReportPropertyChanging("SUBTOTAL");
                // No sign or scale check is made, so a negative or many-decimal subtotal is stored
                // as given.
                _SUBTOTAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SUBTOTAL");
                OnSUBTOTALChanged();
            }
        }
        private Nullable<global::System.Decimal> _SUBTOTAL;
        partial void OnSUBTOTALChanging(Nullable<global::System.Decimal> value);
        partial void OnSUBTOTALChanged();

        /// <summary>
        /// Valor do Desconto do Subtotal
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DESCONTO_SUBTOTAL
        {
            get
            {
                return _DESCONTO_SUBTOTAL;
            }
            set
            {
                OnDESCONTO_SUBTOTALChanging(value);
                ReportPropertyChanging("DESCONTO_SUBTOTAL");
                // Not linked to TIPO_DESCONTO here. Whether 10 means 10% or 10.00 depends on the
                // code that reads both fields.
                _DESCONTO_SUBTOTAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_SUBTOTAL");
                OnDESCONTO_SUBTOTALChanged();
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO_SUBTOTAL;
        partial void OnDESCONTO_SUBTOTALChanging(Nullable<global::System.Decimal> value);
        partial void OnDESCONTO_SUBTOTALChanged();

        /// <summary>
        /// Tipo de Desconto - "P"=percentual ; "V"=Valor
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TIPO_DESCONTO
        {
            get
            {
                return _TIPO_DESCONTO;
            }
            set
            {
                OnTIPO_DESCONTOChanging(value);
                ReportPropertyChanging("TIPO_DESCONTO");
                // Nullable string. No check limits it to "P" or "V", so any text is accepted.
                _TIPO_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_DESCONTO");
                OnTIPO_DESCONTOChanged();
            }
        }
        private global::System.String _TIPO_DESCONTO;
        partial void OnTIPO_DESCONTOChanging(global::System.String value);
        partial void OnTIPO_DESCONTOChanged();

        /// <summary>
        /// Acréscimo sobre o subtotal
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ACRES_SUBTOTAL
        {
            get
            {
                return _ACRES_SUBTOTAL;
            }
            set
            {
                OnACRES_SUBTOTALChanging(value);
                ReportPropertyChanging("ACRES_SUBTOTAL");
                // Independent of DESCONTO_SUBTOTAL. The setter does not recompute any total when
                // either field changes.
                _ACRES_SUBTOTAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACRES_SUBTOTAL");
                OnACRES_SUBTOTALChanged();
            }
        }
        private Nullable<global::System.Decimal> _ACRES_SUBTOTAL;
        partial void OnACRES_SUBTOTALChanging(Nullable<global::System.Decimal> value);
        partial void OnACRES_SUBTOTALChanged();

        /// <summary>
        /// Tipo do Acréscimo - "P"=percentual ; "V"=Valor
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TIPO_ACRES
        {
            get
            {
                return _TIPO_ACRES;
            }
            set
            {
                OnTIPO_ACRESChanging(value);
                ReportPropertyChanging("TIPO_ACRES");
                // Like TIPO_DESCONTO, accepts null or any string without checking for "P" or "V".
                _TIPO_ACRES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_ACRES");
                OnTIPO_ACRESChanged();
            }
        }
        private global::System.String _TIPO_ACRES;
        partial void OnTIPO_ACRESChanging(global::System.String value);
        partial void OnTIPO_ACRESChanged();

        /// <summary>
        /// Valor Total Líquido do CF (em Reais com 2 decimais). Caso o documento seja  de cancelamento, contém o valor cancelado
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_TOTAL_LIQ
        {
            get
            {
                return _VALOR_TOTAL_LIQ;
            }
            set
            {
                OnVALOR_TOTAL_LIQChanging(value);
                ReportPropertyChanging("VALOR_TOTAL_LIQ");
                // Stored as given. No value is derived from SUBTOTAL, discount or surcharge at
                // this point.
                _VALOR_TOTAL_LIQ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL_LIQ");
                OnVALOR_TOTAL_LIQChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TOTAL_LIQ;
        partial void OnVALOR_TOTAL_LIQChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_TOTAL_LIQChanged();

        /// <summary>
        /// Cancelado ou não. Caso tenha o valor 'C' este Campo, os campos referentes ao desconto e acréscimo no Subtotal não  são obrigatórios e o 'Valor total do CF' deve ser igual ao valor total do CF 
        /// Cancelado
        /// 
        /// Caso o valor seja 'N' e os campos referentes ao desconto e acréscimo no Subtotal não estejam preenchidos, os campos  acréscimo e desconto sobre o subtotal devem ser preenchidos como zero.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DOC_CANCELADO
        {
            get
            {
                return _DOC_CANCELADO;
            }
            set
            {
                OnDOC_CANCELADOChanging(value);
                ReportPropertyChanging("DOC_CANCELADO");
                // Accepts null as well as "C" or "N". The rules on discount and surcharge fields
                // are not enforced by this setter.
                _DOC_CANCELADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DOC_CANCELADO");
                OnDOC_CANCELADOChanged();
            }
        }
        private global::System.String _DOC_CANCELADO;
        partial void OnDOC_CANCELADOChanging(global::System.String value);
        partial void OnDOC_CANCELADOChanged();

        /// <summary>
        /// No caso do totalizador do cupom ser cancelado, este campo deverá conter o valor cancelado referente ao  acréscimo no Subtotal, Caso contrário este campo deve conter o valor 0,00.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_CANC_ACRES_ST
        {
            get
            {
                return _VALOR_CANC_ACRES_ST;
            }
            set
            {
                OnVALOR_CANC_ACRES_STChanging(value);
                ReportPropertyChanging("VALOR_CANC_ACRES_ST");
                // Null and 0 are distinct stored values. The setter does not turn null into 0.
                _VALOR_CANC_ACRES_ST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_CANC_ACRES_ST");
                OnVALOR_CANC_ACRES_STChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_CANC_ACRES_ST;
        partial void OnVALOR_CANC_ACRES_STChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_CANC_ACRES_STChanged();

        /// <summary>
        /// Quando houver acréscimo e desconto no subtotal do CF, caso a ordem seja desconto e depois acréscimo este campo deverá  ser preenchido com ‘0’ e caso seja o contrário este campo deverá ser ‘1’.  Caso não haja acréscimo e desconto no CF este campo deve ficar em branco.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ORDEM_APLIC_AC_DESC
        {
            get
            {
                return _ORDEM_APLIC_AC_DESC;
            }
            set
            {
                OnORDEM_APLIC_AC_DESCChanging(value);
                ReportPropertyChanging("ORDEM_APLIC_AC_DESC");
                // Null, "0", "1" or any other text is accepted. The blank case can be null or an
                // empty string.
                _ORDEM_APLIC_AC_DESC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ORDEM_APLIC_AC_DESC");
                OnORDEM_APLIC_AC_DESCChanged();
            }
        }
        private global::System.String _ORDEM_APLIC_AC_DESC;
        partial void OnORDEM_APLIC_AC_DESCChanging(global::System.String value);
        partial void OnORDEM_APLIC_AC_DESCChanged();

        /// <summary>
        /// Nome do cliente do Cupom Fiscal
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_CLIENTE
        {
            get
            {
                return _NOME_CLIENTE;
            }
            set
            {
                OnNOME_CLIENTEChanging(value);
                ReportPropertyChanging("NOME_CLIENTE");
                // No length limit is applied here. Over-length names would only fail when the
                // database saves them.
                _NOME_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_CLIENTE");
                OnNOME_CLIENTEChanged();
            }
        }
        private global::System.String _NOME_CLIENTE;
        partial void OnNOME_CLIENTEChanging(global::System.String value);
        partial void OnNOME_CLIENTEChanged();

        /// <summary>
        /// CPF/CNPJ do cliente do cupom
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CPF_CNPJ
        {
            get
            {
                return _CPF_CNPJ;
            }
            set
            {
                OnCPF_CNPJChanging(value);
                ReportPropertyChanging("CPF_CNPJ");
                // Kept as a string, so CPF and CNPJ share one column with punctuation as given. No
                // check digit is validated.
                _CPF_CNPJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF_CNPJ");
                OnCPF_CNPJChanged();
            }
        }
        private global::System.String _CPF_CNPJ;
        partial void OnCPF_CNPJChanging(global::System.String value);
        partial void OnCPF_CNPJChanged();

        /// <summary>
        /// SITUACAO VALIDO OU NAO DE ACORDO COM O ULTIMO ITEM RESGISTRADO OU DE EXCECAO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                OnLX_STATUS_REGISTROChanging(value);
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                // Byte range 0 to 255, or null. The setter gives no meaning to any particular
                // status value.
                _LX_STATUS_REGISTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
                OnLX_STATUS_REGISTROChanged();
            }
        }
        private Nullable<global::System.Byte> _LX_STATUS_REGISTRO;
        partial void OnLX_STATUS_REGISTROChanging(Nullable<global::System.Byte> value);
        partial void OnLX_STATUS_REGISTROChanged();

        /// <summary>
        /// DATA PARA REALIZAR A TRANSFERENCIA PARA TABELA MOV_DOC E ECF_DOC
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
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Any DateTime or null is accepted. Setting it only marks the column changed and
                // does not start a transfer.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Null until assigned, and it stays null for entities that never receive a transfer date.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        #endregion
    }

    #endregion

}
