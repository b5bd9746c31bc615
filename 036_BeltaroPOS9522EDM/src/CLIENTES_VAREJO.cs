#pragma warning disable 1591
using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9522.EDM
{
    #region Entities

    #region CLIENTES_VAREJO

    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="CLIENTES_VAREJO")]
    [global::System.Serializable()]
    public partial class CLIENTES_VAREJO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CLIENTES_VAREJO object.
        /// </summary>
        /// <param name="cODIGO_CLIENTE">Initial value of the CODIGO_CLIENTE property.</param>
        /// <param name="sEM_CREDITO">Initial value of the SEM_CREDITO property.</param>
        /// <param name="cADASTRAMENTO">Initial value of the CADASTRAMENTO property.</param>
        /// <param name="fILIAL_FK">Initial value of the FILIAL_FK property.</param>
        /// <param name="cLIENTE_VAREJO">Initial value of the CLIENTE_VAREJO property.</param>
        /// <param name="pF_PJ">Initial value of the PF_PJ property.</param>
        /// <param name="eNVIADO_SPC">Initial value of the ENVIADO_SPC property.</param>
        /// <param name="lX_STATUS_CLIENTE">Initial value of the LX_STATUS_CLIENTE property.</param>
        /// <param name="iNATIVO_PARA_CRM">Initial value of the INATIVO_PARA_CRM property.</param>
        public static CLIENTES_VAREJO CreateCLIENTES_VAREJO(global::System.String cODIGO_CLIENTE, global::System.Boolean sEM_CREDITO, global::System.DateTime cADASTRAMENTO, global::System.String fILIAL_FK, global::System.String cLIENTE_VAREJO, global::System.Boolean pF_PJ, global::System.Boolean eNVIADO_SPC, global::System.Int32 lX_STATUS_CLIENTE, global::System.Boolean iNATIVO_PARA_CRM)
        {
            // Only the nine non-nullable properties are parameters, and every other property
            // starts null. Values go through the public setters, so each hook and change report
            // fires even though no context tracks the new object yet.
            CLIENTES_VAREJO clientes_VAREJO = new CLIENTES_VAREJO();
            // Passing null here does not throw. The field starts null, so the key setter's
            // equality test is false and SetValidValue never runs. The result is an entity with a
            // null key and no ConstraintException.
            clientes_VAREJO.CODIGO_CLIENTE = cODIGO_CLIENTE;
            // The Boolean and Int32 parameters have no null case, so only the string arguments can
            // go wrong. They behave differently: CODIGO_CLIENTE silently keeps a null, while
            // FILIAL_FK and CLIENTE_VAREJO throw.
            clientes_VAREJO.SEM_CREDITO = sEM_CREDITO;
            // A default(DateTime) passed here is stored as DateTime.MinValue without complaint,
            // because the setter makes no range check.
            clientes_VAREJO.CADASTRAMENTO = cADASTRAMENTO;
            // If this line throws, the half-built object is never returned. The assignments
            // already made are simply lost.
            clientes_VAREJO.FILIAL_FK = fILIAL_FK;
            clientes_VAREJO.CLIENTE_VAREJO = cLIENTE_VAREJO;
            clientes_VAREJO.PF_PJ = pF_PJ;
            clientes_VAREJO.ENVIADO_SPC = eNVIADO_SPC;
            clientes_VAREJO.LX_STATUS_CLIENTE = lX_STATUS_CLIENTE;
            clientes_VAREJO.INATIVO_PARA_CRM = iNATIVO_PARA_CRM;
            // The entity comes back detached. Adding or attaching it to a context is up to the
            // caller.
            return clientes_VAREJO;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                // Only the key setter compares before reporting. The change tracker refuses a
                // change to a key property once the entity is tracked as existing, so assigning
                // the same code again must do nothing rather than fail. String != is ordinal, so
                // "a1" to "A1" still counts as a change and goes through.
                if (_CODIGO_CLIENTE != value)
                {
                    OnCODIGO_CLIENTEChanging(value);
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    // With isNullable false, SetValidValue throws a ConstraintException for null.
                    // That can only happen here when the current key is non-null, since the test
                    // above skips a null written over a null.
                    _CODIGO_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_CLIENTE");
                    OnCODIGO_CLIENTEChanged();
                }
            }
        }
        /// <summary>
        /// Write this field only through CODIGO_CLIENTE. Writing the field directly skips both
        /// hooks and both change reports, so the tracker would not see the change. The same holds
        /// for every backing field in this class.
        /// </summary>
        private global::System.String _CODIGO_CLIENTE;
        /// <summary>
        /// There are no comments for CODIGO_CLIENTE in the schema.
        /// </summary>
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        /// <summary>
        /// There are no comments for CODIGO_CLIENTE in the schema.
        /// </summary>
        partial void OnCODIGO_CLIENTEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean SEM_CREDITO
        {
            get
            {
                return _SEM_CREDITO;
            }
            set
            {
                // The order matters in every setter. The Changing hook runs first, so an
                // implementation that throws stops the assignment before anything is reported. The
                // Changed hook runs last, after the tracker already holds the new value.
                OnSEM_CREDITOChanging(value);
                // ReportPropertyChanging and ReportPropertyChanged must come as a pair with the
                // same name, one on each side of the field write. The name string must match the
                // model property name exactly. The tracker rejects a Changed report that has no
                // Changing report before it.
                ReportPropertyChanging("SEM_CREDITO");
                // For a value type, SetValidValue returns its argument unchanged and adds no
                // check, so any Boolean is stored as given.
                _SEM_CREDITO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEM_CREDITO");
                // Unlike the key, this setter makes no equality test. Assigning the current value
                // again is still reported as a change.
                OnSEM_CREDITOChanged();
            }
        }
        private global::System.Boolean _SEM_CREDITO;
        /// <summary>
        /// There are no comments for SEM_CREDITO in the schema.
        /// </summary>
        partial void OnSEM_CREDITOChanging(global::System.Boolean value);
        /// <summary>
        /// There are no comments for SEM_CREDITO in the schema.
        /// </summary>
        partial void OnSEM_CREDITOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ULTIMA_COMPRA
        {
            get
            {
                return _ULTIMA_COMPRA;
            }
            set
            {
                // Null and any DateTime are stored as given. The Kind of the value is not
                // converted to local or UTC time.
                OnULTIMA_COMPRAChanging(value);
                ReportPropertyChanging("ULTIMA_COMPRA");
                _ULTIMA_COMPRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMA_COMPRA");
                OnULTIMA_COMPRAChanged();
            }
        }
        private Nullable<global::System.DateTime> _ULTIMA_COMPRA;
        /// <summary>
        /// There are no comments for ULTIMA_COMPRA in the schema.
        /// </summary>
        partial void OnULTIMA_COMPRAChanging(Nullable<global::System.DateTime> value);
        /// <summary>
        /// There are no comments for ULTIMA_COMPRA in the schema.
        /// </summary>
        partial void OnULTIMA_COMPRAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CPF_CGC
        {
            get
            {
                return _CPF_CGC;
            }
            set
            {
                OnCPF_CGCChanging(value);
                ReportPropertyChanging("CPF_CGC");
                // The value is stored exactly as given, with no trimming, formatting or digit
                // check. "123.456" and "123456" are two different values as far as this class is
                // concerned.
                _CPF_CGC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF_CGC");
                OnCPF_CGCChanged();
            }
        }
        private global::System.String _CPF_CGC;
        /// <summary>
        /// There are no comments for CPF_CGC in the schema.
        /// </summary>
        partial void OnCPF_CGCChanging(global::System.String value);
        /// <summary>
        /// There are no comments for CPF_CGC in the schema.
        /// </summary>
        partial void OnCPF_CGCChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TELEFONE
        {
            get
            {
                return _TELEFONE;
            }
            set
            {
                OnTELEFONEChanging(value);
                ReportPropertyChanging("TELEFONE");
                // The value is stored as given, beside separate DDD and TIPO_TELEFONE properties.
                // Nothing here joins them or checks them against each other.
                _TELEFONE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE");
                OnTELEFONEChanged();
            }
        }
        private global::System.String _TELEFONE;
        /// <summary>
        /// There are no comments for TELEFONE in the schema.
        /// </summary>
        partial void OnTELEFONEChanging(global::System.String value);
        /// <summary>
        /// There are no comments for TELEFONE in the schema.
        /// </summary>
        partial void OnTELEFONEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> ESTADO_CIVIL
        {
            get
            {
                return _ESTADO_CIVIL;
            }
            set
            {
                OnESTADO_CIVILChanging(value);
                ReportPropertyChanging("ESTADO_CIVIL");
                // A nullable byte holds 0 to 255 or null. A wider integer must be cast by the
                // caller, and an unchecked cast of 300 wraps to 44 with no error.
                _ESTADO_CIVIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESTADO_CIVIL");
                OnESTADO_CIVILChanged();
            }
        }
        private Nullable<global::System.Byte> _ESTADO_CIVIL;
        /// <summary>
        /// There are no comments for ESTADO_CIVIL in the schema.
        /// </summary>
        partial void OnESTADO_CIVILChanging(Nullable<global::System.Byte> value);
        /// <summary>
        /// There are no comments for ESTADO_CIVIL in the schema.
        /// </summary>
        partial void OnESTADO_CIVILChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NUMERO
        {
            get
            {
                return _NUMERO;
            }
            set
            {
                OnNUMEROChanging(value);
                ReportPropertyChanging("NUMERO");
                // This is a string, so non-numeric text is accepted and never parsed.
                _NUMERO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO");
                OnNUMEROChanged();
            }
        }
        private global::System.String _NUMERO;
        /// <summary>
        /// There are no comments for NUMERO in the schema.
        /// </summary>
        partial void OnNUMEROChanging(global::System.String value);
        /// <summary>
        /// There are no comments for NUMERO in the schema.
        /// </summary>
        partial void OnNUMEROChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ENDERECO
        {
            get
            {
                return _ENDERECO;
            }
            set
            {
                OnENDERECOChanging(value);
                ReportPropertyChanging("ENDERECO");
                // This sits beside LOGRADOURO, TIPO_LOGRADOURO, NUMERO, COMPLEMENTO, BAIRRO,
                // CIDADE and CEP. Each is set on its own, and nothing keeps them consistent.
                _ENDERECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO");
                OnENDERECOChanged();
            }
        }
        private global::System.String _ENDERECO;
        /// <summary>
        /// There are no comments for ENDERECO in the schema.
        /// </summary>
        partial void OnENDERECOChanging(global::System.String value);
        /// <summary>
        /// There are no comments for ENDERECO in the schema.
        /// </summary>
        partial void OnENDERECOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CADASTRAMENTO
        {
            get
            {
                return _CADASTRAMENTO;
            }
            set
            {
                OnCADASTRAMENTOChanging(value);
                ReportPropertyChanging("CADASTRAMENTO");
                // This property is not nullable. An entity created with new instead of the factory
                // reads DateTime.MinValue here until it is assigned.
                _CADASTRAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CADASTRAMENTO");
                OnCADASTRAMENTOChanged();
            }
        }
        private global::System.DateTime _CADASTRAMENTO;
        /// <summary>
        /// There are no comments for CADASTRAMENTO in the schema.
        /// </summary>
        partial void OnCADASTRAMENTOChanging(global::System.DateTime value);
        /// <summary>
        /// There are no comments for CADASTRAMENTO in the schema.
        /// </summary>
        partial void OnCADASTRAMENTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int16> NAO_CONSULTA_CHEQUE
        {
            get
            {
                return _NAO_CONSULTA_CHEQUE;
            }
            set
            {
                OnNAO_CONSULTA_CHEQUEChanging(value);
                ReportPropertyChanging("NAO_CONSULTA_CHEQUE");
                // This is held as a nullable Int16, not a Boolean. So null, 0 and any other number
                // from -32768 to 32767 are distinct states here.
                _NAO_CONSULTA_CHEQUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_CONSULTA_CHEQUE");
                OnNAO_CONSULTA_CHEQUEChanged();
            }
        }
        private Nullable<global::System.Int16> _NAO_CONSULTA_CHEQUE;
        /// <summary>
        /// There are no comments for NAO_CONSULTA_CHEQUE in the schema.
        /// </summary>
        partial void OnNAO_CONSULTA_CHEQUEChanging(Nullable<global::System.Int16> value);
        /// <summary>
        /// There are no comments for NAO_CONSULTA_CHEQUE in the schema.
        /// </summary>
        partial void OnNAO_CONSULTA_CHEQUEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CONCEITO
        {
            get
            {
                return _CONCEITO;
            }
            set
            {
                OnCONCEITOChanging(value);
                ReportPropertyChanging("CONCEITO");
                _CONCEITO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONCEITO");
                OnCONCEITOChanged();
            }
        }
        private global::System.String _CONCEITO;
        /// <summary>
        /// There are no comments for CONCEITO in the schema.
        /// </summary>
        partial void OnCONCEITOChanging(global::System.String value);
        /// <summary>
        /// There are no comments for CONCEITO in the schema.
        /// </summary>
        partial void OnCONCEITOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CELULAR
        {
            get
            {
                return _CELULAR;
            }
            set
            {
                OnCELULARChanging(value);
                ReportPropertyChanging("CELULAR");
                // This is set independently of DDD_CELULAR. A number with no area value, or the
                // other way round, is accepted.
                _CELULAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CELULAR");
                OnCELULARChanged();
            }
        }
        private global::System.String _CELULAR;
        /// <summary>
        /// There are no comments for CELULAR in the schema.
        /// </summary>
        partial void OnCELULARChanging(global::System.String value);
        /// <summary>
        /// There are no comments for CELULAR in the schema.
        /// </summary>
        partial void OnCELULARChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String FILIAL_FK
        {
            get
            {
                return _FILIAL_FK;
            }
            set
            {
                OnFILIAL_FKChanging(value);
                ReportPropertyChanging("FILIAL_FK");
                // A null here throws a ConstraintException, but only after OnFILIAL_FKChanging and
                // ReportPropertyChanging have run. The field keeps its old value, and
                // ReportPropertyChanged is never called for that attempt.
                _FILIAL_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL_FK");
                OnFILIAL_FKChanged();
            }
        }
        private global::System.String _FILIAL_FK;
        /// <summary>
        /// There are no comments for FILIAL_FK in the schema.
        /// </summary>
        partial void OnFILIAL_FKChanging(global::System.String value);
        /// <summary>
        /// There are no comments for FILIAL_FK in the schema.
        /// </summary>
        partial void OnFILIAL_FKChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RG_IE
        {
            get
            {
                return _RG_IE;
            }
            set
            {
                OnRG_IEChanging(value);
                ReportPropertyChanging("RG_IE");
                // This is kept apart from CPF_CGC. Nothing here checks either value against PF_PJ.
                _RG_IE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG_IE");
                OnRG_IEChanged();
            }
        }
        private global::System.String _RG_IE;
        /// <summary>
        /// There are no comments for RG_IE in the schema.
        /// </summary>
        partial void OnRG_IEChanging(global::System.String value);
        /// <summary>
        /// There are no comments for RG_IE in the schema.
        /// </summary>
        partial void OnRG_IEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TIPO_LOGRADOURO
        {
            get
            {
                return _TIPO_LOGRADOURO;
            }
            set
            {
                OnTIPO_LOGRADOUROChanging(value);
                ReportPropertyChanging("TIPO_LOGRADOURO");
                _TIPO_LOGRADOURO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_LOGRADOURO");
                OnTIPO_LOGRADOUROChanged();
            }
        }
        private global::System.String _TIPO_LOGRADOURO;
        /// <summary>
        /// There are no comments for TIPO_LOGRADOURO in the schema.
        /// </summary>
        partial void OnTIPO_LOGRADOUROChanging(global::System.String value);
        /// <summary>
        /// There are no comments for TIPO_LOGRADOURO in the schema.
        /// </summary>
        partial void OnTIPO_LOGRADOUROChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DDD
        {
            get
            {
                return _DDD;
            }
            set
            {
                OnDDDChanging(value);
                ReportPropertyChanging("DDD");
                // This is held as a string, so a leading zero survives. "011" and "11" compare
                // unequal.
                _DDD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD");
                OnDDDChanged();
            }
        }
        private global::System.String _DDD;
        /// <summary>
        /// There are no comments for DDD in the schema.
        /// </summary>
        partial void OnDDDChanging(global::System.String value);
        /// <summary>
        /// There are no comments for DDD in the schema.
        /// </summary>
        partial void OnDDDChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CODIGO_CONTATO
        {
            get
            {
                return _CODIGO_CONTATO;
            }
            set
            {
                OnCODIGO_CONTATOChanging(value);
                ReportPropertyChanging("CODIGO_CONTATO");
                // This is a plain string with no navigation property. Nothing here checks that it
                // refers to any record.
                _CODIGO_CONTATO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CONTATO");
                OnCODIGO_CONTATOChanged();
            }
        }
        private global::System.String _CODIGO_CONTATO;
        /// <summary>
        /// There are no comments for CODIGO_CONTATO in the schema.
        /// </summary>
        partial void OnCODIGO_CONTATOChanging(global::System.String value);
        /// <summary>
        /// There are no comments for CODIGO_CONTATO in the schema.
        /// </summary>
        partial void OnCODIGO_CONTATOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                OnCEPChanging(value);
                ReportPropertyChanging("CEP");
                // As a string, the value keeps leading zeros and any separators. "0123" stays four
                // characters long.
                _CEP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP");
                OnCEPChanged();
            }
        }
        private global::System.String _CEP;
        /// <summary>
        /// There are no comments for CEP in the schema.
        /// </summary>
        partial void OnCEPChanging(global::System.String value);
        /// <summary>
        /// There are no comments for CEP in the schema.
        /// </summary>
        partial void OnCEPChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SEXO
        {
            get
            {
                return _SEXO;
            }
            set
            {
                OnSEXOChanging(value);
                ReportPropertyChanging("SEXO");
                // This is a string rather than a char. Any length is accepted, including an empty
                // string.
                _SEXO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEXO");
                OnSEXOChanged();
            }
        }
        private global::System.String _SEXO;
        /// <summary>
        /// There are no comments for SEXO in the schema.
        /// </summary>
        partial void OnSEXOChanging(global::System.String value);
        /// <summary>
        /// There are no comments for SEXO in the schema.
        /// </summary>
        partial void OnSEXOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CIDADE
        {
            get
            {
                return _CIDADE;
            }
            set
            {
                OnCIDADEChanging(value);
                ReportPropertyChanging("CIDADE");
                _CIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE");
                OnCIDADEChanged();
            }
        }
        private global::System.String _CIDADE;
        /// <summary>
        /// There are no comments for CIDADE in the schema.
        /// </summary>
        partial void OnCIDADEChanging(global::System.String value);
        /// <summary>
        /// There are no comments for CIDADE in the schema.
        /// </summary>
        partial void OnCIDADEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CLIENTE_VAREJO
        {
            get
            {
                return _CLIENTE_VAREJO;
            }
            set
            {
                OnCLIENTE_VAREJOChanging(value);
                ReportPropertyChanging("CLIENTE_VAREJO");
                // The same non-null rule applies as for FILIAL_FK. An empty string is accepted and
                // stored, and only null is rejected.
                _CLIENTE_VAREJO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLIENTE_VAREJO");
                OnCLIENTE_VAREJOChanged();
            }
        }
        private global::System.String _CLIENTE_VAREJO;
        /// <summary>
        /// There are no comments for CLIENTE_VAREJO in the schema.
        /// </summary>
        partial void OnCLIENTE_VAREJOChanging(global::System.String value);
        /// <summary>
        /// There are no comments for CLIENTE_VAREJO in the schema.
        /// </summary>
        partial void OnCLIENTE_VAREJOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Null is distinct from any date. A given DateTime is stored with its Kind
                // unchanged.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// There are no comments for DATA_PARA_TRANSFERENCIA in the schema.
        /// </summary>
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        /// <summary>
        /// There are no comments for DATA_PARA_TRANSFERENCIA in the schema.
        /// </summary>
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // No length check happens on set. Any string, or null, is stored as given.
                _OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        /// <summary>
        /// There are no comments for OBS in the schema.
        /// </summary>
        partial void OnOBSChanging(global::System.String value);
        /// <summary>
        /// There are no comments for OBS in the schema.
        /// </summary>
        partial void OnOBSChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FAX
        {
            get
            {
                return _FAX;
            }
            set
            {
                OnFAXChanging(value);
                ReportPropertyChanging("FAX");
                _FAX = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAX");
                OnFAXChanged();
            }
        }
        private global::System.String _FAX;
        /// <summary>
        /// There are no comments for FAX in the schema.
        /// </summary>
        partial void OnFAXChanging(global::System.String value);
        /// <summary>
        /// There are no comments for FAX in the schema.
        /// </summary>
        partial void OnFAXChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // This is a plain string with no navigation property behind it. Changing it loads
                // nothing and checks nothing.
                _VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDEDOR");
                OnVENDEDORChanged();
            }
        }
        private global::System.String _VENDEDOR;
        /// <summary>
        /// There are no comments for VENDEDOR in the schema.
        /// </summary>
        partial void OnVENDEDORChanging(global::System.String value);
        /// <summary>
        /// There are no comments for VENDEDOR in the schema.
        /// </summary>
        partial void OnVENDEDORChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TIPO_BLOQUEIO
        {
            get
            {
                return _TIPO_BLOQUEIO;
            }
            set
            {
                OnTIPO_BLOQUEIOChanging(value);
                ReportPropertyChanging("TIPO_BLOQUEIO");
                // This is set independently of SEM_CREDITO, STATUS and LX_STATUS_CLIENTE. Nothing
                // here derives one from another.
                _TIPO_BLOQUEIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_BLOQUEIO");
                OnTIPO_BLOQUEIOChanged();
            }
        }
        private global::System.String _TIPO_BLOQUEIO;
        /// <summary>
        /// There are no comments for TIPO_BLOQUEIO in the schema.
        /// </summary>
        partial void OnTIPO_BLOQUEIOChanging(global::System.String value);
        /// <summary>
        /// There are no comments for TIPO_BLOQUEIO in the schema.
        /// </summary>
        partial void OnTIPO_BLOQUEIOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                // No format check happens on set. Any text, including an empty string, is stored
                // as given.
                _EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        /// <summary>
        /// There are no comments for EMAIL in the schema.
        /// </summary>
        partial void OnEMAILChanging(global::System.String value);
        /// <summary>
        /// There are no comments for EMAIL in the schema.
        /// </summary>
        partial void OnEMAILChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PONTUALIDADE
        {
            get
            {
                return _PONTUALIDADE;
            }
            set
            {
                OnPONTUALIDADEChanging(value);
                ReportPropertyChanging("PONTUALIDADE");
                // This is held as a string, so any comparison is textual. Compared ordinally, "9"
                // sorts after "10".
                _PONTUALIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PONTUALIDADE");
                OnPONTUALIDADEChanged();
            }
        }
        private global::System.String _PONTUALIDADE;
        /// <summary>
        /// There are no comments for PONTUALIDADE in the schema.
        /// </summary>
        partial void OnPONTUALIDADEChanging(global::System.String value);
        /// <summary>
        /// There are no comments for PONTUALIDADE in the schema.
        /// </summary>
        partial void OnPONTUALIDADEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> LIMITE_CREDITO_TOTAL
        {
            get
            {
                return _LIMITE_CREDITO_TOTAL;
            }
            set
            {
                OnLIMITE_CREDITO_TOTALChanging(value);
                ReportPropertyChanging("LIMITE_CREDITO_TOTAL");
                // Null is not zero here. Null means no value is stored, while 0m is a stored limit
                // of zero.
                _LIMITE_CREDITO_TOTAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_CREDITO_TOTAL");
                OnLIMITE_CREDITO_TOTALChanged();
            }
        }
        private Nullable<global::System.Decimal> _LIMITE_CREDITO_TOTAL;
        /// <summary>
        /// There are no comments for LIMITE_CREDITO_TOTAL in the schema.
        /// </summary>
        partial void OnLIMITE_CREDITO_TOTALChanging(Nullable<global::System.Decimal> value);
        /// <summary>
        /// There are no comments for LIMITE_CREDITO_TOTAL in the schema.
        /// </summary>
        partial void OnLIMITE_CREDITO_TOTALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String BAIRRO
        {
            get
            {
                return _BAIRRO;
            }
            set
            {
                OnBAIRROChanging(value);
                ReportPropertyChanging("BAIRRO");
                _BAIRRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BAIRRO");
                OnBAIRROChanged();
            }
        }
        private global::System.String _BAIRRO;
        /// <summary>
        /// There are no comments for BAIRRO in the schema.
        /// </summary>
        partial void OnBAIRROChanging(global::System.String value);
        /// <summary>
        /// There are no comments for BAIRRO in the schema.
        /// </summary>
        partial void OnBAIRROChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String APELIDO
        {
            get
            {
                return _APELIDO;
            }
            set
            {
                OnAPELIDOChanging(value);
                ReportPropertyChanging("APELIDO");
                _APELIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("APELIDO");
                OnAPELIDOChanged();
            }
        }
        private global::System.String _APELIDO;
        /// <summary>
        /// There are no comments for APELIDO in the schema.
        /// </summary>
        partial void OnAPELIDOChanging(global::System.String value);
        /// <summary>
        /// There are no comments for APELIDO in the schema.
        /// </summary>
        partial void OnAPELIDOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean PF_PJ
        {
            get
            {
                return _PF_PJ;
            }
            set
            {
                OnPF_PJChanging(value);
                ReportPropertyChanging("PF_PJ");
                // This is a non-null Boolean that defaults to false. An entity created with new
                // reads false until it is assigned, which cannot be told apart from an explicit
                // false.
                _PF_PJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PF_PJ");
                OnPF_PJChanged();
            }
        }
        private global::System.Boolean _PF_PJ;
        /// <summary>
        /// There are no comments for PF_PJ in the schema.
        /// </summary>
        partial void OnPF_PJChanging(global::System.Boolean value);
        /// <summary>
        /// There are no comments for PF_PJ in the schema.
        /// </summary>
        partial void OnPF_PJChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TIPO_TELEFONE
        {
            get
            {
                return _TIPO_TELEFONE;
            }
            set
            {
                OnTIPO_TELEFONEChanging(value);
                ReportPropertyChanging("TIPO_TELEFONE");
                _TIPO_TELEFONE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_TELEFONE");
                OnTIPO_TELEFONEChanged();
            }
        }
        private global::System.String _TIPO_TELEFONE;
        /// <summary>
        /// There are no comments for TIPO_TELEFONE in the schema.
        /// </summary>
        partial void OnTIPO_TELEFONEChanging(global::System.String value);
        /// <summary>
        /// There are no comments for TIPO_TELEFONE in the schema.
        /// </summary>
        partial void OnTIPO_TELEFONEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PROFISSAO
        {
            get
            {
                return _PROFISSAO;
            }
            set
            {
                OnPROFISSAOChanging(value);
                ReportPropertyChanging("PROFISSAO");
                _PROFISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROFISSAO");
                OnPROFISSAOChanged();
            }
        }
        private global::System.String _PROFISSAO;
        /// <summary>
        /// There are no comments for PROFISSAO in the schema.
        /// </summary>
        partial void OnPROFISSAOChanging(global::System.String value);
        /// <summary>
        /// There are no comments for PROFISSAO in the schema.
        /// </summary>
        partial void OnPROFISSAOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                _UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private global::System.String _UF;
        /// <summary>
        /// There are no comments for UF in the schema.
        /// </summary>
        partial void OnUFChanging(global::System.String value);
        /// <summary>
        /// There are no comments for UF in the schema.
        /// </summary>
        partial void OnUFChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PAIS
        {
            get
            {
                return _PAIS;
            }
            set
            {
                OnPAISChanging(value);
                ReportPropertyChanging("PAIS");
                _PAIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PAIS");
                OnPAISChanged();
            }
        }
        private global::System.String _PAIS;
        /// <summary>
        /// There are no comments for PAIS in the schema.
        /// </summary>
        partial void OnPAISChanging(global::System.String value);
        /// <summary>
        /// There are no comments for PAIS in the schema.
        /// </summary>
        partial void OnPAISChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int16> STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                OnSTATUSChanging(value);
                ReportPropertyChanging("STATUS");
                // This nullable Int16 is separate from the non-null Int32 LX_STATUS_CLIENTE.
                // Nothing in this class keeps the two in step.
                _STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS");
                OnSTATUSChanged();
            }
        }
        private Nullable<global::System.Int16> _STATUS;
        /// <summary>
        /// There are no comments for STATUS in the schema.
        /// </summary>
        partial void OnSTATUSChanging(Nullable<global::System.Int16> value);
        /// <summary>
        /// There are no comments for STATUS in the schema.
        /// </summary>
        partial void OnSTATUSChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> LIMITE_CREDITO
        {
            get
            {
                return _LIMITE_CREDITO;
            }
            set
            {
                OnLIMITE_CREDITOChanging(value);
                ReportPropertyChanging("LIMITE_CREDITO");
                // This is set independently of LIMITE_CREDITO_TOTAL and SEM_CREDITO. Nothing here
                // keeps this value at or below the total, or clears it when SEM_CREDITO is true.
                _LIMITE_CREDITO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_CREDITO");
                OnLIMITE_CREDITOChanged();
            }
        }
        private Nullable<global::System.Decimal> _LIMITE_CREDITO;
        /// <summary>
        /// There are no comments for LIMITE_CREDITO in the schema.
        /// </summary>
        partial void OnLIMITE_CREDITOChanging(Nullable<global::System.Decimal> value);
        /// <summary>
        /// There are no comments for LIMITE_CREDITO in the schema.
        /// </summary>
        partial void OnLIMITE_CREDITOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String COMPLEMENTO
        {
            get
            {
                return _COMPLEMENTO;
            }
            set
            {
                OnCOMPLEMENTOChanging(value);
                ReportPropertyChanging("COMPLEMENTO");
                _COMPLEMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPLEMENTO");
                OnCOMPLEMENTOChanged();
            }
        }
        private global::System.String _COMPLEMENTO;
        /// <summary>
        /// There are no comments for COMPLEMENTO in the schema.
        /// </summary>
        partial void OnCOMPLEMENTOChanging(global::System.String value);
        /// <summary>
        /// There are no comments for COMPLEMENTO in the schema.
        /// </summary>
        partial void OnCOMPLEMENTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ANIVERSARIO
        {
            get
            {
                return _ANIVERSARIO;
            }
            set
            {
                OnANIVERSARIOChanging(value);
                ReportPropertyChanging("ANIVERSARIO");
                // The full DateTime is kept, including year and time of day. Comparing only day
                // and month is left to callers.
                _ANIVERSARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ANIVERSARIO");
                OnANIVERSARIOChanged();
            }
        }
        private Nullable<global::System.DateTime> _ANIVERSARIO;
        /// <summary>
        /// There are no comments for ANIVERSARIO in the schema.
        /// </summary>
        partial void OnANIVERSARIOChanging(Nullable<global::System.DateTime> value);
        /// <summary>
        /// There are no comments for ANIVERSARIO in the schema.
        /// </summary>
        partial void OnANIVERSARIOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DDD_CELULAR
        {
            get
            {
                return _DDD_CELULAR;
            }
            set
            {
                OnDDD_CELULARChanging(value);
                ReportPropertyChanging("DDD_CELULAR");
                // This follows the same string rules as DDD. It is kept apart from DDD, and
                // neither is copied into the other.
                _DDD_CELULAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD_CELULAR");
                OnDDD_CELULARChanged();
            }
        }
        private global::System.String _DDD_CELULAR;
        /// <summary>
        /// There are no comments for DDD_CELULAR in the schema.
        /// </summary>
        partial void OnDDD_CELULARChanging(global::System.String value);
        /// <summary>
        /// There are no comments for DDD_CELULAR in the schema.
        /// </summary>
        partial void OnDDD_CELULARChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TIPO_VAREJO
        {
            get
            {
                return _TIPO_VAREJO;
            }
            set
            {
                OnTIPO_VAREJOChanging(value);
                ReportPropertyChanging("TIPO_VAREJO");
                _TIPO_VAREJO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_VAREJO");
                OnTIPO_VAREJOChanged();
            }
        }
        private global::System.String _TIPO_VAREJO;
        /// <summary>
        /// There are no comments for TIPO_VAREJO in the schema.
        /// </summary>
        partial void OnTIPO_VAREJOChanging(global::System.String value);
        /// <summary>
        /// There are no comments for TIPO_VAREJO in the schema.
        /// </summary>
        partial void OnTIPO_VAREJOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CARTAO_AFINIDADE
        {
            get
            {
                return _CARTAO_AFINIDADE;
            }
            set
            {
                OnCARTAO_AFINIDADEChanging(value);
                ReportPropertyChanging("CARTAO_AFINIDADE");
                // This is a string, so leading zeros are kept. Two values differing only in those
                // zeros are different cards to this class.
                _CARTAO_AFINIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CARTAO_AFINIDADE");
                OnCARTAO_AFINIDADEChanged();
            }
        }
        private global::System.String _CARTAO_AFINIDADE;
        /// <summary>
        /// There are no comments for CARTAO_AFINIDADE in the schema.
        /// </summary>
        partial void OnCARTAO_AFINIDADEChanging(global::System.String value);
        /// <summary>
        /// There are no comments for CARTAO_AFINIDADE in the schema.
        /// </summary>
        partial void OnCARTAO_AFINIDADEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                // Unlike every other getter, this read goes through GetValidValue. Changing bytes
                // inside the array read here never passes through the setter, so nothing is
                // reported. To record a change, assign a whole new array.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                this.OnTIMESTAMPChanging(value);
                this.ReportPropertyChanging("TIMESTAMP");
                // Null is accepted here because isNullable is true. The this. prefix calls the
                // same members as the other setters and changes nothing.
                this._TIMESTAMP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIMESTAMP");
                this.OnTIMESTAMPChanged();
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        /// <summary>
        /// There are no comments for TIMESTAMP in the schema.
        /// </summary>
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        /// <summary>
        /// There are no comments for TIMESTAMP in the schema.
        /// </summary>
        partial void OnTIMESTAMPChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NOME_FAMILIA
        {
            get
            {
                return _NOME_FAMILIA;
            }
            set
            {
                OnNOME_FAMILIAChanging(value);
                ReportPropertyChanging("NOME_FAMILIA");
                _NOME_FAMILIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_FAMILIA");
                OnNOME_FAMILIAChanged();
            }
        }
        private global::System.String _NOME_FAMILIA;
        /// <summary>
        /// There are no comments for NOME_FAMILIA in the schema.
        /// </summary>
        partial void OnNOME_FAMILIAChanging(global::System.String value);
        /// <summary>
        /// There are no comments for NOME_FAMILIA in the schema.
        /// </summary>
        partial void OnNOME_FAMILIAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOGRADOURO
        {
            get
            {
                return _LOGRADOURO;
            }
            set
            {
                OnLOGRADOUROChanging(value);
                ReportPropertyChanging("LOGRADOURO");
                // This is stored apart from ENDERECO. Setting one never updates the other.
                _LOGRADOURO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOGRADOURO");
                OnLOGRADOUROChanged();
            }
        }
        private global::System.String _LOGRADOURO;
        /// <summary>
        /// There are no comments for LOGRADOURO in the schema.
        /// </summary>
        partial void OnLOGRADOUROChanging(global::System.String value);
        /// <summary>
        /// There are no comments for LOGRADOURO in the schema.
        /// </summary>
        partial void OnLOGRADOUROChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SENHA
        {
            get
            {
                return _SENHA;
            }
            set
            {
                OnSENHAChanging(value);
                ReportPropertyChanging("SENHA");
                _SENHA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA");
                OnSENHAChanged();
            }
        }
        private global::System.String _SENHA;
        /// <summary>
        /// There are no comments for SENHA in the schema.
        /// </summary>
        partial void OnSENHAChanging(global::System.String value);
        /// <summary>
        /// There are no comments for SENHA in the schema.
        /// </summary>
        partial void OnSENHAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LEMBRETE_SENHA
        {
            get
            {
                return _LEMBRETE_SENHA;
            }
            set
            {
                OnLEMBRETE_SENHAChanging(value);
                ReportPropertyChanging("LEMBRETE_SENHA");
                _LEMBRETE_SENHA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEMBRETE_SENHA");
                OnLEMBRETE_SENHAChanged();
            }
        }
        private global::System.String _LEMBRETE_SENHA;
        /// <summary>
        /// There are no comments for LEMBRETE_SENHA in the schema.
        /// </summary>
        partial void OnLEMBRETE_SENHAChanging(global::System.String value);
        /// <summary>
        /// There are no comments for LEMBRETE_SENHA in the schema.
        /// </summary>
        partial void OnLEMBRETE_SENHAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // This is a stored number only. Changing other properties does not recompute it,
                // so it stays as last assigned until someone sets it again.
                _CHECKSUM_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CHECKSUM_ORIGEM");
                OnCHECKSUM_ORIGEMChanged();
            }
        }
        private Nullable<global::System.Int32> _CHECKSUM_ORIGEM;
        /// <summary>
        /// There are no comments for CHECKSUM_ORIGEM in the schema.
        /// </summary>
        partial void OnCHECKSUM_ORIGEMChanging(Nullable<global::System.Int32> value);
        /// <summary>
        /// There are no comments for CHECKSUM_ORIGEM in the schema.
        /// </summary>
        partial void OnCHECKSUM_ORIGEMChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NOME_MAE
        {
            get
            {
                return _NOME_MAE;
            }
            set
            {
                OnNOME_MAEChanging(value);
                ReportPropertyChanging("NOME_MAE");
                _NOME_MAE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_MAE");
                OnNOME_MAEChanged();
            }
        }
        private global::System.String _NOME_MAE;
        /// <summary>
        /// There are no comments for NOME_MAE in the schema.
        /// </summary>
        partial void OnNOME_MAEChanging(global::System.String value);
        /// <summary>
        /// There are no comments for NOME_MAE in the schema.
        /// </summary>
        partial void OnNOME_MAEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ENVIADO_SPC
        {
            get
            {
                return _ENVIADO_SPC;
            }
            set
            {
                OnENVIADO_SPCChanging(value);
                ReportPropertyChanging("ENVIADO_SPC");
                // This is a non-null Boolean, while ENVIADO_SERASA beside it is a nullable Int32.
                // The two flags follow different rules.
                _ENVIADO_SPC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIADO_SPC");
                OnENVIADO_SPCChanged();
            }
        }
        private global::System.Boolean _ENVIADO_SPC;
        /// <summary>
        /// There are no comments for ENVIADO_SPC in the schema.
        /// </summary>
        partial void OnENVIADO_SPCChanging(global::System.Boolean value);
        /// <summary>
        /// There are no comments for ENVIADO_SPC in the schema.
        /// </summary>
        partial void OnENVIADO_SPCChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ENVIADO_SERASA
        {
            get
            {
                return _ENVIADO_SERASA;
            }
            set
            {
                OnENVIADO_SERASAChanging(value);
                ReportPropertyChanging("ENVIADO_SERASA");
                // This is a nullable Int32, not a Boolean. Test HasValue before comparing, because
                // null and 0 are different states.
                _ENVIADO_SERASA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIADO_SERASA");
                OnENVIADO_SERASAChanged();
            }
        }
        private Nullable<global::System.Int32> _ENVIADO_SERASA;
        /// <summary>
        /// There are no comments for ENVIADO_SERASA in the schema.
        /// </summary>
        partial void OnENVIADO_SERASAChanging(Nullable<global::System.Int32> value);
        /// <summary>
        /// There are no comments for ENVIADO_SERASA in the schema.
        /// </summary>
        partial void OnENVIADO_SERASAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 LX_STATUS_CLIENTE
        {
            get
            {
                return _LX_STATUS_CLIENTE;
            }
            set
            {
                OnLX_STATUS_CLIENTEChanging(value);
                ReportPropertyChanging("LX_STATUS_CLIENTE");
                // This is a non-null Int32 that defaults to 0. Unlike STATUS it can never be null,
                // so a 0 may simply mean it was never set.
                _LX_STATUS_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_CLIENTE");
                OnLX_STATUS_CLIENTEChanged();
            }
        }
        private global::System.Int32 _LX_STATUS_CLIENTE;
        /// <summary>
        /// There are no comments for LX_STATUS_CLIENTE in the schema.
        /// </summary>
        partial void OnLX_STATUS_CLIENTEChanging(global::System.Int32 value);
        /// <summary>
        /// There are no comments for LX_STATUS_CLIENTE in the schema.
        /// </summary>
        partial void OnLX_STATUS_CLIENTEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ID_CRM_PFJ
        {
            get
            {
                return _ID_CRM_PFJ;
            }
            set
            {
                OnID_CRM_PFJChanging(value);
                ReportPropertyChanging("ID_CRM_PFJ");
                // This is a plain nullable Int32 with no navigation property behind it. Nothing
                // here checks that the id refers to an existing record.
                _ID_CRM_PFJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_CRM_PFJ");
                OnID_CRM_PFJChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_CRM_PFJ;
        /// <summary>
        /// There are no comments for ID_CRM_PFJ in the schema.
        /// </summary>
        partial void OnID_CRM_PFJChanging(Nullable<global::System.Int32> value);
        /// <summary>
        /// There are no comments for ID_CRM_PFJ in the schema.
        /// </summary>
        partial void OnID_CRM_PFJChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INATIVO_PARA_CRM
        {
            get
            {
                return _INATIVO_PARA_CRM;
            }
            set
            {
                OnINATIVO_PARA_CRMChanging(value);
                ReportPropertyChanging("INATIVO_PARA_CRM");
                // This is a non-null Boolean that defaults to false. It is independent of
                // ID_CRM_PFJ, so an entity can be active here with no CRM id, or inactive with
                // one.
                _INATIVO_PARA_CRM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO_PARA_CRM");
                OnINATIVO_PARA_CRMChanged();
            }
        }
        private global::System.Boolean _INATIVO_PARA_CRM;
        /// <summary>
        /// There are no comments for INATIVO_PARA_CRM in the schema.
        /// </summary>
        partial void OnINATIVO_PARA_CRMChanging(global::System.Boolean value);
        /// <summary>
        /// There are no comments for INATIVO_PARA_CRM in the schema.
        /// </summary>
        partial void OnINATIVO_PARA_CRMChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ID_ACAO_CAMPANHA
        {
            get
            {
                return _ID_ACAO_CAMPANHA;
            }
            set
            {
                OnID_ACAO_CAMPANHAChanging(value);
                ReportPropertyChanging("ID_ACAO_CAMPANHA");
                // This is a plain nullable Int32. Assigning it loads nothing and checks nothing
                // against any other entity.
                _ID_ACAO_CAMPANHA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ACAO_CAMPANHA");
                OnID_ACAO_CAMPANHAChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ACAO_CAMPANHA;
        /// <summary>
        /// There are no comments for ID_ACAO_CAMPANHA in the schema.
        /// </summary>
        partial void OnID_ACAO_CAMPANHAChanging(Nullable<global::System.Int32> value);
        /// <summary>
        /// There are no comments for ID_ACAO_CAMPANHA in the schema.
        /// </summary>
        partial void OnID_ACAO_CAMPANHAChanged();
        
        #endregion


        #region Navigation Properties
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("PriviNia9522EDM", "XFK14187_LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL")]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_NOTA_FISCAL> LOJA_NOTA_FISCAL_LISTA
        {
            // XmlIgnore and SoapIgnore keep this collection out of XML and SOAP output, while
            // DataMember keeps it in data contract serialization. IsReference on the class lets a
            // graph that leads back to this customer write the customer once and refer to it
            // afterwards, instead of repeating it without end.
            get
            {
                // The relationship name carries the model namespace prefix, the same
                // "PriviNia9522EDM" used in the class attribute. The role must match the end
                // name in the model. Both are plain strings, so a mismatch shows up only at run
                // time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_NOTA_FISCAL>("PriviNia9522EDM.XFK14187_LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays in place. To drop
                // invoices from this customer, remove them from the collection instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_NOTA_FISCAL>("PriviNia9522EDM.XFK14187_LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("PriviNia9522EDM", "XFK12497_LOJA_RESERVA", "LOJA_RESERVA")]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_RESERVA> LOJA_RESERVA
        {
            get
            {
                // This uses the same lookup as LOJA_NOTA_FISCAL_LISTA, but with association
                // XFK12497_LOJA_RESERVA. Here the property name equals the role name, so renaming
                // the property must not touch the role string.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_RESERVA>("PriviNia9522EDM.XFK12497_LOJA_RESERVA", "LOJA_RESERVA");
            }
            set
            {
                // A null is ignored here as well. A non-null assignment lets a deserializer hand
                // over a collection to be wired in as the related end.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_RESERVA>("PriviNia9522EDM.XFK12497_LOJA_RESERVA", "LOJA_RESERVA", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("PriviNia9522EDM", "XFK2522_LOJA_CONSERTO", "LOJA_CONSERTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_CONSERTO> LOJA_CONSERTO
        {
            get
            {
                // This one is bound by the strings to association XFK2522_LOJA_CONSERTO. Renaming
                // the property needs no string change, but renaming the association in the model
                // does.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CONSERTO>("PriviNia9522EDM.XFK2522_LOJA_CONSERTO", "LOJA_CONSERTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CONSERTO>("PriviNia9522EDM.XFK2522_LOJA_CONSERTO", "LOJA_CONSERTO", value);
                }
            }
        }

        #endregion
    }
    
    #endregion

    #endregion

}
