/*
 * Defines an Entity Framework entity object whose scalar properties each map to a column, with
 * CODIGO_CLIENTE as the single key. Every property setter runs the same sequence: a partial
 * Changing hook, a change report to the tracker, validation and storage through
 * StructuralObject.SetValidValue, a completed-change report, then a partial Changed hook. String
 * properties marked IsNullable=false reject null with a ConstraintException, and the others accept
 * null. The static factory fills exactly the seven non-nullable properties in one call. Every
 * property is a data member, so the whole record, including address, document and contact fields,
 * is carried when the object is serialized.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="W_ETL_LGPD_CLIENTES_VAREJO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class W_ETL_LGPD_CLIENTES_VAREJO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new W_ETL_LGPD_CLIENTES_VAREJO object.
        /// </summary>
        /// <param name="cODIGO_CLIENTE">Initial value of the CODIGO_CLIENTE property.</param>
        /// <param name="cLIENTE_VAREJO">Initial value of the CLIENTE_VAREJO property.</param>
        /// <param name="fILIAL_ORIG">Initial value of the FILIAL_ORIG property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="pF_PJ">Initial value of the PF_PJ property.</param>
        /// <param name="sEM_CREDITO">Initial value of the SEM_CREDITO property.</param>
        /// <param name="cADASTRAMENTO">Initial value of the CADASTRAMENTO property.</param>
        public static W_ETL_LGPD_CLIENTES_VAREJO CreateW_ETL_LGPD_CLIENTES_VAREJO(string cODIGO_CLIENTE, string cLIENTE_VAREJO, string fILIAL_ORIG, string fILIAL, global::System.Boolean pF_PJ, global::System.Boolean sEM_CREDITO, global::System.DateTime cADASTRAMENTO)
        {
            // Builds the instance with the parameterless constructor, so every field starts at its
            // default until assigned below: strings and nullables are null, Booleans are false,
            // and CADASTRAMENTO is DateTime.MinValue.
            W_ETL_LGPD_CLIENTES_VAREJO w_ETL_LGPD_CLIENTES_VAREJO = new W_ETL_LGPD_CLIENTES_VAREJO();
            // This goes through the key setter's inequality guard. Because the field is still
            // null, passing null for cODIGO_CLIENTE skips the setter body entirely, leaves the key
            // null and raises no ConstraintException. Any non-null text is stored and reported.
            w_ETL_LGPD_CLIENTES_VAREJO.CODIGO_CLIENTE = cODIGO_CLIENTE;
            // These three string assignments pass nullability false to SetValidValue. A null for
            // cLIENTE_VAREJO, fILIAL_ORIG or fILIAL throws a ConstraintException and ends the
            // factory without returning an object, and the values already assigned are lost with
            // the discarded instance.
            w_ETL_LGPD_CLIENTES_VAREJO.CLIENTE_VAREJO = cLIENTE_VAREJO;
            w_ETL_LGPD_CLIENTES_VAREJO.FILIAL_ORIG = fILIAL_ORIG;
            w_ETL_LGPD_CLIENTES_VAREJO.FILIAL = fILIAL;
            // Boolean and DateTime arguments cannot be null, so these last three assignments never
            // throw. They still raise change notifications, on an object that no context tracks
            // yet.
            w_ETL_LGPD_CLIENTES_VAREJO.PF_PJ = pF_PJ;
            w_ETL_LGPD_CLIENTES_VAREJO.SEM_CREDITO = sEM_CREDITO;
            w_ETL_LGPD_CLIENTES_VAREJO.CADASTRAMENTO = cADASTRAMENTO;
            // The returned object is detached. It must be added or attached to an object context
            // before any of these values can be persisted.
            return w_ETL_LGPD_CLIENTES_VAREJO;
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
            // The getter returns the backing field directly and does no loading or reporting.
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                // String inequality compares text, not instances. Assigning text equal to the
                // current key therefore does nothing: no hook runs and no change is reported.
                // Example: with the key at "A1", assigning another "A1" string leaves the entity
                // untouched.
                if (_CODIGO_CLIENTE != value)
                {
                    // The Changing hook runs before anything is reported or stored, so an
                    // implementation elsewhere in this partial class still sees the old key in
                    // _CODIGO_CLIENTE and the proposed key in value.
                    OnCODIGO_CLIENTEChanging(value);
                    // Announces the pending key change to the change tracker and to
                    // PropertyChanging subscribers before the field moves. The
                    // ReportPropertyChanged call below must follow with the same property name.
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    // Passing false makes SetValidValue throw a ConstraintException on null, after
                    // the Changing report has gone out but before the field or the Changed report
                    // are touched. Example: with the key at "A1", assigning null passes the guard
                    // because null differs from "A1"; the hook and report run, then the throw
                    // leaves "A1" in place.
                    _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_CLIENTE");
                    // The Changed hook runs last, after the new key is stored and reported, so it
                    // reads the updated value.
                    OnCODIGO_CLIENTEChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It starts null, and the setter guard treats a null
        /// assignment as equal to that null, so null is never written through the setter.
        /// </summary>
        private global::System.String _CODIGO_CLIENTE;
        /// <summary>
        /// Declared here without a body. If no other part of the partial class implements it, the
        /// call and the evaluation of its argument are removed.
        /// </summary>
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();
    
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
            // Unlike the key setter, this setter has no equality guard. Every assignment, even of
            // the current value, calls both hooks and raises both change reports.
            set
            {
                OnCONCEITOChanging(value);
                ReportPropertyChanging("CONCEITO");
                // Passing true lets SetValidValue accept null, matching IsNullable=true, so the
                // value can be cleared. A non-null string is stored as given, with no trimming or
                // length check here.
                _CONCEITO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONCEITO");
                OnCONCEITOChanged();
            }
        }
        /// <summary>
        /// Backing field; it holds null until a value is assigned or materialized from a query.
        /// </summary>
        private global::System.String _CONCEITO;
        partial void OnCONCEITOChanging(global::System.String value);
        partial void OnCONCEITOChanged();
    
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
                // This is a nullable string column. Null is accepted and stored, so a read after
                // clearing returns null.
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
                OnCLIENTE_VAREJOChanging(value);
                ReportPropertyChanging("CLIENTE_VAREJO");
                // This is a required string. SetValidValue with false throws a ConstraintException
                // for null. The Changing hook and report have already run by then, so their
                // effects happen even when the store is refused.
                _CLIENTE_VAREJO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLIENTE_VAREJO");
                OnCLIENTE_VAREJOChanged();
            }
        }
        /// <summary>
        /// Starts null on an instance built with new instead of the factory, because the setter is
        /// the only place the non-null rule is applied.
        /// </summary>
        private global::System.String _CLIENTE_VAREJO;
        partial void OnCLIENTE_VAREJOChanging(global::System.String value);
        partial void OnCLIENTE_VAREJOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL_ORIG
        {
            get
            {
                return _FILIAL_ORIG;
            }
            set
            {
                OnFILIAL_ORIGChanging(value);
                ReportPropertyChanging("FILIAL_ORIG");
                // This is a required string. A null raises a ConstraintException from
                // SetValidValue, and the previous value stays in _FILIAL_ORIG.
                _FILIAL_ORIG = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL_ORIG");
                OnFILIAL_ORIGChanged();
            }
        }
        private global::System.String _FILIAL_ORIG;
        partial void OnFILIAL_ORIGChanging(global::System.String value);
        partial void OnFILIAL_ORIGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // The same required-string rule applies here. FILIAL_ORIG and FILIAL are separate
                // columns, and setting one never touches the other.
                _FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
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
                // Nullable string; null and any text are stored without further checks.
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
                // Nullable string with no guard. Re-assigning the current value still raises
                // PropertyChanging and PropertyChanged for TIPO_BLOQUEIO.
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
                // Nullable string; no length or format check happens in this setter.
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
                // Nullable string; the value is stored as given, with no case change or length
                // check.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // The Boolean overload of SetValidValue has no null case to reject and returns the
                // value unchanged. IsNullable=false reflects that the column can only hold true or
                // false.
                _PF_PJ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PF_PJ");
                OnPF_PJChanged();
            }
        }
        /// <summary>
        /// Defaults to false when the object is created without the factory.
        /// </summary>
        private global::System.Boolean _PF_PJ;
        partial void OnPF_PJChanging(global::System.Boolean value);
        partial void OnPF_PJChanged();
    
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
                // Nullable string; any text, or null, passes SetValidValue.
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
                // Nullable string, reported and stored like the other optional text columns.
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
                // Nullable string; no digit or check-digit validation is done in this setter, so
                // any text is accepted.
                _CPF_CGC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF_CGC");
                OnCPF_CGCChanged();
            }
        }
        private global::System.String _CPF_CGC;
        partial void OnCPF_CGCChanging(global::System.String value);
        partial void OnCPF_CGCChanged();
    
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
                // Nullable string; clearing it with null is allowed.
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
                // Nullable string, independent of ENDERECO and NUMERO; no setter here reads or
                // adjusts another property.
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
                // Nullable string, kept as text, so leading zeros and separators are preserved
                // exactly as assigned.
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
                // Nullable string; DDD, TIPO_TELEFONE and this value are set separately, and
                // nothing here keeps them consistent.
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
                // Nullable string, handled like TELEFONE.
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
                // Nullable decimal. SetValidValue passes both null and any amount through, so
                // there is no sign or range check here. Null is distinct from 0: a null read means
                // no value, while 0 is a stored amount.
                _LIMITE_CREDITO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_CREDITO");
                OnLIMITE_CREDITOChanged();
            }
        }
        /// <summary>
        /// Backing field; HasValue is false until an amount is assigned or loaded.
        /// </summary>
        private Nullable<global::System.Decimal> _LIMITE_CREDITO;
        partial void OnLIMITE_CREDITOChanging(Nullable<global::System.Decimal> value);
        partial void OnLIMITE_CREDITOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SEM_CREDITO
        {
            get
            {
                return _SEM_CREDITO;
            }
            set
            {
                OnSEM_CREDITOChanging(value);
                ReportPropertyChanging("SEM_CREDITO");
                // Non-nullable Boolean set independently of LIMITE_CREDITO and
                // LIMITE_CREDITO_TOTAL. No setter here reads or adjusts those amounts when this
                // flag changes.
                _SEM_CREDITO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEM_CREDITO");
                OnSEM_CREDITOChanged();
            }
        }
        private global::System.Boolean _SEM_CREDITO;
        partial void OnSEM_CREDITOChanging(global::System.Boolean value);
        partial void OnSEM_CREDITOChanged();
    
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
                OnANIVERSARIOChanging(value);
                ReportPropertyChanging("ANIVERSARIO");
                // Nullable DateTime. The value, including its Kind, is stored as passed, and null
                // clears it.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // Non-nullable DateTime. SetValidValue returns it unchanged, so any value is
                // accepted, including DateTime.MinValue, which is the default on an instance not
                // built through the factory.
                _CADASTRAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CADASTRAMENTO");
                OnCADASTRAMENTOChanged();
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue until assigned.
        /// </summary>
        private global::System.DateTime _CADASTRAMENTO;
        partial void OnCADASTRAMENTOChanging(global::System.DateTime value);
        partial void OnCADASTRAMENTOChanged();
    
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
                // Nullable string, stored separately from TELEFONE.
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
                // Nullable string; any text is accepted, and there is no restriction to a fixed
                // set of codes here.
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
                // Nullable string; there is no length limit in this setter, so any cap comes from
                // the mapped column.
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
                // Nullable string describing TELEFONE; it is not validated against TELEFONE.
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
                // Nullable string; no address format check is done, so any text passes.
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
        public Nullable<global::System.DateTime> ULTIMA_COMPRA
        {
            get
            {
                return _ULTIMA_COMPRA;
            }
            set
            {
                OnULTIMA_COMPRAChanging(value);
                ReportPropertyChanging("ULTIMA_COMPRA");
                // Nullable DateTime; null means no value, and any non-null value is stored as
                // given.
                _ULTIMA_COMPRA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMA_COMPRA");
                OnULTIMA_COMPRAChanged();
            }
        }
        private Nullable<global::System.DateTime> _ULTIMA_COMPRA;
        partial void OnULTIMA_COMPRAChanging(Nullable<global::System.DateTime> value);
        partial void OnULTIMA_COMPRAChanged();
    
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
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Nullable DateTime with the same handling as ULTIMA_COMPRA. No comparison with
                // other dates is made here.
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
                // Nullable decimal, separate from LIMITE_CREDITO. Assigning one never recomputes
                // the other, so the two can differ in any way.
                _LIMITE_CREDITO_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_CREDITO_TOTAL");
                OnLIMITE_CREDITO_TOTALChanged();
            }
        }
        private Nullable<global::System.Decimal> _LIMITE_CREDITO_TOTAL;
        partial void OnLIMITE_CREDITO_TOTALChanging(Nullable<global::System.Decimal> value);
        partial void OnLIMITE_CREDITO_TOTALChanged();
    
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
                OnSTATUSChanging(value);
                ReportPropertyChanging("STATUS");
                // Nullable Int16. Any short value from -32768 to 32767, or null, is accepted.
                // There is no check against a list of allowed statuses.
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
                // Nullable Int16 rather than Boolean, so any short value is stored, not just 0 and
                // 1, and null is a third state.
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
                // Nullable string, reported and stored like the other optional text columns.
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
                // Nullable string; the value is stored unchanged, with no lookup or normalization.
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
                // Nullable string, kept apart from ENDERECO. Combining them is left to whoever
                // reads the entity.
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
                // A string, not a number, so values with letters or separators are kept exactly as
                // assigned.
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
                // Nullable Byte. The type limits values to 0 through 255, and null is allowed. No
                // narrower set of codes is enforced here.
                _ESTADO_CIVIL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESTADO_CIVIL");
                OnESTADO_CIVILChanged();
            }
        }
        private Nullable<global::System.Byte> _ESTADO_CIVIL;
        partial void OnESTADO_CIVILChanging(Nullable<global::System.Byte> value);
        partial void OnESTADO_CIVILChanged();
    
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
                // Nullable string; null and any text are accepted.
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
                // Nullable string; the same optional-text handling as PROFISSAO.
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
                // Nullable string. It is a plain column, not an association, so setting it loads
                // or links no other entity.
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
                // Nullable string paired by name with CELULAR, but each is set on its own.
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
                // Nullable string; no format check is done in this setter.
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
                // Nullable string. It holds a plain value, and no navigation property is updated
                // from it.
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
        public Nullable<global::System.Int32> EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                // Nullable Int32. Any int or null is stored unchanged, with no range check.
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        /// <summary>
        /// Backing field; HasValue stays false until a value is assigned or loaded.
        /// </summary>
        private Nullable<global::System.Int32> _EMPRESA;
        partial void OnEMPRESAChanging(Nullable<global::System.Int32> value);
        partial void OnEMPRESAChanged();

        #endregion
    }
    
    #endregion
}
