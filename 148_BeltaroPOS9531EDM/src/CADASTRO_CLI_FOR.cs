/*
 * Defines an Entity Framework entity object for one CADASTRO_CLI_FOR row. It holds many scalar
 * columns plus links to FILIAIS, ENTRADAS, CTB_EXCECAO_IMPOSTO, CTB_LX_INDICADOR_FISCAL_TERCEIRO,
 * CTB_EXCECAO_GRUPO and BANCOS. Every scalar setter follows one fixed sequence: a partial Changing
 * hook, ReportPropertyChanging, validation through StructuralObject.SetValidValue, the store into
 * a private backing field, ReportPropertyChanged, then a partial Changed hook. Navigation
 * properties keep no fields of their own; they read and write through the RelationshipManager that
 * EntityObject supplies, found by relationship name and target role. The static factory fills
 * every column the model marks non-nullable in one call, and NOME_CLIFOR is the only property
 * flagged as entity key.
 */
namespace Beltaro.POS9531.EDM
{
    #region Entities
    /// <summary>
    /// Clientes e fornecedores
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CADASTRO_CLI_FOR")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CADASTRO_CLI_FOR : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CADASTRO_CLI_FOR object.
        /// </summary>
        /// <param name="cOBRANCA_IE">Initial value of the COBRANCA_IE property.</param>
        /// <param name="cOBRANCA_CGC">Initial value of the COBRANCA_CGC property.</param>
        /// <param name="iSENTO_IPI">Initial value of the ISENTO_IPI property.</param>
        /// <param name="cGC_CPF">Initial value of the CGC_CPF property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="eNTREGA_IE">Initial value of the ENTREGA_IE property.</param>
        /// <param name="cLIFOR">Initial value of the CLIFOR property.</param>
        /// <param name="cOBRANCA_UF">Initial value of the COBRANCA_UF property.</param>
        /// <param name="rAZAO_SOCIAL">Initial value of the RAZAO_SOCIAL property.</param>
        /// <param name="iNDICA_FORNECEDOR">Initial value of the INDICA_FORNECEDOR property.</param>
        /// <param name="iND_REPRESENTANTE">Initial value of the IND_REPRESENTANTE property.</param>
        /// <param name="cADASTRAMENTO">Initial value of the CADASTRAMENTO property.</param>
        /// <param name="rG_IE">Initial value of the RG_IE property.</param>
        /// <param name="iNDICA_CLIENTE">Initial value of the INDICA_CLIENTE property.</param>
        /// <param name="eNTREGA_UF">Initial value of the ENTREGA_UF property.</param>
        /// <param name="pJ_PF">Initial value of the PJ_PF property.</param>
        /// <param name="uF">Initial value of the UF property.</param>
        /// <param name="eNTREGA_CGC">Initial value of the ENTREGA_CGC property.</param>
        /// <param name="iNDICA_FILIAL">Initial value of the INDICA_FILIAL property.</param>
        /// <param name="iSENTO_ICMS">Initial value of the ISENTO_ICMS property.</param>
        /// <param name="nOME_CLIFOR">Initial value of the NOME_CLIFOR property.</param>
        public static CADASTRO_CLI_FOR CreateCADASTRO_CLI_FOR(global::System.String cOBRANCA_IE, global::System.String cOBRANCA_CGC, global::System.Boolean iSENTO_IPI, global::System.String cGC_CPF, global::System.Boolean iNATIVO, global::System.String eNTREGA_IE, global::System.String cLIFOR, global::System.String cOBRANCA_UF, global::System.String rAZAO_SOCIAL, global::System.Boolean iNDICA_FORNECEDOR, global::System.Boolean iND_REPRESENTANTE, global::System.DateTime cADASTRAMENTO, global::System.String rG_IE, global::System.Boolean iNDICA_CLIENTE, global::System.String eNTREGA_UF, global::System.Boolean pJ_PF, global::System.String uF, global::System.String eNTREGA_CGC, global::System.Boolean iNDICA_FILIAL, global::System.Boolean iSENTO_ICMS, global::System.String nOME_CLIFOR)
        {
            // Begins from a plain instance whose fields hold type defaults: null strings, false
            // booleans, null nullables and DateTime.MinValue. It then assigns each non-nullable
            // property through its public setter, so hooks and change reports run for each one. A
            // null string for a required column makes SetValidValue throw partway through, and the
            // half-filled object is never returned. Example: a null cLIFOR fails at the CLIFOR
            // assignment, after COBRANCA_IE through ENTREGA_IE were already stored on the
            // discarded instance.
            CADASTRO_CLI_FOR cADASTRO_CLI_FOR = new CADASTRO_CLI_FOR();
            cADASTRO_CLI_FOR.COBRANCA_IE = cOBRANCA_IE;
            cADASTRO_CLI_FOR.COBRANCA_CGC = cOBRANCA_CGC;
            // Boolean parameters cannot be null, so the ISENTO_IPI, INATIVO and other flag
            // assignments in this sequence can only fail if a partial Changing hook elsewhere
            // throws.
            cADASTRO_CLI_FOR.ISENTO_IPI = iSENTO_IPI;
            cADASTRO_CLI_FOR.CGC_CPF = cGC_CPF;
            cADASTRO_CLI_FOR.INATIVO = iNATIVO;
            cADASTRO_CLI_FOR.ENTREGA_IE = eNTREGA_IE;
            cADASTRO_CLI_FOR.CLIFOR = cLIFOR;
            cADASTRO_CLI_FOR.COBRANCA_UF = cOBRANCA_UF;
            cADASTRO_CLI_FOR.RAZAO_SOCIAL = rAZAO_SOCIAL;
            cADASTRO_CLI_FOR.INDICA_FORNECEDOR = iNDICA_FORNECEDOR;
            cADASTRO_CLI_FOR.IND_REPRESENTANTE = iND_REPRESENTANTE;
            // CADASTRAMENTO is a non-nullable DateTime; an instance built with new and not passed
            // through here keeps DateTime.MinValue in that field, so the factory forces an
            // explicit value.
            cADASTRO_CLI_FOR.CADASTRAMENTO = cADASTRAMENTO;
            cADASTRO_CLI_FOR.RG_IE = rG_IE;
            cADASTRO_CLI_FOR.INDICA_CLIENTE = iNDICA_CLIENTE;
            cADASTRO_CLI_FOR.ENTREGA_UF = eNTREGA_UF;
            cADASTRO_CLI_FOR.PJ_PF = pJ_PF;
            cADASTRO_CLI_FOR.UF = uF;
            cADASTRO_CLI_FOR.ENTREGA_CGC = eNTREGA_CGC;
            cADASTRO_CLI_FOR.INDICA_FILIAL = iNDICA_FILIAL;
            cADASTRO_CLI_FOR.ISENTO_ICMS = iSENTO_ICMS;
            // The key is assigned last. Its setter compares against the field, which is still null
            // here, so any non-null value, including an empty string, is reported as a change. A
            // null nOME_CLIFOR makes that comparison false, the setter body is skipped without an
            // exception, and the returned object has a null key.
            cADASTRO_CLI_FOR.NOME_CLIFOR = nOME_CLIFOR;
            // The instance has not been added to or attached to any context here, so its change
            // reports so far only raised property events and the caller must add it to persist it.
            return cADASTRO_CLI_FOR;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> INDICADOR_FISCAL_TERCEIRO_FK
        {
            // Reads return the backing field with no validation or conversion; null means the
            // column has no value or was never set.
            get
            {
                // Returns the value exactly as last stored by the setter, or as filled in when the
                // row was materialized.
                return _INDICADOR_FISCAL_TERCEIRO_FK;
            }
            // This setter, like the other plain scalar setters below, has no equality check, so
            // assigning the value already held still runs both hooks and both change reports.
            set
            {
                // The Changing hook receives the incoming value before anything is recorded, so an
                // implementation in another part of this partial class can inspect it or throw to
                // cancel the assignment.
                OnINDICADOR_FISCAL_TERCEIRO_FKChanging(value);
                // Must run before the field is overwritten: it raises PropertyChanging and, for an
                // attached entity, lets the change tracker capture the current value as the
                // original before it is lost.
                ReportPropertyChanging("INDICADOR_FISCAL_TERCEIRO_FK");
                // For a nullable Byte, SetValidValue returns the argument unchanged; null is
                // accepted and clears the column, and any value from 0 to 255 is stored as given.
                _INDICADOR_FISCAL_TERCEIRO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // Runs only after the assignment so listeners and the tracker see the new value;
                // it raises PropertyChanged and lets the tracker mark this property modified on an
                // attached entity.
                ReportPropertyChanged("INDICADOR_FISCAL_TERCEIRO_FK");
                // The Changed hook fires last, after notifications, so any logic placed there
                // observes a fully committed new value.
                OnINDICADOR_FISCAL_TERCEIRO_FKChanged();
            }
        }
        /// <summary>
        /// Defaults to null. This scalar is held apart from the CTB_LX_INDICADOR_FISCAL_TERCEIRO
        /// navigation reference, and this setter does not touch that reference.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _INDICADOR_FISCAL_TERCEIRO_FK;
        /// <summary>
        /// Partial method declared without a body in this part; if no other part of
        /// CADASTRO_CLI_FOR implements it, the call in the setter has no effect.
        /// </summary>
        partial void OnINDICADOR_FISCAL_TERCEIRO_FKChanging(global::System.Nullable<global::System.Byte> value);
        /// <summary>
        /// Same arrangement as the Changing hook: an implementation is optional, and when absent
        /// the setter simply ends after ReportPropertyChanged.
        /// </summary>
        partial void OnINDICADOR_FISCAL_TERCEIRO_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COBRANCA_IE
        {
            get
            {
                // Getter for a required column; it can still return null on an object built with
                // new and never given a value.
                return _COBRANCA_IE;
            }
            set
            {
                // Any check placed in this hook runs before SetValidValue, so it sees null values
                // that SetValidValue would reject.
                OnCOBRANCA_IEChanging(value);
                ReportPropertyChanging("COBRANCA_IE");
                // Passing false marks the column required: null makes SetValidValue throw a
                // ConstraintException, the field keeps its old value and ReportPropertyChanged is
                // never reached. An empty string passes, since only null is rejected.
                _COBRANCA_IE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COBRANCA_IE");
                OnCOBRANCA_IEChanged();
            }
        }
        /// <summary>
        /// Starts null, even though the setter never accepts null; only the factory or an explicit
        /// assignment gives it a value.
        /// </summary>
        private global::System.String _COBRANCA_IE;
        partial void OnCOBRANCA_IEChanging(global::System.String value);
        partial void OnCOBRANCA_IEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TELEFONE2
        {
            get
            {
                // Optional text column read straight from the backing field.
                return _TELEFONE2;
            }
            set
            {
                // This hook and the later Changed hook bracket the store; neither is implemented
                // in this part.
                OnTELEFONE2Changing(value);
                ReportPropertyChanging("TELEFONE2");
                // true lets null through, so assigning null clears this optional column instead of
                // throwing.
                _TELEFONE2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE2");
                OnTELEFONE2Changed();
            }
        }
        /// <summary>
        /// Null by default, which matches a missing value for this optional column.
        /// </summary>
        private global::System.String _TELEFONE2;
        partial void OnTELEFONE2Changing(global::System.String value);
        partial void OnTELEFONE2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COBRANCA_CGC
        {
            get
            {
                // Returns the stored value; no formatting or trimming is applied on read or on
                // write.
                return _COBRANCA_CGC;
            }
            set
            {
                // Runs before the tracker is told of the change, so throwing here leaves no trace
                // of the attempt.
                OnCOBRANCA_CGCChanging(value);
                ReportPropertyChanging("COBRANCA_CGC");
                // Required column: null throws, while an empty or whitespace string is stored as
                // given because SetValidValue checks only for null.
                _COBRANCA_CGC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                // Reached only when SetValidValue succeeded, so a rejected null never produces a
                // PropertyChanged event for COBRANCA_CGC.
                ReportPropertyChanged("COBRANCA_CGC");
                OnCOBRANCA_CGCChanged();
            }
        }
        /// <summary>
        /// Not assigned until the factory or a caller sets it; a plain new instance holds null
        /// here.
        /// </summary>
        private global::System.String _COBRANCA_CGC;
        partial void OnCOBRANCA_CGCChanging(global::System.String value);
        partial void OnCOBRANCA_CGCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ATUALIZACAO_EXPORTAR
        {
            get
            {
                // Returns null when no timestamp has been stored.
                return _ATUALIZACAO_EXPORTAR;
            }
            set
            {
                // Receives the proposed DateTime? value, including null, before the tracker
                // records anything.
                OnATUALIZACAO_EXPORTARChanging(value);
                ReportPropertyChanging("ATUALIZACAO_EXPORTAR");
                // For a nullable DateTime, SetValidValue passes the value through unchanged; no
                // time-zone or range adjustment happens here.
                _ATUALIZACAO_EXPORTAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ATUALIZACAO_EXPORTAR");
                OnATUALIZACAO_EXPORTARChanged();
            }
        }
        /// <summary>
        /// Defaults to null, unlike the non-nullable CADASTRAMENTO, whose default is
        /// DateTime.MinValue.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _ATUALIZACAO_EXPORTAR;
        partial void OnATUALIZACAO_EXPORTARChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnATUALIZACAO_EXPORTARChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_DDD
        {
            get
            {
                // Plain read of the optional text column.
                return _ENTREGA_DDD;
            }
            set
            {
                // Optional hook; without an implementation the setter goes straight to the change
                // report.
                OnENTREGA_DDDChanging(value);
                ReportPropertyChanging("ENTREGA_DDD");
                // Optional column, so null is accepted; no length or digit check is done in this
                // setter.
                _ENTREGA_DDD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_DDD");
                OnENTREGA_DDDChanged();
            }
        }
        /// <summary>
        /// Backing field set only through ENTREGA_DDD's setter or when the row is materialized.
        /// </summary>
        private global::System.String _ENTREGA_DDD;
        partial void OnENTREGA_DDDChanging(global::System.String value);
        partial void OnENTREGA_DDDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RAMAL2
        {
            get
            {
                // Returns the stored text unchanged.
                return _RAMAL2;
            }
            set
            {
                // Hook input is the raw incoming string, before any validation.
                OnRAMAL2Changing(value);
                ReportPropertyChanging("RAMAL2");
                // true allows null; any other string, empty included, is stored as given.
                _RAMAL2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RAMAL2");
                OnRAMAL2Changed();
            }
        }
        /// <summary>
        /// Starts null until assigned.
        /// </summary>
        private global::System.String _RAMAL2;
        partial void OnRAMAL2Changing(global::System.String value);
        partial void OnRAMAL2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IM_COBRANCA
        {
            get
            {
                // Reads the optional column from its field.
                return _IM_COBRANCA;
            }
            set
            {
                // Changing hook for IM_COBRANCA; like the others it may throw to stop the
                // assignment before any report.
                OnIM_COBRANCAChanging(value);
                ReportPropertyChanging("IM_COBRANCA");
                // Null is accepted because the column is optional.
                _IM_COBRANCA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IM_COBRANCA");
                OnIM_COBRANCAChanged();
            }
        }
        /// <summary>
        /// Holds null by default.
        /// </summary>
        private global::System.String _IM_COBRANCA;
        partial void OnIM_COBRANCAChanging(global::System.String value);
        partial void OnIM_COBRANCAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CC_NOME_AGENCIA
        {
            get
            {
                // Returns the stored text; null when unset.
                return _CC_NOME_AGENCIA;
            }
            set
            {
                // Runs before ReportPropertyChanging, so the original value is still in the field
                // while the hook runs.
                OnCC_NOME_AGENCIAChanging(value);
                ReportPropertyChanging("CC_NOME_AGENCIA");
                // Optional: null passes validation and is stored.
                _CC_NOME_AGENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CC_NOME_AGENCIA");
                OnCC_NOME_AGENCIAChanged();
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _CC_NOME_AGENCIA;
        partial void OnCC_NOME_AGENCIAChanging(global::System.String value);
        partial void OnCC_NOME_AGENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ISENTO_IPI
        {
            get
            {
                // Returns the stored flag; false on a new instance whether or not it was ever set.
                return _ISENTO_IPI;
            }
            set
            {
                // Receives the proposed bool before any change report.
                OnISENTO_IPIChanging(value);
                ReportPropertyChanging("ISENTO_IPI");
                // For Boolean, SetValidValue returns its argument; a bool cannot be null, so this
                // line has no failure path of its own.
                _ISENTO_IPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISENTO_IPI");
                OnISENTO_IPIChanged();
            }
        }
        /// <summary>
        /// Defaults to false, so an unset flag and an explicit false cannot be told apart from the
        /// field alone.
        /// </summary>
        private global::System.Boolean _ISENTO_IPI;
        partial void OnISENTO_IPIChanging(global::System.Boolean value);
        partial void OnISENTO_IPIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CARTEIRA
        {
            get
            {
                // Plain read of the optional column.
                return _CARTEIRA;
            }
            set
            {
                // Optional hook; when not implemented elsewhere the call does nothing.
                OnCARTEIRAChanging(value);
                ReportPropertyChanging("CARTEIRA");
                // null allowed; no further validation is applied.
                _CARTEIRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CARTEIRA");
                OnCARTEIRAChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _CARTEIRA;
        partial void OnCARTEIRAChanging(global::System.String value);
        partial void OnCARTEIRAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_CEP
        {
            get
            {
                // Returns the stored value as text; no format is enforced by this class.
                return _ENTREGA_CEP;
            }
            set
            {
                // Sees the incoming value while the old one is still in the field.
                OnENTREGA_CEPChanging(value);
                ReportPropertyChanging("ENTREGA_CEP");
                // Optional column, so null clears it; any string is accepted.
                _ENTREGA_CEP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_CEP");
                OnENTREGA_CEPChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _ENTREGA_CEP;
        partial void OnENTREGA_CEPChanging(global::System.String value);
        partial void OnENTREGA_CEPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CGC_CPF
        {
            get
            {
                // Required column read; null only on an instance that never received a value.
                return _CGC_CPF;
            }
            set
            {
                // Hook runs even for a null value, which SetValidValue then rejects.
                OnCGC_CPFChanging(value);
                ReportPropertyChanging("CGC_CPF");
                // Required: null throws ConstraintException before the field changes; empty
                // strings are stored.
                _CGC_CPF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                // Only successful assignments reach this report, so listeners never see a rejected
                // null.
                ReportPropertyChanged("CGC_CPF");
                OnCGC_CPFChanged();
            }
        }
        /// <summary>
        /// Starts null despite being required, until the factory or a caller assigns it.
        /// </summary>
        private global::System.String _CGC_CPF;
        partial void OnCGC_CPFChanging(global::System.String value);
        partial void OnCGC_CPFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_PAIS
        {
            get
            {
                // Returns the stored text.
                return _ENTREGA_PAIS;
            }
            set
            {
                // Changing hook for ENTREGA_PAIS, run before the tracker is notified.
                OnENTREGA_PAISChanging(value);
                ReportPropertyChanging("ENTREGA_PAIS");
                // null allowed for this optional column.
                _ENTREGA_PAIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_PAIS");
                OnENTREGA_PAISChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _ENTREGA_PAIS;
        partial void OnENTREGA_PAISChanging(global::System.String value);
        partial void OnENTREGA_PAISChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                // Returns the stored flag; false when never set.
                return _INATIVO;
            }
            set
            {
                // Receives the proposed bool before any report.
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // A bool passes through SetValidValue unchanged.
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        /// <summary>
        /// Defaults to false, which is also the value a new instance carries if the factory is not
        /// used.
        /// </summary>
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> NUMERO_VIAS_FATURA
        {
            get
            {
                // Returns null when no value has been stored.
                return _NUMERO_VIAS_FATURA;
            }
            set
            {
                // Hook sees the proposed Int16? value, null included.
                OnNUMERO_VIAS_FATURAChanging(value);
                ReportPropertyChanging("NUMERO_VIAS_FATURA");
                // Any Int16 from -32768 to 32767, or null, is stored; the setter checks no range
                // beyond the type itself.
                _NUMERO_VIAS_FATURA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NUMERO_VIAS_FATURA");
                OnNUMERO_VIAS_FATURAChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _NUMERO_VIAS_FATURA;
        partial void OnNUMERO_VIAS_FATURAChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnNUMERO_VIAS_FATURAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_EXPORTACAO
        {
            get
            {
                // Returns the stored DateTime? as given, null when unset.
                return _DATA_EXPORTACAO;
            }
            set
            {
                // Runs before the change is reported, with the old date still in the field.
                OnDATA_EXPORTACAOChanging(value);
                ReportPropertyChanging("DATA_EXPORTACAO");
                // Nullable DateTime passes through unchanged; null clears the value.
                _DATA_EXPORTACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_EXPORTACAO");
                OnDATA_EXPORTACAOChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_EXPORTACAO;
        partial void OnDATA_EXPORTACAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_EXPORTACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BAIRRO
        {
            get
            {
                // Plain read of the optional column.
                return _BAIRRO;
            }
            set
            {
                // Optional hook for BAIRRO.
                OnBAIRROChanging(value);
                ReportPropertyChanging("BAIRRO");
                // null accepted; no validation beyond nullability.
                _BAIRRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BAIRRO");
                OnBAIRROChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _BAIRRO;
        partial void OnBAIRROChanging(global::System.String value);
        partial void OnBAIRROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COBRANCA_ENDERECO
        {
            get
            {
                // Returns the stored text.
                return _COBRANCA_ENDERECO;
            }
            set
            {
                // Changing hook for COBRANCA_ENDERECO.
                OnCOBRANCA_ENDERECOChanging(value);
                ReportPropertyChanging("COBRANCA_ENDERECO");
                // Optional, so null is stored without error.
                _COBRANCA_ENDERECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_ENDERECO");
                OnCOBRANCA_ENDERECOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _COBRANCA_ENDERECO;
        partial void OnCOBRANCA_ENDERECOChanging(global::System.String value);
        partial void OnCOBRANCA_ENDERECOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_BAIRRO
        {
            get
            {
                // Returns the stored text, null when unset.
                return _ENTREGA_BAIRRO;
            }
            set
            {
                // Hook receives the raw incoming value.
                OnENTREGA_BAIRROChanging(value);
                ReportPropertyChanging("ENTREGA_BAIRRO");
                // null allowed for this optional column.
                _ENTREGA_BAIRRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_BAIRRO");
                OnENTREGA_BAIRROChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _ENTREGA_BAIRRO;
        partial void OnENTREGA_BAIRROChanging(global::System.String value);
        partial void OnENTREGA_BAIRROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_IE
        {
            get
            {
                // Required column; returns null only on an instance never given a value.
                return _ENTREGA_IE;
            }
            set
            {
                // Runs before validation, so a hook here sees a null that will be rejected next.
                OnENTREGA_IEChanging(value);
                ReportPropertyChanging("ENTREGA_IE");
                // Required: SetValidValue throws on null and the field keeps its previous value;
                // any non-null string, empty included, is stored.
                _ENTREGA_IE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                // Skipped when validation throws, so no PropertyChanged is raised for a rejected
                // value.
                ReportPropertyChanged("ENTREGA_IE");
                OnENTREGA_IEChanged();
            }
        }
        /// <summary>
        /// Null until the factory or a caller assigns it.
        /// </summary>
        private global::System.String _ENTREGA_IE;
        partial void OnENTREGA_IEChanging(global::System.String value);
        partial void OnENTREGA_IEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> IRRF
        {
            get
            {
                // Returns null when no amount is stored.
                return _IRRF;
            }
            set
            {
                // Hook sees the proposed decimal? before it is recorded.
                OnIRRFChanging(value);
                ReportPropertyChanging("IRRF");
                // Nullable Decimal passes through unchanged; no rounding, scale or sign check is
                // done by this setter.
                _IRRF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IRRF");
                OnIRRFChanged();
            }
        }
        /// <summary>
        /// Defaults to null, so an unset amount is distinct from zero.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _IRRF;
        partial void OnIRRFChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnIRRFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CLIFOR
        {
            get
            {
                // Required column; null only before any assignment.
                return _CLIFOR;
            }
            set
            {
                // Changing hook for CLIFOR, run before validation.
                OnCLIFORChanging(value);
                ReportPropertyChanging("CLIFOR");
                // Required: null throws ConstraintException; empty strings are stored as given.
                _CLIFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                // Reached only after a successful store.
                ReportPropertyChanged("CLIFOR");
                OnCLIFORChanged();
            }
        }
        /// <summary>
        /// Holds null until set, despite the column being required.
        /// </summary>
        private global::System.String _CLIFOR;
        partial void OnCLIFORChanging(global::System.String value);
        partial void OnCLIFORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CIDADE
        {
            get
            {
                // Returns the stored text.
                return _CIDADE;
            }
            set
            {
                // Optional hook for CIDADE.
                OnCIDADEChanging(value);
                ReportPropertyChanging("CIDADE");
                // null is accepted and clears the column.
                _CIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE");
                OnCIDADEChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _CIDADE;
        partial void OnCIDADEChanging(global::System.String value);
        partial void OnCIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DDDFAX
        {
            get
            {
                // Plain read of the optional column.
                return _DDDFAX;
            }
            set
            {
                // Receives the incoming value before the report.
                OnDDDFAXChanging(value);
                ReportPropertyChanging("DDDFAX");
                // Optional: null allowed; no digit or length check here.
                _DDDFAX = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDDFAX");
                OnDDDFAXChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _DDDFAX;
        partial void OnDDDFAXChanging(global::System.String value);
        partial void OnDDDFAXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COBRANCA_DDD
        {
            get
            {
                // Returns the stored text.
                return _COBRANCA_DDD;
            }
            set
            {
                // Changing hook for COBRANCA_DDD.
                OnCOBRANCA_DDDChanging(value);
                ReportPropertyChanging("COBRANCA_DDD");
                // null is stored without error for this optional column.
                _COBRANCA_DDD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_DDD");
                OnCOBRANCA_DDDChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _COBRANCA_DDD;
        partial void OnCOBRANCA_DDDChanging(global::System.String value);
        partial void OnCOBRANCA_DDDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COBRANCA_DDI
        {
            get
            {
                // Returns the stored text, null when unset.
                return _COBRANCA_DDI;
            }
            set
            {
                // Hook runs with the old value still in the field.
                OnCOBRANCA_DDIChanging(value);
                ReportPropertyChanging("COBRANCA_DDI");
                // Optional column: null accepted.
                _COBRANCA_DDI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_DDI");
                OnCOBRANCA_DDIChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _COBRANCA_DDI;
        partial void OnCOBRANCA_DDIChanging(global::System.String value);
        partial void OnCOBRANCA_DDIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_CLASIF_CLIFOR
        {
            get
            {
                // Returns null when no identifier is stored.
                return _ID_CLASIF_CLIFOR;
            }
            set
            {
                // Hook sees the proposed Int32? value.
                OnID_CLASIF_CLIFORChanging(value);
                ReportPropertyChanging("ID_CLASIF_CLIFOR");
                // Nullable Int32 passes through unchanged; no lookup is made to check that the
                // identifier exists.
                _ID_CLASIF_CLIFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_CLASIF_CLIFOR");
                OnID_CLASIF_CLIFORChanged();
            }
        }
        /// <summary>
        /// Defaults to null.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ID_CLASIF_CLIFOR;
        partial void OnID_CLASIF_CLIFORChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_CLASIF_CLIFORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COBRANCA_BAIRRO
        {
            get
            {
                // Returns the stored text.
                return _COBRANCA_BAIRRO;
            }
            set
            {
                // Optional hook for COBRANCA_BAIRRO.
                OnCOBRANCA_BAIRROChanging(value);
                ReportPropertyChanging("COBRANCA_BAIRRO");
                // null accepted; any string is stored as given.
                _COBRANCA_BAIRRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_BAIRRO");
                OnCOBRANCA_BAIRROChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _COBRANCA_BAIRRO;
        partial void OnCOBRANCA_BAIRROChanging(global::System.String value);
        partial void OnCOBRANCA_BAIRROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DDD2
        {
            get
            {
                // Plain read of the optional column.
                return _DDD2;
            }
            set
            {
                // Changing hook for DDD2.
                OnDDD2Changing(value);
                ReportPropertyChanging("DDD2");
                // null allowed for this optional column.
                _DDD2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD2");
                OnDDD2Changed();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _DDD2;
        partial void OnDDD2Changing(global::System.String value);
        partial void OnDDD2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_ENDERECO
        {
            get
            {
                // Returns the stored text.
                return _ENTREGA_ENDERECO;
            }
            set
            {
                // Runs before the tracker is notified of the change.
                OnENTREGA_ENDERECOChanging(value);
                ReportPropertyChanging("ENTREGA_ENDERECO");
                // Optional: null clears the column.
                _ENTREGA_ENDERECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_ENDERECO");
                OnENTREGA_ENDERECOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _ENTREGA_ENDERECO;
        partial void OnENTREGA_ENDERECOChanging(global::System.String value);
        partial void OnENTREGA_ENDERECOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FAX
        {
            get
            {
                // Returns the stored text, null when unset.
                return _FAX;
            }
            set
            {
                // Changing hook for FAX.
                OnFAXChanging(value);
                ReportPropertyChanging("FAX");
                // null accepted; no format check.
                _FAX = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAX");
                OnFAXChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _FAX;
        partial void OnFAXChanging(global::System.String value);
        partial void OnFAXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COBRANCA_UF
        {
            get
            {
                // Required column; null only before assignment.
                return _COBRANCA_UF;
            }
            set
            {
                // Hook runs even for a null that validation will reject.
                OnCOBRANCA_UFChanging(value);
                ReportPropertyChanging("COBRANCA_UF");
                // Required: null throws and the field is left unchanged; an empty string is
                // stored.
                _COBRANCA_UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                // Not reached for a rejected value.
                ReportPropertyChanged("COBRANCA_UF");
                OnCOBRANCA_UFChanged();
            }
        }
        /// <summary>
        /// Null until the factory or a caller sets it.
        /// </summary>
        private global::System.String _COBRANCA_UF;
        partial void OnCOBRANCA_UFChanging(global::System.String value);
        partial void OnCOBRANCA_UFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RAZAO_SOCIAL
        {
            get
            {
                // Required column read from its field.
                return _RAZAO_SOCIAL;
            }
            set
            {
                // Changing hook for RAZAO_SOCIAL, run before validation.
                OnRAZAO_SOCIALChanging(value);
                ReportPropertyChanging("RAZAO_SOCIAL");
                // Required: SetValidValue rejects null with a ConstraintException; any other
                // string is kept as given.
                _RAZAO_SOCIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                // Raised only after a successful store.
                ReportPropertyChanged("RAZAO_SOCIAL");
                OnRAZAO_SOCIALChanged();
            }
        }
        /// <summary>
        /// Starts null despite the column being required.
        /// </summary>
        private global::System.String _RAZAO_SOCIAL;
        partial void OnRAZAO_SOCIALChanging(global::System.String value);
        partial void OnRAZAO_SOCIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_FORNECEDOR
        {
            get
            {
                // Returns the stored flag; false when never set.
                return _INDICA_FORNECEDOR;
            }
            set
            {
                // Receives the proposed bool.
                OnINDICA_FORNECEDORChanging(value);
                ReportPropertyChanging("INDICA_FORNECEDOR");
                // A bool passes through SetValidValue unchanged.
                _INDICA_FORNECEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_FORNECEDOR");
                OnINDICA_FORNECEDORChanged();
            }
        }
        /// <summary>
        /// Defaults to false; it is separate from INDICA_CLIENTE and INDICA_FILIAL and nothing here
        /// keeps those flags consistent with each other.
        /// </summary>
        private global::System.Boolean _INDICA_FORNECEDOR;
        partial void OnINDICA_FORNECEDORChanging(global::System.Boolean value);
        partial void OnINDICA_FORNECEDORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> AGRUPAMENTO_ITENS
        {
            get
            {
                // Returns null when no value is stored.
                return _AGRUPAMENTO_ITENS;
            }
            set
            {
                // Hook sees the proposed Int16? value.
                OnAGRUPAMENTO_ITENSChanging(value);
                ReportPropertyChanging("AGRUPAMENTO_ITENS");
                // Any Int16 or null is stored; no range is enforced by this setter.
                _AGRUPAMENTO_ITENS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGRUPAMENTO_ITENS");
                OnAGRUPAMENTO_ITENSChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _AGRUPAMENTO_ITENS;
        partial void OnAGRUPAMENTO_ITENSChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnAGRUPAMENTO_ITENSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IND_REPRESENTANTE
        {
            get
            {
                // Returns the stored flag.
                return _IND_REPRESENTANTE;
            }
            set
            {
                // Changing hook for IND_REPRESENTANTE.
                OnIND_REPRESENTANTEChanging(value);
                ReportPropertyChanging("IND_REPRESENTANTE");
                // A bool needs no validation and is stored as given.
                _IND_REPRESENTANTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IND_REPRESENTANTE");
                OnIND_REPRESENTANTEChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _IND_REPRESENTANTE;
        partial void OnIND_REPRESENTANTEChanging(global::System.Boolean value);
        partial void OnIND_REPRESENTANTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CADASTRAMENTO
        {
            get
            {
                // Returns DateTime.MinValue on a new instance never given a value, since this
                // property is not nullable.
                return _CADASTRAMENTO;
            }
            set
            {
                // Hook sees the proposed DateTime, which can never be null.
                OnCADASTRAMENTOChanging(value);
                ReportPropertyChanging("CADASTRAMENTO");
                // For DateTime, SetValidValue returns the value as given; no range or kind
                // conversion happens here.
                _CADASTRAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CADASTRAMENTO");
                OnCADASTRAMENTOChanged();
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue until the factory or a caller assigns it.
        /// </summary>
        private global::System.DateTime _CADASTRAMENTO;
        partial void OnCADASTRAMENTOChanging(global::System.DateTime value);
        partial void OnCADASTRAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IM
        {
            get
            {
                // Returns the stored text.
                return _IM;
            }
            set
            {
                // Optional hook for IM.
                OnIMChanging(value);
                ReportPropertyChanging("IM");
                // null accepted for this optional column.
                _IM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IM");
                OnIMChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _IM;
        partial void OnIMChanging(global::System.String value);
        partial void OnIMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_EXCECAO_GRUPO_FK
        {
            get
            {
                // Returns null when no identifier is stored.
                return _ID_EXCECAO_GRUPO_FK;
            }
            set
            {
                // Hook sees the proposed Int32? value.
                OnID_EXCECAO_GRUPO_FKChanging(value);
                ReportPropertyChanging("ID_EXCECAO_GRUPO_FK");
                // Passes through unchanged; setting it does not load or replace the
                // CTB_EXCECAO_GRUPO navigation reference from this setter.
                _ID_EXCECAO_GRUPO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_EXCECAO_GRUPO_FK");
                OnID_EXCECAO_GRUPO_FKChanged();
            }
        }
        /// <summary>
        /// Null by default, held apart from the CTB_EXCECAO_GRUPO reference.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ID_EXCECAO_GRUPO_FK;
        partial void OnID_EXCECAO_GRUPO_FKChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_EXCECAO_GRUPO_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TELEFONE1
        {
            get
            {
                // Returns the stored text.
                return _TELEFONE1;
            }
            set
            {
                // Changing hook for TELEFONE1.
                OnTELEFONE1Changing(value);
                ReportPropertyChanging("TELEFONE1");
                // Optional: null allowed.
                _TELEFONE1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE1");
                OnTELEFONE1Changed();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _TELEFONE1;
        partial void OnTELEFONE1Changing(global::System.String value);
        partial void OnTELEFONE1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CTB_CONTA_CONTABIL
        {
            get
            {
                // Returns the stored text, null when unset.
                return _CTB_CONTA_CONTABIL;
            }
            set
            {
                // Runs before the change is reported.
                OnCTB_CONTA_CONTABILChanging(value);
                ReportPropertyChanging("CTB_CONTA_CONTABIL");
                // null accepted; no check that the value matches anything else.
                _CTB_CONTA_CONTABIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CTB_CONTA_CONTABIL");
                OnCTB_CONTA_CONTABILChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _CTB_CONTA_CONTABIL;
        partial void OnCTB_CONTA_CONTABILChanging(global::System.String value);
        partial void OnCTB_CONTA_CONTABILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IM_ENTREGA
        {
            get
            {
                // Plain read of the optional column.
                return _IM_ENTREGA;
            }
            set
            {
                // Changing hook for IM_ENTREGA.
                OnIM_ENTREGAChanging(value);
                ReportPropertyChanging("IM_ENTREGA");
                // null allowed.
                _IM_ENTREGA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IM_ENTREGA");
                OnIM_ENTREGAChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _IM_ENTREGA;
        partial void OnIM_ENTREGAChanging(global::System.String value);
        partial void OnIM_ENTREGAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BANCO_FK
        {
            get
            {
                // Returns the stored text key.
                return _BANCO_FK;
            }
            set
            {
                // Hook sees the proposed string before it is recorded.
                OnBANCO_FKChanging(value);
                ReportPropertyChanging("BANCO_FK");
                // Optional: null is accepted. This setter stores only the string and does not
                // change the BANCOS navigation reference.
                _BANCO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BANCO_FK");
                OnBANCO_FKChanged();
            }
        }
        /// <summary>
        /// Null by default, held apart from the BANCOS reference.
        /// </summary>
        private global::System.String _BANCO_FK;
        partial void OnBANCO_FKChanging(global::System.String value);
        partial void OnBANCO_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_CIDADE
        {
            get
            {
                // Returns the stored text.
                return _ENTREGA_CIDADE;
            }
            set
            {
                // Changing hook for ENTREGA_CIDADE.
                OnENTREGA_CIDADEChanging(value);
                ReportPropertyChanging("ENTREGA_CIDADE");
                // null allowed for this optional column.
                _ENTREGA_CIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_CIDADE");
                OnENTREGA_CIDADEChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _ENTREGA_CIDADE;
        partial void OnENTREGA_CIDADEChanging(global::System.String value);
        partial void OnENTREGA_CIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_CONTATO
        {
            get
            {
                // Plain read of the optional column.
                return _CODIGO_CONTATO;
            }
            set
            {
                // Changing hook for CODIGO_CONTATO.
                OnCODIGO_CONTATOChanging(value);
                ReportPropertyChanging("CODIGO_CONTATO");
                // null accepted; any string stored as given.
                _CODIGO_CONTATO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CONTATO");
                OnCODIGO_CONTATOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _CODIGO_CONTATO;
        partial void OnCODIGO_CONTATOChanging(global::System.String value);
        partial void OnCODIGO_CONTATOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COBRANCA_CIDADE
        {
            get
            {
                // Returns the stored text.
                return _COBRANCA_CIDADE;
            }
            set
            {
                // Runs before the tracker learns of the change.
                OnCOBRANCA_CIDADEChanging(value);
                ReportPropertyChanging("COBRANCA_CIDADE");
                // Optional: null clears the column.
                _COBRANCA_CIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_CIDADE");
                OnCOBRANCA_CIDADEChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _COBRANCA_CIDADE;
        partial void OnCOBRANCA_CIDADEChanging(global::System.String value);
        partial void OnCOBRANCA_CIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RAMAL1
        {
            get
            {
                // Returns the stored text, null when unset.
                return _RAMAL1;
            }
            set
            {
                // Changing hook for RAMAL1.
                OnRAMAL1Changing(value);
                ReportPropertyChanging("RAMAL1");
                // null accepted.
                _RAMAL1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RAMAL1");
                OnRAMAL1Changed();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _RAMAL1;
        partial void OnRAMAL1Changing(global::System.String value);
        partial void OnRAMAL1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COBRANCA_RAZAO_SOCIAL
        {
            get
            {
                // Plain read of the optional column.
                return _COBRANCA_RAZAO_SOCIAL;
            }
            set
            {
                // Changing hook for COBRANCA_RAZAO_SOCIAL.
                OnCOBRANCA_RAZAO_SOCIALChanging(value);
                ReportPropertyChanging("COBRANCA_RAZAO_SOCIAL");
                // Optional, unlike RAZAO_SOCIAL: null is stored here without error.
                _COBRANCA_RAZAO_SOCIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_RAZAO_SOCIAL");
                OnCOBRANCA_RAZAO_SOCIALChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _COBRANCA_RAZAO_SOCIAL;
        partial void OnCOBRANCA_RAZAO_SOCIALChanging(global::System.String value);
        partial void OnCOBRANCA_RAZAO_SOCIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RG_IE
        {
            get
            {
                // Required column; null only before assignment.
                return _RG_IE;
            }
            set
            {
                // Hook runs before validation, so it sees nulls that are about to be rejected.
                OnRG_IEChanging(value);
                ReportPropertyChanging("RG_IE");
                // Required: null throws ConstraintException and the old value stays; an empty
                // string passes.
                _RG_IE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                // Raised only for values that passed validation.
                ReportPropertyChanged("RG_IE");
                OnRG_IEChanged();
            }
        }
        /// <summary>
        /// Starts null until the factory or a caller sets it.
        /// </summary>
        private global::System.String _RG_IE;
        partial void OnRG_IEChanging(global::System.String value);
        partial void OnRG_IEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REF_ANTERIOR
        {
            get
            {
                // Returns the stored text.
                return _REF_ANTERIOR;
            }
            set
            {
                // Changing hook for REF_ANTERIOR.
                OnREF_ANTERIORChanging(value);
                ReportPropertyChanging("REF_ANTERIOR");
                // null allowed for this optional column.
                _REF_ANTERIOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REF_ANTERIOR");
                OnREF_ANTERIORChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _REF_ANTERIOR;
        partial void OnREF_ANTERIORChanging(global::System.String value);
        partial void OnREF_ANTERIORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_CLIENTE
        {
            get
            {
                // Returns the stored flag; false when never set.
                return _INDICA_CLIENTE;
            }
            set
            {
                // Receives the proposed bool.
                OnINDICA_CLIENTEChanging(value);
                ReportPropertyChanging("INDICA_CLIENTE");
                // A bool passes through unchanged.
                _INDICA_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_CLIENTE");
                OnINDICA_CLIENTEChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _INDICA_CLIENTE;
        partial void OnINDICA_CLIENTEChanging(global::System.Boolean value);
        partial void OnINDICA_CLIENTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COBRANCA_CEP
        {
            get
            {
                // Returns the stored text.
                return _COBRANCA_CEP;
            }
            set
            {
                // Changing hook for COBRANCA_CEP.
                OnCOBRANCA_CEPChanging(value);
                ReportPropertyChanging("COBRANCA_CEP");
                // Optional, so null is accepted; no format is enforced.
                _COBRANCA_CEP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_CEP");
                OnCOBRANCA_CEPChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _COBRANCA_CEP;
        partial void OnCOBRANCA_CEPChanging(global::System.String value);
        partial void OnCOBRANCA_CEPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_UF
        {
            get
            {
                // Required column read.
                return _ENTREGA_UF;
            }
            set
            {
                // Hook runs ahead of validation.
                OnENTREGA_UFChanging(value);
                ReportPropertyChanging("ENTREGA_UF");
                // Required: null throws and leaves the field unchanged; any non-null string is
                // stored.
                _ENTREGA_UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                // Not reached when validation throws.
                ReportPropertyChanged("ENTREGA_UF");
                OnENTREGA_UFChanged();
            }
        }
        /// <summary>
        /// Null until assigned, despite being required.
        /// </summary>
        private global::System.String _ENTREGA_UF;
        partial void OnENTREGA_UFChanging(global::System.String value);
        partial void OnENTREGA_UFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PJ_PF
        {
            get
            {
                // Returns the stored flag.
                return _PJ_PF;
            }
            set
            {
                // Changing hook for PJ_PF.
                OnPJ_PFChanging(value);
                ReportPropertyChanging("PJ_PF");
                // A bool needs no validation.
                _PJ_PF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PJ_PF");
                OnPJ_PFChanged();
            }
        }
        /// <summary>
        /// Defaults to false; with a plain bool there is no third state for unset.
        /// </summary>
        private global::System.Boolean _PJ_PF;
        partial void OnPJ_PFChanging(global::System.Boolean value);
        partial void OnPJ_PFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ANIVERSARIO
        {
            get
            {
                // Returns null when no date is stored.
                return _ANIVERSARIO;
            }
            set
            {
                // Hook sees the proposed DateTime?.
                OnANIVERSARIOChanging(value);
                ReportPropertyChanging("ANIVERSARIO");
                // Nullable DateTime stored unchanged; no range or age check is applied.
                _ANIVERSARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ANIVERSARIO");
                OnANIVERSARIOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _ANIVERSARIO;
        partial void OnANIVERSARIOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnANIVERSARIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENDERECO
        {
            get
            {
                // Returns the stored text.
                return _ENDERECO;
            }
            set
            {
                // Changing hook for ENDERECO.
                OnENDERECOChanging(value);
                ReportPropertyChanging("ENDERECO");
                // Optional: null allowed.
                _ENDERECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO");
                OnENDERECOChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _ENDERECO;
        partial void OnENDERECOChanging(global::System.String value);
        partial void OnENDERECOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                // Required column read.
                return _UF;
            }
            set
            {
                // Hook runs before validation rejects a null.
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                // Required: null throws; an empty string or any length of text is accepted by this
                // setter.
                _UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                // Raised only after a successful store.
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        /// <summary>
        /// Null until the factory or a caller assigns it.
        /// </summary>
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PAIS
        {
            get
            {
                // Returns the stored text.
                return _PAIS;
            }
            set
            {
                // Changing hook for PAIS.
                OnPAISChanging(value);
                ReportPropertyChanging("PAIS");
                // null accepted for this optional column.
                _PAIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PAIS");
                OnPAISChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _PAIS;
        partial void OnPAISChanging(global::System.String value);
        partial void OnPAISChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STATUS_ENVIO
        {
            get
            {
                // Returns the stored text, null when unset.
                return _STATUS_ENVIO;
            }
            set
            {
                // Hook sees the incoming value; any status rules would have to live in an
                // implementation of this hook or elsewhere, since the setter applies none.
                OnSTATUS_ENVIOChanging(value);
                ReportPropertyChanging("STATUS_ENVIO");
                // Optional: null allowed and no set of permitted values is checked.
                _STATUS_ENVIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_ENVIO");
                OnSTATUS_ENVIOChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _STATUS_ENVIO;
        partial void OnSTATUS_ENVIOChanging(global::System.String value);
        partial void OnSTATUS_ENVIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COBRANCA_PAIS
        {
            get
            {
                // Returns the stored text.
                return _COBRANCA_PAIS;
            }
            set
            {
                // Changing hook for COBRANCA_PAIS.
                OnCOBRANCA_PAISChanging(value);
                ReportPropertyChanging("COBRANCA_PAIS");
                // null accepted.
                _COBRANCA_PAIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_PAIS");
                OnCOBRANCA_PAISChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _COBRANCA_PAIS;
        partial void OnCOBRANCA_PAISChanging(global::System.String value);
        partial void OnCOBRANCA_PAISChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DDI
        {
            get
            {
                // Plain read of the optional column.
                return _DDI;
            }
            set
            {
                // Changing hook for DDI.
                OnDDIChanging(value);
                ReportPropertyChanging("DDI");
                // null allowed.
                _DDI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDI");
                OnDDIChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _DDI;
        partial void OnDDIChanging(global::System.String value);
        partial void OnDDIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                // Returns null when no date is stored.
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Hook sees the proposed DateTime?.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Stored unchanged; null clears the value.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_CGC
        {
            get
            {
                // Required column read.
                return _ENTREGA_CGC;
            }
            set
            {
                // Runs before validation.
                OnENTREGA_CGCChanging(value);
                ReportPropertyChanging("ENTREGA_CGC");
                // Required: null throws ConstraintException; empty strings are kept.
                _ENTREGA_CGC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                // Not reached for a rejected null.
                ReportPropertyChanged("ENTREGA_CGC");
                OnENTREGA_CGCChanged();
            }
        }
        /// <summary>
        /// Null until set, despite being required.
        /// </summary>
        private global::System.String _ENTREGA_CGC;
        partial void OnENTREGA_CGCChanging(global::System.String value);
        partial void OnENTREGA_CGCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COBRANCA_TELEFONE
        {
            get
            {
                // Returns the stored text.
                return _COBRANCA_TELEFONE;
            }
            set
            {
                // Changing hook for COBRANCA_TELEFONE.
                OnCOBRANCA_TELEFONEChanging(value);
                ReportPropertyChanging("COBRANCA_TELEFONE");
                // Optional: null allowed.
                _COBRANCA_TELEFONE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_TELEFONE");
                OnCOBRANCA_TELEFONEChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _COBRANCA_TELEFONE;
        partial void OnCOBRANCA_TELEFONEChanging(global::System.String value);
        partial void OnCOBRANCA_TELEFONEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CC_AGENCIA
        {
            get
            {
                // Returns the stored text.
                return _CC_AGENCIA;
            }
            set
            {
                // Changing hook for CC_AGENCIA.
                OnCC_AGENCIAChanging(value);
                ReportPropertyChanging("CC_AGENCIA");
                // null accepted; no format check.
                _CC_AGENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CC_AGENCIA");
                OnCC_AGENCIAChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _CC_AGENCIA;
        partial void OnCC_AGENCIAChanging(global::System.String value);
        partial void OnCC_AGENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_FILIAL
        {
            get
            {
                // Returns the stored flag.
                return _INDICA_FILIAL;
            }
            set
            {
                // Changing hook for INDICA_FILIAL.
                OnINDICA_FILIALChanging(value);
                ReportPropertyChanging("INDICA_FILIAL");
                // A bool passes through unchanged.
                _INDICA_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_FILIAL");
                OnINDICA_FILIALChanged();
            }
        }
        /// <summary>
        /// Defaults to false. This flag is independent of the FILIAL_LISTA1 navigation reference;
        /// setting one does not change the other here.
        /// </summary>
        private global::System.Boolean _INDICA_FILIAL;
        partial void OnINDICA_FILIALChanging(global::System.Boolean value);
        partial void OnINDICA_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CEP
        {
            get
            {
                // Returns the stored text.
                return _CEP;
            }
            set
            {
                // Changing hook for CEP.
                OnCEPChanging(value);
                ReportPropertyChanging("CEP");
                // Optional: null allowed and no format is enforced.
                _CEP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP");
                OnCEPChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _CEP;
        partial void OnCEPChanging(global::System.String value);
        partial void OnCEPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DDD1
        {
            get
            {
                // Plain read of the optional column.
                return _DDD1;
            }
            set
            {
                // Changing hook for DDD1.
                OnDDD1Changing(value);
                ReportPropertyChanging("DDD1");
                // null accepted.
                _DDD1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD1");
                OnDDD1Changed();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _DDD1;
        partial void OnDDD1Changing(global::System.String value);
        partial void OnDDD1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ISENTO_ICMS
        {
            get
            {
                // Returns the stored flag.
                return _ISENTO_ICMS;
            }
            set
            {
                // Changing hook for ISENTO_ICMS.
                OnISENTO_ICMSChanging(value);
                ReportPropertyChanging("ISENTO_ICMS");
                // A bool needs no validation.
                _ISENTO_ICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISENTO_ICMS");
                OnISENTO_ICMSChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _ISENTO_ICMS;
        partial void OnISENTO_ICMSChanging(global::System.Boolean value);
        partial void OnISENTO_ICMSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CC_CONTA
        {
            get
            {
                // Returns the stored text.
                return _CC_CONTA;
            }
            set
            {
                // Changing hook for CC_CONTA.
                OnCC_CONTAChanging(value);
                ReportPropertyChanging("CC_CONTA");
                // Optional: null allowed; no check against CC_AGENCIA or BANCO_FK.
                _CC_CONTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CC_CONTA");
                OnCC_CONTAChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _CC_CONTA;
        partial void OnCC_CONTAChanging(global::System.String value);
        partial void OnCC_CONTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_DDI
        {
            get
            {
                // Returns the stored text.
                return _ENTREGA_DDI;
            }
            set
            {
                // Changing hook for ENTREGA_DDI.
                OnENTREGA_DDIChanging(value);
                ReportPropertyChanging("ENTREGA_DDI");
                // null accepted.
                _ENTREGA_DDI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_DDI");
                OnENTREGA_DDIChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _ENTREGA_DDI;
        partial void OnENTREGA_DDIChanging(global::System.String value);
        partial void OnENTREGA_DDIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_TELEFONE
        {
            get
            {
                // Plain read of the optional column.
                return _ENTREGA_TELEFONE;
            }
            set
            {
                // Changing hook for ENTREGA_TELEFONE.
                OnENTREGA_TELEFONEChanging(value);
                ReportPropertyChanging("ENTREGA_TELEFONE");
                // null allowed.
                _ENTREGA_TELEFONE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_TELEFONE");
                OnENTREGA_TELEFONEChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _ENTREGA_TELEFONE;
        partial void OnENTREGA_TELEFONEChanging(global::System.String value);
        partial void OnENTREGA_TELEFONEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_RAZAO_SOCIAL
        {
            get
            {
                // Returns the stored text.
                return _ENTREGA_RAZAO_SOCIAL;
            }
            set
            {
                // Changing hook for ENTREGA_RAZAO_SOCIAL.
                OnENTREGA_RAZAO_SOCIALChanging(value);
                ReportPropertyChanging("ENTREGA_RAZAO_SOCIAL");
                // Optional, so null is stored without error.
                _ENTREGA_RAZAO_SOCIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_RAZAO_SOCIAL");
                OnENTREGA_RAZAO_SOCIALChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _ENTREGA_RAZAO_SOCIAL;
        partial void OnENTREGA_RAZAO_SOCIALChanging(global::System.String value);
        partial void OnENTREGA_RAZAO_SOCIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OBS_DE_FATURAMENTO
        {
            get
            {
                // Returns the stored text, null when unset.
                return _OBS_DE_FATURAMENTO;
            }
            set
            {
                // Changing hook for OBS_DE_FATURAMENTO.
                OnOBS_DE_FATURAMENTOChanging(value);
                ReportPropertyChanging("OBS_DE_FATURAMENTO");
                // null accepted; no length limit is checked by this setter.
                _OBS_DE_FATURAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS_DE_FATURAMENTO");
                OnOBS_DE_FATURAMENTOChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _OBS_DE_FATURAMENTO;
        partial void OnOBS_DE_FATURAMENTOChanging(global::System.String value);
        partial void OnOBS_DE_FATURAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COBRANCA_COMPLEMENTO
        {
            get
            {
                // Returns the stored text.
                return _COBRANCA_COMPLEMENTO;
            }
            set
            {
                // Changing hook for COBRANCA_COMPLEMENTO.
                OnCOBRANCA_COMPLEMENTOChanging(value);
                ReportPropertyChanging("COBRANCA_COMPLEMENTO");
                // Optional: null allowed.
                _COBRANCA_COMPLEMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_COMPLEMENTO");
                OnCOBRANCA_COMPLEMENTOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _COBRANCA_COMPLEMENTO;
        partial void OnCOBRANCA_COMPLEMENTOChanging(global::System.String value);
        partial void OnCOBRANCA_COMPLEMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMERO
        {
            get
            {
                // Returns the stored text; the value is a string, not a number.
                return _NUMERO;
            }
            set
            {
                // Changing hook for NUMERO.
                OnNUMEROChanging(value);
                ReportPropertyChanging("NUMERO");
                // null accepted; no numeric parsing is done.
                _NUMERO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO");
                OnNUMEROChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _NUMERO;
        partial void OnNUMEROChanging(global::System.String value);
        partial void OnNUMEROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String INSCRICAO_SUFRAMA
        {
            get
            {
                // Returns the stored text.
                return _INSCRICAO_SUFRAMA;
            }
            set
            {
                // Changing hook for INSCRICAO_SUFRAMA.
                OnINSCRICAO_SUFRAMAChanging(value);
                ReportPropertyChanging("INSCRICAO_SUFRAMA");
                // Optional: null allowed.
                _INSCRICAO_SUFRAMA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INSCRICAO_SUFRAMA");
                OnINSCRICAO_SUFRAMAChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _INSCRICAO_SUFRAMA;
        partial void OnINSCRICAO_SUFRAMAChanging(global::System.String value);
        partial void OnINSCRICAO_SUFRAMAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CNAE
        {
            get
            {
                // Returns the stored text.
                return _CNAE;
            }
            set
            {
                // Changing hook for CNAE.
                OnCNAEChanging(value);
                ReportPropertyChanging("CNAE");
                // null accepted; any string stored as given.
                _CNAE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CNAE");
                OnCNAEChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _CNAE;
        partial void OnCNAEChanging(global::System.String value);
        partial void OnCNAEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_NUMERO
        {
            get
            {
                // Returns the stored text.
                return _ENTREGA_NUMERO;
            }
            set
            {
                // Changing hook for ENTREGA_NUMERO.
                OnENTREGA_NUMEROChanging(value);
                ReportPropertyChanging("ENTREGA_NUMERO");
                // Optional: null allowed.
                _ENTREGA_NUMERO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_NUMERO");
                OnENTREGA_NUMEROChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _ENTREGA_NUMERO;
        partial void OnENTREGA_NUMEROChanging(global::System.String value);
        partial void OnENTREGA_NUMEROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COMPLEMENTO
        {
            get
            {
                // Plain read of the optional column.
                return _COMPLEMENTO;
            }
            set
            {
                // Changing hook for COMPLEMENTO.
                OnCOMPLEMENTOChanging(value);
                ReportPropertyChanging("COMPLEMENTO");
                // null accepted.
                _COMPLEMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPLEMENTO");
                OnCOMPLEMENTOChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _COMPLEMENTO;
        partial void OnCOMPLEMENTOChanging(global::System.String value);
        partial void OnCOMPLEMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COBRANCA_NUMERO
        {
            get
            {
                // Returns the stored text.
                return _COBRANCA_NUMERO;
            }
            set
            {
                // Changing hook for COBRANCA_NUMERO.
                OnCOBRANCA_NUMEROChanging(value);
                ReportPropertyChanging("COBRANCA_NUMERO");
                // Optional: null allowed.
                _COBRANCA_NUMERO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_NUMERO");
                OnCOBRANCA_NUMEROChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _COBRANCA_NUMERO;
        partial void OnCOBRANCA_NUMEROChanging(global::System.String value);
        partial void OnCOBRANCA_NUMEROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ENTREGA_COMPLEMENTO
        {
            get
            {
                // Returns the stored text.
                return _ENTREGA_COMPLEMENTO;
            }
            set
            {
                // Changing hook for ENTREGA_COMPLEMENTO.
                OnENTREGA_COMPLEMENTOChanging(value);
                ReportPropertyChanging("ENTREGA_COMPLEMENTO");
                // null accepted.
                _ENTREGA_COMPLEMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_COMPLEMENTO");
                OnENTREGA_COMPLEMENTOChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _ENTREGA_COMPLEMENTO;
        partial void OnENTREGA_COMPLEMENTOChanging(global::System.String value);
        partial void OnENTREGA_COMPLEMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMAIL_NFE
        {
            get
            {
                // Returns the stored text, null when unset.
                return _EMAIL_NFE;
            }
            set
            {
                // Changing hook for EMAIL_NFE.
                OnEMAIL_NFEChanging(value);
                ReportPropertyChanging("EMAIL_NFE");
                // Optional: null allowed and no address format is validated here.
                _EMAIL_NFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL_NFE");
                OnEMAIL_NFEChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _EMAIL_NFE;
        partial void OnEMAIL_NFEChanging(global::System.String value);
        partial void OnEMAIL_NFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_MUNICIPIO_IBGE
        {
            get
            {
                // Returns the stored code as text.
                return _COD_MUNICIPIO_IBGE;
            }
            set
            {
                // Changing hook for COD_MUNICIPIO_IBGE.
                OnCOD_MUNICIPIO_IBGEChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE");
                // null accepted; the code is kept as a string with no numeric check.
                _COD_MUNICIPIO_IBGE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE");
                OnCOD_MUNICIPIO_IBGEChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _COD_MUNICIPIO_IBGE;
        partial void OnCOD_MUNICIPIO_IBGEChanging(global::System.String value);
        partial void OnCOD_MUNICIPIO_IBGEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_MUNICIPIO_IBGE_ENTREGA
        {
            get
            {
                // Returns the stored text.
                return _COD_MUNICIPIO_IBGE_ENTREGA;
            }
            set
            {
                // Changing hook for COD_MUNICIPIO_IBGE_ENTREGA.
                OnCOD_MUNICIPIO_IBGE_ENTREGAChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE_ENTREGA");
                // Optional: null allowed.
                _COD_MUNICIPIO_IBGE_ENTREGA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE_ENTREGA");
                OnCOD_MUNICIPIO_IBGE_ENTREGAChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _COD_MUNICIPIO_IBGE_ENTREGA;
        partial void OnCOD_MUNICIPIO_IBGE_ENTREGAChanging(global::System.String value);
        partial void OnCOD_MUNICIPIO_IBGE_ENTREGAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_MUNICIPIO_IBGE_COBRANCA
        {
            get
            {
                // Returns the stored text.
                return _COD_MUNICIPIO_IBGE_COBRANCA;
            }
            set
            {
                // Changing hook for COD_MUNICIPIO_IBGE_COBRANCA.
                OnCOD_MUNICIPIO_IBGE_COBRANCAChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE_COBRANCA");
                // null accepted.
                _COD_MUNICIPIO_IBGE_COBRANCA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE_COBRANCA");
                OnCOD_MUNICIPIO_IBGE_COBRANCAChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _COD_MUNICIPIO_IBGE_COBRANCA;
        partial void OnCOD_MUNICIPIO_IBGE_COBRANCAChanging(global::System.String value);
        partial void OnCOD_MUNICIPIO_IBGE_COBRANCAChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_CLIFOR
        {
            get
            {
                // Returns the stored text. Unlike NOME_CLIFOR this column is optional and not part
                // of the entity key.
                return _COD_CLIFOR;
            }
            set
            {
                // Changing hook for COD_CLIFOR.
                OnCOD_CLIFORChanging(value);
                ReportPropertyChanging("COD_CLIFOR");
                // Optional: null allowed; no uniqueness is checked by this setter.
                _COD_CLIFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_CLIFOR");
                OnCOD_CLIFORChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _COD_CLIFOR;
        partial void OnCOD_CLIFORChanging(global::System.String value);
        partial void OnCOD_CLIFORChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                // Returns the stored text.
                return _EMAIL;
            }
            set
            {
                // Changing hook for EMAIL.
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                // null accepted; no format check.
                _EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_CLIFOR
        {
            get
            {
                // Returns the entity key value; it is null on a new instance until a non-null
                // value is assigned.
                return _NOME_CLIFOR;
            }
            set
            {
                // Only this key setter compares first. Assigning the value already held skips the
                // hooks and reports entirely, so re-setting the same key is harmless. Entity
                // Framework does not allow the key of a tracked entity to be changed, and the
                // guard keeps an unchanged assignment from being reported as a change. Because the
                // comparison runs before validation, assigning null while the field is null does
                // nothing instead of throwing.
                if (_NOME_CLIFOR != value)
                {
                    // Reached only for a real change; the hook receives the new key while the old
                    // one is still in the field.
                    OnNOME_CLIFORChanging(value);
                    // Tells the tracker the key is about to change; this is the step at which a
                    // change to the key of an attached entity is refused.
                    ReportPropertyChanging("NOME_CLIFOR");
                    // Required key: a non-null value that differs from the current one but is null
                    // is rejected here; for example, changing "A" to null passes the guard and
                    // then throws a ConstraintException.
                    _NOME_CLIFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // Reports the new key after it is stored.
                    ReportPropertyChanged("NOME_CLIFOR");
                    // Runs last, after the new key is in place and reported.
                    OnNOME_CLIFORChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the only property flagged as entity key; starts null.
        /// </summary>
        private global::System.String _NOME_CLIFOR;
        /// <summary>
        /// Optional hook, invoked only when the guard detects a different value.
        /// </summary>
        partial void OnNOME_CLIFORChanging(global::System.String value);
        /// <summary>
        /// Same as above: never called for an assignment of an equal value.
        /// </summary>
        partial void OnNOME_CLIFORChanged();
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2502_FILIAIS", "FILIAIS")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FILIAIS FILIAL_LISTA1
        {
            // Each access looks the reference up again through the RelationshipManager; nothing is
            // cached in a field of this class.
            get
            {
                // Finds the EntityReference for relationship XFK2502_FILIAIS with target role
                // FILIAIS and returns its Value, which is null when no related FILIAIS is present.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK2502_FILIAIS", "FILIAIS").Value;
            }
            // Assigning the related entity through Value changes the relationship held by the
            // manager; assigning null removes it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK2502_FILIAIS", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<FILIAIS> FILIAL_LISTA1Reference
        {
            // Exposes the same EntityReference that FILIAL_LISTA1 wraps, so callers can use
            // members such as Load and IsLoaded.
            get
            {
                // Same relationship and role strings as FILIAL_LISTA1; both properties must keep
                // these names identical or they would refer to different ends.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK2502_FILIAIS", "FILIAIS");
            }
            set
            {
                // A null assignment is ignored, so this setter cannot clear the reference. A
                // non-null reference is passed to InitializeRelatedReference, which wires an
                // existing reference object into this entity, as when a serialized graph is read
                // back.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9531EDM.XFK2502_FILIAIS", "FILIAIS", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2564_ENTRADAS", "ENTRADAS")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ENTRADAS> ENTRADAS_LISTA
        {
            // Returns the whole related set for XFK2564_ENTRADAS rather than a single entity.
            get
            {
                // Returns the live EntityCollection; adding to or removing from it changes the
                // relationship itself.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ENTRADAS>("PriviNia9531EDM.XFK2564_ENTRADAS", "ENTRADAS");
            }
            set
            {
                // Null is ignored; a non-null collection is handed to InitializeRelatedCollection,
                // which wires a prepared collection into this entity, as during deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ENTRADAS>("PriviNia9531EDM.XFK2564_ENTRADAS", "ENTRADAS", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12475_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<CTB_EXCECAO_IMPOSTO> CTB_EXCECAO_IMPOSTO_LISTA
        {
            // Collection-valued end of XFK12475_CTB_EXCECAO_IMPOSTO, read through the
            // RelationshipManager each time.
            get
            {
                // The relationship and role names must match the model exactly; a mismatch makes
                // the RelationshipManager call fail at run time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12475_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO");
            }
            set
            {
                // A null assignment does nothing; only a non-null collection is installed via
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12475_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2618_CADASTRO_CLI_FOR", "CTB_LX_INDICADOR_FISCAL_TERCEIRO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CTB_LX_INDICADOR_FISCAL_TERCEIRO CTB_LX_INDICADOR_FISCAL_TERCEIRO
        {
            // Reads the single related CTB_LX_INDICADOR_FISCAL_TERCEIRO through relationship
            // XFK2618_CADASTRO_CLI_FOR.
            get
            {
                // Returns the reference's Value, null when nothing related is present; this read
                // does not consult the INDICADOR_FISCAL_TERCEIRO_FK scalar.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_LX_INDICADOR_FISCAL_TERCEIRO>("PriviNia9531EDM.XFK2618_CADASTRO_CLI_FOR", "CTB_LX_INDICADOR_FISCAL_TERCEIRO").Value;
            }
            // Setting Value updates the relationship in the manager; null removes it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_LX_INDICADOR_FISCAL_TERCEIRO>("PriviNia9531EDM.XFK2618_CADASTRO_CLI_FOR", "CTB_LX_INDICADOR_FISCAL_TERCEIRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CTB_LX_INDICADOR_FISCAL_TERCEIRO> CTB_LX_INDICADOR_FISCAL_TERCEIROReference
        {
            // Gives access to the underlying EntityReference for the same relationship and role as
            // CTB_LX_INDICADOR_FISCAL_TERCEIRO.
            get
            {
                // Returns the reference object itself, not its Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_LX_INDICADOR_FISCAL_TERCEIRO>("PriviNia9531EDM.XFK2618_CADASTRO_CLI_FOR", "CTB_LX_INDICADOR_FISCAL_TERCEIRO");
            }
            set
            {
                // Null is ignored; a non-null reference is installed through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CTB_LX_INDICADOR_FISCAL_TERCEIRO>("PriviNia9531EDM.XFK2618_CADASTRO_CLI_FOR", "CTB_LX_INDICADOR_FISCAL_TERCEIRO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2647_CADASTRO_CLI_FOR", "CTB_EXCECAO_GRUPO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CTB_EXCECAO_GRUPO CTB_EXCECAO_GRUPO
        {
            // Reads the single related CTB_EXCECAO_GRUPO through relationship
            // XFK2647_CADASTRO_CLI_FOR.
            get
            {
                // Returns null when no related group is present; the ID_EXCECAO_GRUPO_FK scalar is
                // not read here.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_EXCECAO_GRUPO>("PriviNia9531EDM.XFK2647_CADASTRO_CLI_FOR", "CTB_EXCECAO_GRUPO").Value;
            }
            // Assigning through Value changes the relationship; assigning null removes it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_EXCECAO_GRUPO>("PriviNia9531EDM.XFK2647_CADASTRO_CLI_FOR", "CTB_EXCECAO_GRUPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CTB_EXCECAO_GRUPO> CTB_EXCECAO_GRUPOReference
        {
            // Exposes the EntityReference behind CTB_EXCECAO_GRUPO for callers that need Load or
            // IsLoaded.
            get
            {
                // Same relationship and role strings as the CTB_EXCECAO_GRUPO property.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CTB_EXCECAO_GRUPO>("PriviNia9531EDM.XFK2647_CADASTRO_CLI_FOR", "CTB_EXCECAO_GRUPO");
            }
            set
            {
                // A null assignment is ignored; a non-null reference is wired in with
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CTB_EXCECAO_GRUPO>("PriviNia9531EDM.XFK2647_CADASTRO_CLI_FOR", "CTB_EXCECAO_GRUPO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2652_CADASTRO_CLI_FOR", "BANCOS")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BANCOS BANCOS
        {
            // Reads the single related BANCOS through relationship XFK2652_CADASTRO_CLI_FOR.
            get
            {
                // Returns the reference's Value, null when nothing is related; the BANCO_FK string
                // is not consulted.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BANCOS>("PriviNia9531EDM.XFK2652_CADASTRO_CLI_FOR", "BANCOS").Value;
            }
            // Setting Value updates the relationship; null removes it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BANCOS>("PriviNia9531EDM.XFK2652_CADASTRO_CLI_FOR", "BANCOS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<BANCOS> BANCOSReference
        {
            // Exposes the EntityReference behind BANCOS.
            get
            {
                // Returns the reference object for the same relationship and role as BANCOS.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BANCOS>("PriviNia9531EDM.XFK2652_CADASTRO_CLI_FOR", "BANCOS");
            }
            set
            {
                // Null is ignored; only a non-null reference is installed through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BANCOS>("PriviNia9531EDM.XFK2652_CADASTRO_CLI_FOR", "BANCOS", value);
                }
            }
        }
        #endregion
    }

    #endregion
}
