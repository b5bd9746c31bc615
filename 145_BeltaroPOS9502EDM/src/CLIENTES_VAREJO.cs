/*
 * Defines a retail-customer entity for the Entity Framework ObjectContext API, derived from
 * EntityObject so a context can track and persist it. A static factory fills the required
 * non-nullable columns, scalar properties wrap private backing fields, and navigation properties
 * reach related rows through the entity's RelationshipManager rather than through fields of their
 * own. Every scalar setter runs the same sequence: partial Changing hook, ReportPropertyChanging,
 * assignment through StructuralObject.SetValidValue, ReportPropertyChanged, partial Changed hook.
 * That order keeps the change tracker and property-change listeners in step with the stored value.
 * Only the key setter skips the sequence when the incoming value equals the current one.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Beltaro.POS9502.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="CLIENTES_VAREJO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CLIENTES_VAREJO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CLIENTES_VAREJO object.
        /// </summary>
        /// <param name="cODIGO_CLIENTE">Initial value of the CODIGO_CLIENTE property.</param>
        /// <param name="sEM_CREDITO">Initial value of the SEM_CREDITO property.</param>
        /// <param name="cADASTRAMENTO">Initial value of the CADASTRAMENTO property.</param>
        /// <param name="fILIAL_FK">Initial value of the FILIAL_FK property.</param>
        /// <param name="cLIENTE_VAREJO">Initial value of the CLIENTE_VAREJO property.</param>
        /// <param name="pF_PJ">Initial value of the PF_PJ property.</param>
        /// <param name="lX_STATUS_CLIENTE">Initial value of the LX_STATUS_CLIENTE property.</param>
        /// <param name="iNATIVO_PARA_CRM">Initial value of the INATIVO_PARA_CRM property.</param>
        /// <param name="eNVIADO_SPC">Initial value of the ENVIADO_SPC property.</param>
        public static CLIENTES_VAREJO CreateCLIENTES_VAREJO(global::System.String cODIGO_CLIENTE, global::System.Boolean sEM_CREDITO, global::System.DateTime cADASTRAMENTO, global::System.String fILIAL_FK, global::System.String cLIENTE_VAREJO, global::System.Boolean pF_PJ, global::System.Int32 lX_STATUS_CLIENTE, global::System.Boolean iNATIVO_PARA_CRM, global::System.Boolean eNVIADO_SPC)
        {
            // The parameterless constructor yields a detached instance in which every backing
            // field holds its type default (null, false, zero or DateTime.MinValue) until the
            // assignments below run.
            CLIENTES_VAREJO cLIENTES_VAREJO = new CLIENTES_VAREJO();
            // Assigning through the property runs the hooks and change reports. The key setter
            // acts only when the value differs from the field, which is null on a new object, so a
            // null argument here is skipped and never reaches the non-null check inside that
            // setter.
            cLIENTES_VAREJO.CODIGO_CLIENTE = cODIGO_CLIENTE;
            // Boolean, DateTime and Int32 arguments cannot be null, so these assignments never
            // fail a nullability check, yet each still raises its Changing and Changed
            // notifications.
            cLIENTES_VAREJO.SEM_CREDITO = sEM_CREDITO;
            cLIENTES_VAREJO.CADASTRAMENTO = cADASTRAMENTO;
            // FILIAL_FK is stored with SetValidValue(value, false), so a null argument makes the
            // framework throw a ConstraintException and the factory returns no object.
            cLIENTES_VAREJO.FILIAL_FK = fILIAL_FK;
            // CLIENTE_VAREJO is the other non-nullable string besides the key; like FILIAL_FK, a
            // null here throws before the remaining flags are assigned.
            cLIENTES_VAREJO.CLIENTE_VAREJO = cLIENTE_VAREJO;
            cLIENTES_VAREJO.PF_PJ = pF_PJ;
            // LX_STATUS_CLIENTE is an Int32 with no range check in its setter, so any integer,
            // including zero or negative values, is stored as given.
            cLIENTES_VAREJO.LX_STATUS_CLIENTE = lX_STATUS_CLIENTE;
            cLIENTES_VAREJO.INATIVO_PARA_CRM = iNATIVO_PARA_CRM;
            cLIENTES_VAREJO.ENVIADO_SPC = eNVIADO_SPC;
            // Nullable members such as ULTIMA_COMPRA, CPF_CGC and LIMITE_CREDITO are left null;
            // callers assign them afterwards through their own setters, each of which runs the
            // full notification sequence again.
            return cLIENTES_VAREJO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            // Returns the backing field directly; reading the key neither consults the change
            // tracker nor triggers any load.
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                // String inequality compares contents, so assigning "C001" while the field already
                // holds "C001" skips the hooks and both reports. No other setter in this class has
                // this guard; each of the others notifies even for an identical value.
                if (_CODIGO_CLIENTE != value)
                {
                    // Runs before ReportPropertyChanging, so an implementation sees the old key in
                    // _CODIGO_CLIENTE and the incoming one in value. Throwing here vetoes the
                    // change before anything is tracked.
                    OnCODIGO_CLIENTEChanging(value);
                    // Lets the attached change tracker capture the original value. For a key
                    // property of an entity already tracked by a context, Entity Framework rejects
                    // the modification at this step with an exception.
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    // The false flag marks the key as non-nullable, and SetValidValue throws a
                    // ConstraintException for null. Because of the guard above, that only happens
                    // when a non-null key is being replaced with null.
                    _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, false);
                    // Must come after the assignment: the tracker reads the new value now and
                    // marks the property modified, and PropertyChanged subscribers observe the
                    // updated key.
                    ReportPropertyChanged("CODIGO_CLIENTE");
                    // Last step of the sequence, running once tracker state and field both hold
                    // the new key.
                    OnCODIGO_CLIENTEChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It stays null until the first non-null assignment,
        /// which is why the inequality guard lets a null through on a fresh object.
        /// </summary>
        private global::System.String _CODIGO_CLIENTE;
        /// <summary>
        /// Partial method with no body in this part of the class; if no other part implements it,
        /// the language drops the call and the evaluation of its arguments.
        /// </summary>
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SEM_CREDITO
        {
            // A plain Boolean flag; reads return false for an instance whose value was never
            // assigned.
            get
            {
                return _SEM_CREDITO;
            }
            set
            {
                // No equality guard here, so writing false over false still calls both hooks and
                // reports SEM_CREDITO to the tracker as changed.
                OnSEM_CREDITOChanging(value);
                ReportPropertyChanging("SEM_CREDITO");
                // The Boolean overload of SetValidValue takes no nullability flag, since a value
                // type can never be null.
                _SEM_CREDITO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEM_CREDITO");
                OnSEM_CREDITOChanged();
            }
        }
        /// <summary>
        /// Starts as false on a new instance; the factory overwrites it with its sEM_CREDITO
        /// argument.
        /// </summary>
        private global::System.Boolean _SEM_CREDITO;
        partial void OnSEM_CREDITOChanging(global::System.Boolean value);
        partial void OnSEM_CREDITOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ULTIMA_COMPRA
        {
            get
            {
                return _ULTIMA_COMPRA;
            }
            set
            {
                // Nullable<DateTime> accepts null, so assigning null clears the stored date and is
                // reported like any other change.
                OnULTIMA_COMPRAChanging(value);
                ReportPropertyChanging("ULTIMA_COMPRA");
                // The Nullable overload of SetValidValue passes both null and real dates through
                // unchanged.
                _ULTIMA_COMPRA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMA_COMPRA");
                OnULTIMA_COMPRAChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned; the factory never sets it, so a new customer has no value
        /// here.
        /// </summary>
        private Nullable<global::System.DateTime> _ULTIMA_COMPRA;
        partial void OnULTIMA_COMPRAChanging(Nullable<global::System.DateTime> value);
        partial void OnULTIMA_COMPRAChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CPF_CGC
        {
            get
            {
                return _CPF_CGC;
            }
            set
            {
                // Changing hook receives the incoming string; _CPF_CGC still holds the previous
                // value while it runs.
                OnCPF_CGCChanging(value);
                ReportPropertyChanging("CPF_CGC");
                // The true flag declares the column nullable, so null is stored without a
                // ConstraintException; this setter applies no length or format check.
                _CPF_CGC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF_CGC");
                OnCPF_CGCChanged();
            }
        }
        /// <summary>
        /// Backing field for CPF_CGC; serialized with the rest of the fields when the
        /// [Serializable] class goes through binary serialization.
        /// </summary>
        private global::System.String _CPF_CGC;
        partial void OnCPF_CGCChanging(global::System.String value);
        partial void OnCPF_CGCChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string setters such as this one accept null and store any text as
                // given.
                _TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE");
                OnTELEFONEChanged();
            }
        }
        private global::System.String _TELEFONE;
        partial void OnTELEFONEChanging(global::System.String value);
        partial void OnTELEFONEChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ESTADO_CIVIL
        {
            get
            {
                return _ESTADO_CIVIL;
            }
            set
            {
                // Byte? confines a non-null value to 0 through 255; null stands for an unset
                // value.
                OnESTADO_CIVILChanging(value);
                ReportPropertyChanging("ESTADO_CIVIL");
                // SetValidValue on Nullable<Byte> does not reject null, so clearing the value is
                // allowed.
                _ESTADO_CIVIL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESTADO_CIVIL");
                OnESTADO_CIVILChanged();
            }
        }
        /// <summary>
        /// Null on a new instance; the factory does not assign it.
        /// </summary>
        private Nullable<global::System.Byte> _ESTADO_CIVIL;
        partial void OnESTADO_CIVILChanging(Nullable<global::System.Byte> value);
        partial void OnESTADO_CIVILChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Same nullable-string sequence as CPF_CGC: null accepted, no equality guard, both
                // notifications always raised.
                _NUMERO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO");
                OnNUMEROChanged();
            }
        }
        private global::System.String _NUMERO;
        partial void OnNUMEROChanging(global::System.String value);
        partial void OnNUMEROChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // ENDERECO is stored as given; nothing in this class joins or checks it against
                // LOGRADOURO, NUMERO or COMPLEMENTO.
                _ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO");
                OnENDERECOChanged();
            }
        }
        private global::System.String _ENDERECO;
        partial void OnENDERECOChanging(global::System.String value);
        partial void OnENDERECOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CADASTRAMENTO
        {
            // Non-nullable DateTime, so a read never yields null; an instance built without the
            // factory reports DateTime.MinValue until assigned.
            get
            {
                return _CADASTRAMENTO;
            }
            set
            {
                OnCADASTRAMENTOChanging(value);
                ReportPropertyChanging("CADASTRAMENTO");
                // SetValidValue on a DateTime performs no range or kind check here; the value is
                // stored as supplied.
                _CADASTRAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CADASTRAMENTO");
                OnCADASTRAMENTOChanged();
            }
        }
        /// <summary>
        /// Filled by the factory's cADASTRAMENTO argument.
        /// </summary>
        private global::System.DateTime _CADASTRAMENTO;
        partial void OnCADASTRAMENTOChanging(global::System.DateTime value);
        partial void OnCADASTRAMENTOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> NAO_CONSULTA_CHEQUE
        {
            get
            {
                return _NAO_CONSULTA_CHEQUE;
            }
            set
            {
                // Int16? holds -32768 through 32767 or null.
                OnNAO_CONSULTA_CHEQUEChanging(value);
                ReportPropertyChanging("NAO_CONSULTA_CHEQUE");
                // Null passes through, so the column can be cleared from code.
                _NAO_CONSULTA_CHEQUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_CONSULTA_CHEQUE");
                OnNAO_CONSULTA_CHEQUEChanged();
            }
        }
        private Nullable<global::System.Int16> _NAO_CONSULTA_CHEQUE;
        partial void OnNAO_CONSULTA_CHEQUEChanging(Nullable<global::System.Int16> value);
        partial void OnNAO_CONSULTA_CHEQUEChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONCEITO
        {
            get
            {
                return _CONCEITO;
            }
            set
            {
                // Nullable string column; assigning the same text twice still marks CONCEITO as
                // modified because there is no equality check.
                OnCONCEITOChanging(value);
                ReportPropertyChanging("CONCEITO");
                _CONCEITO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONCEITO");
                OnCONCEITOChanged();
            }
        }
        private global::System.String _CONCEITO;
        partial void OnCONCEITOChanging(global::System.String value);
        partial void OnCONCEITOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _CELULAR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CELULAR");
                OnCELULARChanged();
            }
        }
        private global::System.String _CELULAR;
        partial void OnCELULARChanging(global::System.String value);
        partial void OnCELULARChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL_FK
        {
            get
            {
                return _FILIAL_FK;
            }
            set
            {
                // FILIAL_FK has no equality guard, so reassigning the same text still reports a
                // change.
                OnFILIAL_FKChanging(value);
                ReportPropertyChanging("FILIAL_FK");
                // The false flag makes this a required column: SetValidValue throws a
                // ConstraintException for null, and because it runs after ReportPropertyChanging,
                // the tracker has already been told a change is starting when the exception
                // escapes.
                _FILIAL_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL_FK");
                OnFILIAL_FKChanged();
            }
        }
        /// <summary>
        /// Scalar column for the branch link. It is separate from the FILIAIS navigation property
        /// below, and nothing in this class copies values between the two.
        /// </summary>
        private global::System.String _FILIAL_FK;
        partial void OnFILIAL_FKChanging(global::System.String value);
        partial void OnFILIAL_FKChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string column; null and non-null values are both accepted.
                _RG_IE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG_IE");
                OnRG_IEChanged();
            }
        }
        private global::System.String _RG_IE;
        partial void OnRG_IEChanging(global::System.String value);
        partial void OnRG_IEChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _TIPO_LOGRADOURO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_LOGRADOURO");
                OnTIPO_LOGRADOUROChanged();
            }
        }
        private global::System.String _TIPO_LOGRADOURO;
        partial void OnTIPO_LOGRADOUROChanging(global::System.String value);
        partial void OnTIPO_LOGRADOUROChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // DDD and TELEFONE are independent properties; no setter in this class combines or
                // validates them together.
                _DDD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD");
                OnDDDChanged();
            }
        }
        private global::System.String _DDD;
        partial void OnDDDChanging(global::System.String value);
        partial void OnDDDChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // CODIGO_CONTATO is a nullable string with no link to any navigation property in
                // this class.
                _CODIGO_CONTATO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CONTATO");
                OnCODIGO_CONTATOChanged();
            }
        }
        private global::System.String _CODIGO_CONTATO;
        partial void OnCODIGO_CONTATOChanging(global::System.String value);
        partial void OnCODIGO_CONTATOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // CEP is stored as given; the setter applies only the null check, with true as the
                // flag.
                _CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP");
                OnCEPChanged();
            }
        }
        private global::System.String _CEP;
        partial void OnCEPChanging(global::System.String value);
        partial void OnCEPChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // SEXO accepts any string or null; nothing in this class restricts it to a fixed
                // set of values.
                _SEXO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEXO");
                OnSEXOChanged();
            }
        }
        private global::System.String _SEXO;
        partial void OnSEXOChanging(global::System.String value);
        partial void OnSEXOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string column like the other address parts.
                _CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE");
                OnCIDADEChanged();
            }
        }
        private global::System.String _CIDADE;
        partial void OnCIDADEChanging(global::System.String value);
        partial void OnCIDADEChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CLIENTE_VAREJO
        {
            get
            {
                return _CLIENTE_VAREJO;
            }
            set
            {
                // Changing hook runs before the tracker is notified, so throwing here leaves both
                // the field and the tracker untouched.
                OnCLIENTE_VAREJOChanging(value);
                ReportPropertyChanging("CLIENTE_VAREJO");
                // Required string: SetValidValue(value, false) throws a ConstraintException for
                // null, matching IsNullable=false on the attribute above.
                _CLIENTE_VAREJO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLIENTE_VAREJO");
                OnCLIENTE_VAREJOChanged();
            }
        }
        /// <summary>
        /// Null only on an instance built without the factory; the factory assigns it from
        /// cLIENTE_VAREJO.
        /// </summary>
        private global::System.String _CLIENTE_VAREJO;
        partial void OnCLIENTE_VAREJOChanging(global::System.String value);
        partial void OnCLIENTE_VAREJOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // DATA_PARA_TRANSFERENCIA follows the nullable-date pattern: null clears it, and
                // every assignment raises both notifications.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // No ordering check against CADASTRAMENTO or ULTIMA_COMPRA is made here.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Free-text column; the setter stores text of any length, and any length limit is
                // left to the database.
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _FAX = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAX");
                OnFAXChanged();
            }
        }
        private global::System.String _FAX;
        partial void OnFAXChanging(global::System.String value);
        partial void OnFAXChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // VENDEDOR is a plain nullable string; this class keeps no navigation property
                // that resolves it.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string; null is accepted.
                _TIPO_BLOQUEIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_BLOQUEIO");
                OnTIPO_BLOQUEIOChanged();
            }
        }
        private global::System.String _TIPO_BLOQUEIO;
        partial void OnTIPO_BLOQUEIOChanging(global::System.String value);
        partial void OnTIPO_BLOQUEIOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // EMAIL is stored without format checking; the only validation is the nullability
                // flag.
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // PONTUALIDADE is typed as a string, so any ordering or numeric use must parse it
                // elsewhere.
                _PONTUALIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PONTUALIDADE");
                OnPONTUALIDADEChanged();
            }
        }
        private global::System.String _PONTUALIDADE;
        partial void OnPONTUALIDADEChanging(global::System.String value);
        partial void OnPONTUALIDADEChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LIMITE_CREDITO_TOTAL
        {
            get
            {
                return _LIMITE_CREDITO_TOTAL;
            }
            set
            {
                // Decimal? keeps null distinct from zero, so a customer with no total limit reads
                // as null, not 0.
                OnLIMITE_CREDITO_TOTALChanging(value);
                ReportPropertyChanging("LIMITE_CREDITO_TOTAL");
                // No sign or range check: negative amounts are stored as given.
                _LIMITE_CREDITO_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_CREDITO_TOTAL");
                OnLIMITE_CREDITO_TOTALChanged();
            }
        }
        /// <summary>
        /// Null until assigned; the factory leaves it unset.
        /// </summary>
        private Nullable<global::System.Decimal> _LIMITE_CREDITO_TOTAL;
        partial void OnLIMITE_CREDITO_TOTALChanging(Nullable<global::System.Decimal> value);
        partial void OnLIMITE_CREDITO_TOTALChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string column.
                _BAIRRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BAIRRO");
                OnBAIRROChanged();
            }
        }
        private global::System.String _BAIRRO;
        partial void OnBAIRROChanging(global::System.String value);
        partial void OnBAIRROChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string; stored as given.
                _APELIDO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("APELIDO");
                OnAPELIDOChanged();
            }
        }
        private global::System.String _APELIDO;
        partial void OnAPELIDOChanging(global::System.String value);
        partial void OnAPELIDOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PF_PJ
        {
            // Non-nullable Boolean, so a read yields false rather than null for an instance whose
            // value was never assigned.
            get
            {
                return _PF_PJ;
            }
            set
            {
                OnPF_PJChanging(value);
                ReportPropertyChanging("PF_PJ");
                // The value-type overload of SetValidValue cannot fail, so this setter throws only
                // if a Changing hook or the tracker does.
                _PF_PJ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PF_PJ");
                OnPF_PJChanged();
            }
        }
        /// <summary>
        /// Assigned by the factory from pF_PJ.
        /// </summary>
        private global::System.Boolean _PF_PJ;
        partial void OnPF_PJChanging(global::System.Boolean value);
        partial void OnPF_PJChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _TIPO_TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_TELEFONE");
                OnTIPO_TELEFONEChanged();
            }
        }
        private global::System.String _TIPO_TELEFONE;
        partial void OnTIPO_TELEFONEChanging(global::System.String value);
        partial void OnTIPO_TELEFONEChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string column.
                _PROFISSAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROFISSAO");
                OnPROFISSAOChanged();
            }
        }
        private global::System.String _PROFISSAO;
        partial void OnPROFISSAOChanging(global::System.String value);
        partial void OnPROFISSAOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // UF accepts any string; nothing in this class limits its length or values.
                _UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // PAIS is independent of UF and CIDADE in this class; no setter cross-checks them.
                _PAIS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PAIS");
                OnPAISChanged();
            }
        }
        private global::System.String _PAIS;
        partial void OnPAISChanging(global::System.String value);
        partial void OnPAISChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                // STATUS is Int16? and independent of LX_STATUS_CLIENTE, an Int32 that is
                // non-nullable; changing one never touches the other.
                OnSTATUSChanging(value);
                ReportPropertyChanging("STATUS");
                // Null passes through, so STATUS can be cleared.
                _STATUS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS");
                OnSTATUSChanged();
            }
        }
        private Nullable<global::System.Int16> _STATUS;
        partial void OnSTATUSChanging(Nullable<global::System.Int16> value);
        partial void OnSTATUSChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LIMITE_CREDITO
        {
            get
            {
                return _LIMITE_CREDITO;
            }
            set
            {
                // LIMITE_CREDITO and LIMITE_CREDITO_TOTAL are set independently; no setter checks
                // that one stays within the other.
                OnLIMITE_CREDITOChanging(value);
                ReportPropertyChanging("LIMITE_CREDITO");
                // A null decimal is accepted and stored as null.
                _LIMITE_CREDITO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_CREDITO");
                OnLIMITE_CREDITOChanged();
            }
        }
        private Nullable<global::System.Decimal> _LIMITE_CREDITO;
        partial void OnLIMITE_CREDITOChanging(Nullable<global::System.Decimal> value);
        partial void OnLIMITE_CREDITOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string column.
                _COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPLEMENTO");
                OnCOMPLEMENTOChanged();
            }
        }
        private global::System.String _COMPLEMENTO;
        partial void OnCOMPLEMENTOChanging(global::System.String value);
        partial void OnCOMPLEMENTOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ANIVERSARIO
        {
            get
            {
                return _ANIVERSARIO;
            }
            set
            {
                // Nullable date; null clears it.
                OnANIVERSARIOChanging(value);
                ReportPropertyChanging("ANIVERSARIO");
                // Only the Nullable wrapper is validated, so any DateTime value is accepted.
                _ANIVERSARIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ANIVERSARIO");
                OnANIVERSARIOChanged();
            }
        }
        private Nullable<global::System.DateTime> _ANIVERSARIO;
        partial void OnANIVERSARIOChanging(Nullable<global::System.DateTime> value);
        partial void OnANIVERSARIOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string, kept apart from CELULAR and DDD.
                _DDD_CELULAR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD_CELULAR");
                OnDDD_CELULARChanged();
            }
        }
        private global::System.String _DDD_CELULAR;
        partial void OnDDD_CELULARChanging(global::System.String value);
        partial void OnDDD_CELULARChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string column.
                _TIPO_VAREJO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_VAREJO");
                OnTIPO_VAREJOChanged();
            }
        }
        private global::System.String _TIPO_VAREJO;
        partial void OnTIPO_VAREJOChanging(global::System.String value);
        partial void OnTIPO_VAREJOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string column; no format check.
                _CARTAO_AFINIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CARTAO_AFINIDADE");
                OnCARTAO_AFINIDADEChanged();
            }
        }
        private global::System.String _CARTAO_AFINIDADE;
        partial void OnCARTAO_AFINIDADEChanging(global::System.String value);
        partial void OnCARTAO_AFINIDADEChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                // The only getter routed through StructuralObject.GetValidValue, the overload the
                // framework provides for byte arrays, instead of returning the field directly.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                // No equality guard: assigning an array always raises both notifications, even
                // when its contents match the current one.
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                // The true flag lets null through, so the array may be cleared. The stored
                // reference is whatever SetValidValue returns.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        /// <summary>
        /// Byte array backing field; null until assigned or loaded.
        /// </summary>
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string column.
                _NOME_FAMILIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_FAMILIA");
                OnNOME_FAMILIAChanged();
            }
        }
        private global::System.String _NOME_FAMILIA;
        partial void OnNOME_FAMILIAChanging(global::System.String value);
        partial void OnNOME_FAMILIAChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string; combined with no other address fields here.
                _LOGRADOURO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOGRADOURO");
                OnLOGRADOUROChanged();
            }
        }
        private global::System.String _LOGRADOURO;
        partial void OnLOGRADOUROChanging(global::System.String value);
        partial void OnLOGRADOUROChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Stored and reported like the other nullable strings: the setter applies only the
                // null check.
                _SENHA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA");
                OnSENHAChanged();
            }
        }
        private global::System.String _SENHA;
        partial void OnSENHAChanging(global::System.String value);
        partial void OnSENHAChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string column; no link to SENHA is enforced here.
                _LEMBRETE_SENHA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEMBRETE_SENHA");
                OnLEMBRETE_SENHAChanged();
            }
        }
        private global::System.String _LEMBRETE_SENHA;
        partial void OnLEMBRETE_SENHAChanging(global::System.String value);
        partial void OnLEMBRETE_SENHAChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Int32? checksum value is stored as given, and nothing in this class computes or
                // verifies it.
                _CHECKSUM_ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CHECKSUM_ORIGEM");
                OnCHECKSUM_ORIGEMChanged();
            }
        }
        private Nullable<global::System.Int32> _CHECKSUM_ORIGEM;
        partial void OnCHECKSUM_ORIGEMChanging(Nullable<global::System.Int32> value);
        partial void OnCHECKSUM_ORIGEMChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable string column.
                _NOME_MAE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_MAE");
                OnNOME_MAEChanged();
            }
        }
        private global::System.String _NOME_MAE;
        partial void OnNOME_MAEChanging(global::System.String value);
        partial void OnNOME_MAEChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // ENVIADO_SERASA is Int32?, while ENVIADO_SPC below is a non-nullable Boolean, so
                // the two use different representations.
                _ENVIADO_SERASA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIADO_SERASA");
                OnENVIADO_SERASAChanged();
            }
        }
        private Nullable<global::System.Int32> _ENVIADO_SERASA;
        partial void OnENVIADO_SERASAChanging(Nullable<global::System.Int32> value);
        partial void OnENVIADO_SERASAChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // Non-nullable Int32; the value-type overload never throws, so the factory always
                // sets a value.
                _LX_STATUS_CLIENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_CLIENTE");
                OnLX_STATUS_CLIENTEChanged();
            }
        }
        /// <summary>
        /// Zero on an instance built without the factory.
        /// </summary>
        private global::System.Int32 _LX_STATUS_CLIENTE;
        partial void OnLX_STATUS_CLIENTEChanging(global::System.Int32 value);
        partial void OnLX_STATUS_CLIENTEChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // Non-nullable Boolean assigned by the factory from iNATIVO_PARA_CRM.
                _INATIVO_PARA_CRM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO_PARA_CRM");
                OnINATIVO_PARA_CRMChanged();
            }
        }
        private global::System.Boolean _INATIVO_PARA_CRM;
        partial void OnINATIVO_PARA_CRMChanging(global::System.Boolean value);
        partial void OnINATIVO_PARA_CRMChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable Int32 identifier; null means no value, and no navigation property in
                // this class resolves it.
                _ID_ACAO_CAMPANHA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ACAO_CAMPANHA");
                OnID_ACAO_CAMPANHAChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ACAO_CAMPANHA;
        partial void OnID_ACAO_CAMPANHAChanging(Nullable<global::System.Int32> value);
        partial void OnID_ACAO_CAMPANHAChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Nullable Int32, independent of ID_ACAO_CAMPANHA.
                _ID_CRM_PFJ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_CRM_PFJ");
                OnID_CRM_PFJChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_CRM_PFJ;
        partial void OnID_CRM_PFJChanging(Nullable<global::System.Int32> value);
        partial void OnID_CRM_PFJChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // Non-nullable flag; every write, including one with the same value, is reported
                // to the tracker.
                _ENVIADO_SPC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIADO_SPC");
                OnENVIADO_SPCChanged();
            }
        }
        /// <summary>
        /// Assigned by the factory from eNVIADO_SPC.
        /// </summary>
        private global::System.Boolean _ENVIADO_SPC;
        partial void OnENVIADO_SPCChanging(global::System.Boolean value);
        partial void OnENVIADO_SPCChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13691_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES")]
        public EntityCollection<LOJA_VENDA_VENDEDORES> LOJA_VENDA_VENDEDORES_LISTA
        {
            get
            {
                // Looks up the related end by the qualified relationship name and target role,
                // which must match the association in the PriviNia9502EDM metadata or the call
                // throws. Items added to the returned collection become linked to this customer.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_VENDEDORES>("PriviNia9502EDM.XFK13691_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES");
            }
            set
            {
                // Null is ignored, so assigning null never detaches the existing collection. A
                // non-null collection is handed to InitializeRelatedCollection, which expects one
                // built outside a context, such as after deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_VENDEDORES>("PriviNia9502EDM.XFK13691_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12354_LOJA_VENDA", "LOJA_VENDA")]
        public EntityCollection<LOJA_VENDA> LOJA_VENDA_LISTA
        {
            get
            {
                // Same lookup pattern: relationship name qualified with the namespace, role name
                // matching the target end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA>("PriviNia9502EDM.XFK12354_LOJA_VENDA", "LOJA_VENDA");
            }
            set
            {
                // The setter runs only with a non-null value, so clearing the list must be done
                // with the collection's own Remove or Clear.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA>("PriviNia9502EDM.XFK12354_LOJA_VENDA", "LOJA_VENDA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13707_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO_VENDEDOR")]
        public EntityCollection<LOJA_PEDIDO_VENDEDOR> LOJA_PEDIDO_VENDEDOR_LISTA
        {
            get
            {
                // Collection of LOJA_PEDIDO_VENDEDOR rows related through the named association;
                // the relationship and role strings must match the metadata exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO_VENDEDOR>("PriviNia9502EDM.XFK13707_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO_VENDEDOR");
            }
            set
            {
                // Null guard as in the other collection setters; a DataContract deserializer
                // passing null leaves the current collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO_VENDEDOR>("PriviNia9502EDM.XFK13707_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO_VENDEDOR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13698_LOJA_PEDIDO", "LOJA_PEDIDO")]
        public EntityCollection<LOJA_PEDIDO> LOJA_PEDIDO_LISTA
        {
            get
            {
                // Returns the related end held by the RelationshipManager; with no context
                // attached, it contains only items added in memory.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO>("PriviNia9502EDM.XFK13698_LOJA_PEDIDO", "LOJA_PEDIDO");
            }
            set
            {
                // Non-null values are passed to InitializeRelatedCollection; null is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO>("PriviNia9502EDM.XFK13698_LOJA_PEDIDO", "LOJA_PEDIDO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14187_LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL")]
        public EntityCollection<LOJA_NOTA_FISCAL> LOJA_NOTA_FISCAL_LISTA
        {
            get
            {
                // LOJA_NOTA_FISCAL rows linked by the named association; XmlIgnore and SoapIgnore
                // above exclude this collection from XML and SOAP serialization, while DataMember
                // keeps it in data-contract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK14187_LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL");
            }
            set
            {
                // Same null guard as the other collection setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK14187_LOJA_NOTA_FISCAL", "LOJA_NOTA_FISCAL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2460_CLIENTES_VAREJO", "FILIAIS")]
        public FILIAIS FILIAIS
        {
            get
            {
                // Reads Value from the single-valued end, so the result is null when no FILIAIS
                // entity is attached to this relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2460_CLIENTES_VAREJO", "FILIAIS").Value;
            }
            // Unlike the collection setters and FILIAISReference, this setter has no null guard:
            // assigning null sets the reference's Value to null, which removes the link to the
            // branch.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2460_CLIENTES_VAREJO", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> FILIAISReference
        {
            get
            {
                // Exposes the EntityReference itself, giving access to Load and to the related
                // EntityKey. BrowsableAttribute(false) hides it from designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2460_CLIENTES_VAREJO", "FILIAIS");
            }
            set
            {
                // Null is ignored. A non-null reference goes to InitializeRelatedReference, which
                // expects one built outside a context, such as after deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2460_CLIENTES_VAREJO", "FILIAIS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK_CLIENTES_VAR_LOJA_CODIGO_CLIENTE", "CLIENTES_VAR_LOJA")]
        public EntityCollection<CLIENTES_VAR_LOJA> CLIENTES_VAR_LOJA
        {
            get
            {
                // CLIENTES_VAR_LOJA rows are linked through the association named after the
                // CODIGO_CLIENTE key; the name and role strings must match the metadata exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CLIENTES_VAR_LOJA>("PriviNia9502EDM.XFK_CLIENTES_VAR_LOJA_CODIGO_CLIENTE", "CLIENTES_VAR_LOJA");
            }
            set
            {
                // Null is ignored, so the current collection stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CLIENTES_VAR_LOJA>("PriviNia9502EDM.XFK_CLIENTES_VAR_LOJA_CODIGO_CLIENTE", "CLIENTES_VAR_LOJA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12494_LOJA_PGTO_CLIENTE", "LOJA_PGTO_CLIENTE")]
        public EntityCollection<LOJA_PGTO_CLIENTE> LOJA_PGTO_CLIENTE
        {
            get
            {
                // Collection of LOJA_PGTO_CLIENTE rows for this customer, held by the
                // RelationshipManager rather than a field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK12494_LOJA_PGTO_CLIENTE", "LOJA_PGTO_CLIENTE");
            }
            set
            {
                // Same null guard as the other collection setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK12494_LOJA_PGTO_CLIENTE", "LOJA_PGTO_CLIENTE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2933_LOJA_CF_SAT", "LOJA_CF_SAT")]
        public EntityCollection<LOJA_CF_SAT> LOJA_CF_SAT
        {
            get
            {
                // LOJA_CF_SAT rows linked through the named association; the collection is
                // obtained from the manager on each access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CF_SAT>("PriviNia9502EDM.XFK2933_LOJA_CF_SAT", "LOJA_CF_SAT");
            }
            set
            {
                // Null is ignored; non-null values go to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CF_SAT>("PriviNia9502EDM.XFK2933_LOJA_CF_SAT", "LOJA_CF_SAT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFKP2_PROP_CLIENTES_VAREJO", "PROP_CLIENTES_VAREJO")]
        public EntityCollection<PROP_CLIENTES_VAREJO> PROP_CLIENTES_VAREJO
        {
            get
            {
                // PROP_CLIENTES_VAREJO rows for this customer, reached through an association
                // whose role name matches the entity name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PROP_CLIENTES_VAREJO>("PriviNia9502EDM.XFKP2_PROP_CLIENTES_VAREJO", "PROP_CLIENTES_VAREJO");
            }
            set
            {
                // Null guard as in every collection setter in this class; the last navigation
                // property shares the same RelationshipManager as the others.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PROP_CLIENTES_VAREJO>("PriviNia9502EDM.XFKP2_PROP_CLIENTES_VAREJO", "PROP_CLIENTES_VAREJO", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}
