/*
 * Maps one EDM entity type, LJ_ECF_AC1704_E14, onto an Entity Framework EntityObject so that an
 * ObjectContext can track, load and save its rows. The rows can also be serialized with either
 * DataContract, keeping object references, or binary serialization. The static factory builds an
 * instance by assigning every non-nullable value through the public setters, so creation runs the
 * same hooks and checks as later edits. Each setter follows one sequence: a partial Changing hook,
 * ReportPropertyChanging, validation through StructuralObject.SetValidValue, the field write,
 * ReportPropertyChanged and a partial Changed hook. Only the four key properties skip that
 * sequence when the new value equals the old.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SolsaDex.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc provided for Entity
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="SolsaDexEDM", Name="LJ_ECF_AC1704_E14")]
    public partial class LJ_ECF_AC1704_E14 : EntityObject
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
            // Builds the object with the parameterless constructor and then assigns through the
            // setters rather than the fields, so each value passes the null check and raises
            // change notifications. The object holds no context yet, so it is still Detached and
            // nothing is tracked.
            LJ_ECF_AC1704_E14 lJ_ECF_AC1704_E14 = new LJ_ECF_AC1704_E14();
            // First of the four key parts (SERIE_ECF, MF_ADICIONAL, USUARIO_ECF, COO). A null
            // string here makes SetValidValue throw ConstraintException, and the partly filled
            // object is never returned.
            lJ_ECF_AC1704_E14.SERIE_ECF = sERIE_ECF;
            // Second key part. Like every string argument of this factory except the nullable ones
            // it does not take, it must be non-null.
            lJ_ECF_AC1704_E14.MF_ADICIONAL = mF_ADICIONAL;
            lJ_ECF_AC1704_E14.MODELO_ECF = mODELO_ECF;
            // Int16 key part. Being a value type it cannot be null, so any short value passes.
            lJ_ECF_AC1704_E14.USUARIO_ECF = uSUARIO_ECF;
            lJ_ECF_AC1704_E14.CCF_ = cCF_;
            lJ_ECF_AC1704_E14.COO = cOO;
            // DATA_INI_DOC is required by the mapping; without this call it would stay
            // DateTime.MinValue.
            lJ_ECF_AC1704_E14.DATA_INI_DOC = dATA_INI_DOC;
            lJ_ECF_AC1704_E14.SUBTOTAL = sUBTOTAL;
            lJ_ECF_AC1704_E14.DESCONTO_SUBTOTAL = dESCONTO_SUBTOTAL;
            lJ_ECF_AC1704_E14.TIPO_DESCONTO = tIPO_DESCONTO;
            lJ_ECF_AC1704_E14.ACRES_SUBTOTAL = aCRES_SUBTOTAL;
            lJ_ECF_AC1704_E14.TIPO_ACRES = tIPO_ACRES;
            lJ_ECF_AC1704_E14.VALOR_TOTAL_LIQ = vALOR_TOTAL_LIQ;
            // DOC_CANCELADO is a string, not a Boolean, so any non-null text is accepted. The code
            // sets no allowed values for it.
            lJ_ECF_AC1704_E14.DOC_CANCELADO = dOC_CANCELADO;
            lJ_ECF_AC1704_E14.VALOR_CANC_ACRES_ST = vALOR_CANC_ACRES_ST;
            lJ_ECF_AC1704_E14.ORDEM_APLIC_AC_DESC = oRDEM_APLIC_AC_DESC;
            lJ_ECF_AC1704_E14.NOME_CLIENTE = nOME_CLIENTE;
            lJ_ECF_AC1704_E14.CPF_CNPJ = cPF_CNPJ;
            // LX_STATUS_REGISTRO is a Byte, so only 0 to 255 can be stored. The setter adds no
            // further range check.
            lJ_ECF_AC1704_E14.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            lJ_ECF_AC1704_E14.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            // Last assignment. CODIGO_FILIAL, TICKET and DATA_VENDA are nullable and are not
            // factory parameters, so they stay null until set separately.
            lJ_ECF_AC1704_E14.IMPORTACAO_CONCLUIDA = iMPORTACAO_CONCLUIDA;
            // The caller must add the returned object to a context before SaveChanges can insert
            // it.
            return lJ_ECF_AC1704_E14;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String SERIE_ECF
        {
            // Returns the backing field directly. There is no lazy loading or conversion on read.
            get
            {
                return _SERIE_ECF;
            }
            set
            {
                // Equality guard, present only on key properties. Because string != compares
                // contents, assigning an equal string that is a different instance counts as no
                // change, so no notification reaches the change tracker. The tracker rejects key
                // changes on attached entities, so without this guard even a same-value assignment
                // could fail.
                if (_SERIE_ECF != value)
                {
                    // The Changing hook runs first and receives the new value while _SERIE_ECF
                    // still holds the old one. If no other part of the class implements it, the
                    // call does nothing.
                    OnSERIE_ECFChanging(value);
                    ReportPropertyChanging("SERIE_ECF");
                    // Passing false makes a null value throw ConstraintException. Because this
                    // comes after ReportPropertyChanging, the tracker has already been told a
                    // change is starting.
                    _SERIE_ECF = StructuralObject.SetValidValue(value, false);
                    // Raises PropertyChanged and lets the tracker record the new value. It must
                    // follow the field write so listeners read the updated value.
                    ReportPropertyChanged("SERIE_ECF");
                    OnSERIE_ECFChanged();
                }
            }
        }
        /// <summary>
        /// Holds null on a new instance until the factory or a materializing query sets it.
        /// </summary>
        private global::System.String _SERIE_ECF;
        /// <summary>
        /// Optional hooks that another part of this partial class may implement to observe or react
        /// to SERIE_ECF changes.
        /// </summary>
        partial void OnSERIE_ECFChanging(global::System.String value);
        partial void OnSERIE_ECFChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String MF_ADICIONAL
        {
            get
            {
                return _MF_ADICIONAL;
            }
            set
            {
                // MF_ADICIONAL is also a key part, so the same guard applies. Reassigning "A" over
                // an existing "A" does nothing.
                if (_MF_ADICIONAL != value)
                {
                    OnMF_ADICIONALChanging(value);
                    ReportPropertyChanging("MF_ADICIONAL");
                    // Null is refused here just as for SERIE_ECF, because key parts are marked
                    // IsNullable=false.
                    _MF_ADICIONAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MF_ADICIONAL");
                    OnMF_ADICIONALChanged();
                }
            }
        }
        private global::System.String _MF_ADICIONAL;
        partial void OnMF_ADICIONALChanging(global::System.String value);
        partial void OnMF_ADICIONALChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String MODELO_ECF
        {
            get
            {
                return _MODELO_ECF;
            }
            set
            {
                // No equality guard on this non-key property. Even assigning the current value
                // runs both hooks and both reports, and on a tracked entity the property is then
                // marked modified.
                OnMODELO_ECFChanging(value);
                ReportPropertyChanging("MODELO_ECF");
                // SetValidValue with false rejects null. Empty strings pass, since only null is
                // checked.
                _MODELO_ECF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MODELO_ECF");
                OnMODELO_ECFChanged();
            }
        }
        private global::System.String _MODELO_ECF;
        partial void OnMODELO_ECFChanging(global::System.String value);
        partial void OnMODELO_ECFChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 USUARIO_ECF
        {
            get
            {
                return _USUARIO_ECF;
            }
            set
            {
                // Int16 values compare by value. For example, setting 5 over 5 is skipped, and
                // setting 6 over 5 runs the full sequence.
                if (_USUARIO_ECF != value)
                {
                    OnUSUARIO_ECFChanging(value);
                    ReportPropertyChanging("USUARIO_ECF");
                    // The Int16 overload of SetValidValue takes no nullability flag because a
                    // short cannot be null.
                    _USUARIO_ECF = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("USUARIO_ECF");
                    OnUSUARIO_ECFChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until assigned, which is itself a valid key value.
        /// </summary>
        private global::System.Int16 _USUARIO_ECF;
        partial void OnUSUARIO_ECFChanging(global::System.Int16 value);
        partial void OnUSUARIO_ECFChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CCF_
        {
            get
            {
                return _CCF_;
            }
            set
            {
                // CCF_ is not a key part, so it has no guard and can be changed on an attached
                // entity.
                OnCCF_Changing(value);
                ReportPropertyChanging("CCF_");
                // Null assignment throws ConstraintException. The Changing hook and
                // ReportPropertyChanging have already run by then.
                _CCF_ = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CCF_");
                OnCCF_Changed();
            }
        }
        private global::System.String _CCF_;
        partial void OnCCF_Changing(global::System.String value);
        partial void OnCCF_Changed();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String COO
        {
            get
            {
                return _COO;
            }
            set
            {
                // COO completes the four-part key. Two rows with the same SERIE_ECF, MF_ADICIONAL,
                // USUARIO_ECF and COO are the same entity to the context.
                if (_COO != value)
                {
                    OnCOOChanging(value);
                    ReportPropertyChanging("COO");
                    // Null throws, so a key built from these four values never holds a null part.
                    _COO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COO");
                    OnCOOChanged();
                }
            }
        }
        private global::System.String _COO;
        partial void OnCOOChanging(global::System.String value);
        partial void OnCOOChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime DATA_INI_DOC
        {
            get
            {
                return _DATA_INI_DOC;
            }
            set
            {
                // DATA_INI_DOC has no guard. Every write is reported, including one with the same
                // DateTime.
                OnDATA_INI_DOCChanging(value);
                ReportPropertyChanging("DATA_INI_DOC");
                // DateTime is a value type, so this overload only passes the value through. Any
                // DateTime, including MinValue, is accepted.
                _DATA_INI_DOC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_INI_DOC");
                OnDATA_INI_DOCChanged();
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue when the factory is bypassed.
        /// </summary>
        private global::System.DateTime _DATA_INI_DOC;
        partial void OnDATA_INI_DOCChanging(global::System.DateTime value);
        partial void OnDATA_INI_DOCChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal SUBTOTAL
        {
            get
            {
                return _SUBTOTAL;
            }
            set
            {
                // Decimal values keep the precision they are given. The setter does no rounding or
                // range check before storing.
                OnSUBTOTALChanging(value);
                ReportPropertyChanging("SUBTOTAL");
                // The Decimal overload has no nullability flag, since a Decimal cannot be null.
                _SUBTOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SUBTOTAL");
                OnSUBTOTALChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        private global::System.Decimal _SUBTOTAL;
        partial void OnSUBTOTALChanging(global::System.Decimal value);
        partial void OnSUBTOTALChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal DESCONTO_SUBTOTAL
        {
            get
            {
                return _DESCONTO_SUBTOTAL;
            }
            set
            {
                // DESCONTO_SUBTOTAL is stored as given. Nothing here ties it to SUBTOTAL or any
                // other total.
                OnDESCONTO_SUBTOTALChanging(value);
                ReportPropertyChanging("DESCONTO_SUBTOTAL");
                _DESCONTO_SUBTOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_SUBTOTAL");
                OnDESCONTO_SUBTOTALChanged();
            }
        }
        private global::System.Decimal _DESCONTO_SUBTOTAL;
        partial void OnDESCONTO_SUBTOTALChanging(global::System.Decimal value);
        partial void OnDESCONTO_SUBTOTALChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String TIPO_DESCONTO
        {
            get
            {
                return _TIPO_DESCONTO;
            }
            set
            {
                // TIPO_DESCONTO is free text apart from the non-null rule. The code enforces no
                // list of codes.
                OnTIPO_DESCONTOChanging(value);
                ReportPropertyChanging("TIPO_DESCONTO");
                _TIPO_DESCONTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_DESCONTO");
                OnTIPO_DESCONTOChanged();
            }
        }
        private global::System.String _TIPO_DESCONTO;
        partial void OnTIPO_DESCONTOChanging(global::System.String value);
        partial void OnTIPO_DESCONTOChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal ACRES_SUBTOTAL
        {
            get
            {
                return _ACRES_SUBTOTAL;
            }
            set
            {
                // ACRES_SUBTOTAL follows the same unguarded Decimal sequence as SUBTOTAL.
                OnACRES_SUBTOTALChanging(value);
                ReportPropertyChanging("ACRES_SUBTOTAL");
                _ACRES_SUBTOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACRES_SUBTOTAL");
                OnACRES_SUBTOTALChanged();
            }
        }
        private global::System.Decimal _ACRES_SUBTOTAL;
        partial void OnACRES_SUBTOTALChanging(global::System.Decimal value);
        partial void OnACRES_SUBTOTALChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String TIPO_ACRES
        {
            get
            {
                return _TIPO_ACRES;
            }
            set
            {
                // TIPO_ACRES must be non-null. Like the other flags it is a string, so its content
                // is not checked.
                OnTIPO_ACRESChanging(value);
                ReportPropertyChanging("TIPO_ACRES");
                _TIPO_ACRES = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_ACRES");
                OnTIPO_ACRESChanged();
            }
        }
        private global::System.String _TIPO_ACRES;
        partial void OnTIPO_ACRESChanging(global::System.String value);
        partial void OnTIPO_ACRESChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal VALOR_TOTAL_LIQ
        {
            get
            {
                return _VALOR_TOTAL_LIQ;
            }
            set
            {
                // VALOR_TOTAL_LIQ is stored, not computed. Changing SUBTOTAL, DESCONTO_SUBTOTAL or
                // ACRES_SUBTOTAL does not update it.
                OnVALOR_TOTAL_LIQChanging(value);
                ReportPropertyChanging("VALOR_TOTAL_LIQ");
                _VALOR_TOTAL_LIQ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL_LIQ");
                OnVALOR_TOTAL_LIQChanged();
            }
        }
        private global::System.Decimal _VALOR_TOTAL_LIQ;
        partial void OnVALOR_TOTAL_LIQChanging(global::System.Decimal value);
        partial void OnVALOR_TOTAL_LIQChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String DOC_CANCELADO
        {
            get
            {
                return _DOC_CANCELADO;
            }
            set
            {
                // Every assignment here marks DOC_CANCELADO modified on a tracked entity, even
                // when the text is unchanged.
                OnDOC_CANCELADOChanging(value);
                ReportPropertyChanging("DOC_CANCELADO");
                _DOC_CANCELADO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DOC_CANCELADO");
                OnDOC_CANCELADOChanged();
            }
        }
        private global::System.String _DOC_CANCELADO;
        partial void OnDOC_CANCELADOChanging(global::System.String value);
        partial void OnDOC_CANCELADOChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal VALOR_CANC_ACRES_ST
        {
            get
            {
                return _VALOR_CANC_ACRES_ST;
            }
            set
            {
                // VALOR_CANC_ACRES_ST accepts any Decimal, negatives included.
                OnVALOR_CANC_ACRES_STChanging(value);
                ReportPropertyChanging("VALOR_CANC_ACRES_ST");
                _VALOR_CANC_ACRES_ST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_CANC_ACRES_ST");
                OnVALOR_CANC_ACRES_STChanged();
            }
        }
        private global::System.Decimal _VALOR_CANC_ACRES_ST;
        partial void OnVALOR_CANC_ACRES_STChanging(global::System.Decimal value);
        partial void OnVALOR_CANC_ACRES_STChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ORDEM_APLIC_AC_DESC
        {
            get
            {
                return _ORDEM_APLIC_AC_DESC;
            }
            set
            {
                // ORDEM_APLIC_AC_DESC is a non-null string. The code does not interpret its
                // content.
                OnORDEM_APLIC_AC_DESCChanging(value);
                ReportPropertyChanging("ORDEM_APLIC_AC_DESC");
                _ORDEM_APLIC_AC_DESC = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ORDEM_APLIC_AC_DESC");
                OnORDEM_APLIC_AC_DESCChanged();
            }
        }
        private global::System.String _ORDEM_APLIC_AC_DESC;
        partial void OnORDEM_APLIC_AC_DESCChanging(global::System.String value);
        partial void OnORDEM_APLIC_AC_DESCChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String NOME_CLIENTE
        {
            get
            {
                return _NOME_CLIENTE;
            }
            set
            {
                // NOME_CLIENTE is required non-null, so a blank name must be an empty string, not
                // null.
                OnNOME_CLIENTEChanging(value);
                ReportPropertyChanging("NOME_CLIENTE");
                _NOME_CLIENTE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME_CLIENTE");
                OnNOME_CLIENTEChanged();
            }
        }
        private global::System.String _NOME_CLIENTE;
        partial void OnNOME_CLIENTEChanging(global::System.String value);
        partial void OnNOME_CLIENTEChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
                // The same null check as the other required strings. The content of CPF_CNPJ is
                // not checked for format or length.
                _CPF_CNPJ = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CPF_CNPJ");
                OnCPF_CNPJChanged();
            }
        }
        private global::System.String _CPF_CNPJ;
        partial void OnCPF_CNPJChanging(global::System.String value);
        partial void OnCPF_CNPJChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                // The Byte setter has no guard, so rewriting the same status still reports a
                // change.
                OnLX_STATUS_REGISTROChanging(value);
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                // The Byte overload passes the value through. The type itself already limits it to
                // 0 to 255.
                _LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
                OnLX_STATUS_REGISTROChanged();
            }
        }
        private global::System.Byte _LX_STATUS_REGISTRO;
        partial void OnLX_STATUS_REGISTROChanging(global::System.Byte value);
        partial void OnLX_STATUS_REGISTROChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // DATA_PARA_TRANSFERENCIA is non-nullable, so it cannot express "not yet set"
                // except through a chosen DateTime value.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.DateTime value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // First of the nullable properties, marked IsNullable=true in its mapping
                // attribute.
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                // Passing true lets null through, so clearing CODIGO_FILIAL is a valid assignment
                // that is reported like any other.
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        /// <summary>
        /// Stays null after the factory, since the factory takes no CODIGO_FILIAL argument.
        /// </summary>
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                OnTICKETChanging(value);
                ReportPropertyChanging("TICKET");
                // TICKET also accepts null through the true flag. Like CODIGO_FILIAL it is not set
                // by the factory.
                _TICKET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TICKET");
                OnTICKETChanged();
            }
        }
        private global::System.String _TICKET;
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                // DATA_VENDA is a Nullable of DateTime, so null, rather than MinValue, stands for
                // a missing date.
                OnDATA_VENDAChanging(value);
                ReportPropertyChanging("DATA_VENDA");
                // The Nullable overload accepts both null and any DateTime without a flag.
                _DATA_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_VENDA");
                OnDATA_VENDAChanged();
            }
        }
        /// <summary>
        /// Null on a new instance. This is the only date property that can stay unset without
        /// defaulting to MinValue.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_VENDAChanged();
        
        /// <summary>
        /// No Metadoc provided for Entity
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IMPORTACAO_CONCLUIDA
        {
            get
            {
                return _IMPORTACAO_CONCLUIDA;
            }
            set
            {
                // Boolean, non-nullable, with no guard. Setting true over true still marks the
                // property modified.
                OnIMPORTACAO_CONCLUIDAChanging(value);
                ReportPropertyChanging("IMPORTACAO_CONCLUIDA");
                _IMPORTACAO_CONCLUIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMPORTACAO_CONCLUIDA");
                OnIMPORTACAO_CONCLUIDAChanged();
            }
        }
        /// <summary>
        /// Defaults to false when the factory is bypassed. The factory requires a value for it.
        /// </summary>
        private global::System.Boolean _IMPORTACAO_CONCLUIDA;
        partial void OnIMPORTACAO_CONCLUIDAChanging(global::System.Boolean value);
        partial void OnIMPORTACAO_CONCLUIDAChanged();
        #endregion
    
    }
    
    #endregion
    
}
