/*
 * Maps two entity types of the PriviNia9503EDM model, FORNECEDORES and LJ_ETL_REPOSITORIO, onto
 * EntityObject subclasses whose scalar changes are reported to Entity Framework's change tracker.
 * Each scalar property keeps its value in a private backing field. A setter runs a fixed sequence:
 * a partial Changing hook, ReportPropertyChanging, validation by StructuralObject.SetValidValue,
 * the store, ReportPropertyChanged, and a partial Changed hook. The two key setters run that
 * sequence only when the value actually differs. The static Create methods assign only the
 * non-nullable properties, through those same setters, so their checks apply. FORNECEDORES also
 * exposes a PRODUTOS collection that the relationship manager owns.
 */
namespace Beltaro.POS9503.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="FORNECEDORES")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class FORNECEDORES : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new FORNECEDORES object.
        /// </summary>
        public static FORNECEDORES CreateFORNECEDORES(decimal dESCONTO_VENCIMENTO, string cGC_CPF, bool iNDICA_CQFOR, bool fORNECE_OUTROS, bool fORNECE_MATERIAIS, int dIAS_DESCONTO_VENCIMENTO, string cLIFOR, string cONDICAO_PGTO, string fORNECEDOR, bool fORNECE_MAT_CONSUMO, bool fORNECE_PROD_ACAB, bool bENEFICIADOR, string cOD_FORNECEDOR, bool iNATIVO)
        {
            // Builds a detached FORNECEDORES by calling each setter rather than writing backing
            // fields, so hooks and validation run as they would for later edits. A null cGC_CPF,
            // cLIFOR, cONDICAO_PGTO or cOD_FORNECEDOR makes SetValidValue throw
            // ConstraintException before the object is returned. The nine nullable scalars stay
            // null and FABRICANTE_LISTA is not touched.
            FORNECEDORES fORNECEDORES = new FORNECEDORES();
            // Value-type arguments such as this decimal and the booleans below cannot be null, so
            // they never fail validation; false and 0 are stored like any other value.
            fORNECEDORES.DESCONTO_VENCIMENTO = dESCONTO_VENCIMENTO;
            fORNECEDORES.CGC_CPF = cGC_CPF;
            fORNECEDORES.INDICA_CQFOR = iNDICA_CQFOR;
            fORNECEDORES.FORNECE_OUTROS = fORNECE_OUTROS;
            fORNECEDORES.FORNECE_MATERIAIS = fORNECE_MATERIAIS;
            fORNECEDORES.DIAS_DESCONTO_VENCIMENTO = dIAS_DESCONTO_VENCIMENTO;
            fORNECEDORES.CLIFOR = cLIFOR;
            fORNECEDORES.CONDICAO_PGTO = cONDICAO_PGTO;
            // FORNECEDOR is the key, and its setter compares first; on a fresh instance
            // _FORNECEDOR is null, so a null fORNECEDOR is skipped by null != null and does not
            // throw, while any non-null string, even an empty one, is reported and stored.
            fORNECEDORES.FORNECEDOR = fORNECEDOR;
            fORNECEDORES.FORNECE_MAT_CONSUMO = fORNECE_MAT_CONSUMO;
            fORNECEDORES.FORNECE_PROD_ACAB = fORNECE_PROD_ACAB;
            fORNECEDORES.BENEFICIADOR = bENEFICIADOR;
            fORNECEDORES.COD_FORNECEDOR = cOD_FORNECEDOR;
            fORNECEDORES.INATIVO = iNATIVO;
            // The returned object is not attached to any context; it only becomes tracked once it
            // is added to one.
            return fORNECEDORES;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TIPO
        {
            // Reads return the backing field directly and are not reported; the value is null
            // until something assigns it.
            get
            {
                return _TIPO;
            }
            set
            {
                // The Changing hook runs first, while the old value is still in place, so an
                // implementing part can compare it with the incoming value.
                OnTIPOChanging(value);
                // The name passed must match the mapped property name, because the tracker uses it
                // to find which member of the entity changed.
                ReportPropertyChanging("TIPO");
                // Passing true matches IsNullable=true on this property, so null is accepted and
                // clears TIPO; any other string is returned unchanged.
                _TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO");
                OnTIPOChanged();
            }
        }
        /// <summary>
        /// Writing this field directly would skip both hooks and
        /// ReportPropertyChanging/ReportPropertyChanged, so the tracker would not mark the property
        /// as modified.
        /// </summary>
        private string _TIPO;
        /// <summary>
        /// These partial methods have no body here; if no other part of the class implements them,
        /// calls to them are dropped together with their argument evaluation, so they cost nothing.
        /// </summary>
        partial void OnTIPOChanging(string value);
        partial void OnTIPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DESCONTO_VENCIMENTO
        {
            get
            {
                return _DESCONTO_VENCIMENTO;
            }
            set
            {
                OnDESCONTO_VENCIMENTOChanging(value);
                ReportPropertyChanging("DESCONTO_VENCIMENTO");
                // SetValidValue has nothing to reject for a decimal, so values such as 0 or -5 are
                // stored as given; no range is enforced here.
                _DESCONTO_VENCIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_VENCIMENTO");
                OnDESCONTO_VENCIMENTOChanged();
            }
        }
        private decimal _DESCONTO_VENCIMENTO;
        partial void OnDESCONTO_VENCIMENTOChanging(decimal value);
        partial void OnDESCONTO_VENCIMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // The Nullable<DateTime> overload passes null through, so assigning null clears
                // the date; any non-null DateTime is stored unchanged.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CGC_CPF
        {
            get
            {
                return _CGC_CPF;
            }
            set
            {
                OnCGC_CPFChanging(value);
                ReportPropertyChanging("CGC_CPF");
                // Passing false makes SetValidValue throw ConstraintException on null. By then
                // OnCGC_CPFChanging and ReportPropertyChanging have already run, so listeners may
                // see a change announced that never lands, while _CGC_CPF keeps its old value. An
                // empty string is not null and passes.
                _CGC_CPF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CGC_CPF");
                OnCGC_CPFChanged();
            }
        }
        private string _CGC_CPF;
        partial void OnCGC_CPFChanging(string value);
        partial void OnCGC_CPFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CQFOR_CLASSIFICACAO
        {
            get
            {
                return _CQFOR_CLASSIFICACAO;
            }
            set
            {
                OnCQFOR_CLASSIFICACAOChanging(value);
                ReportPropertyChanging("CQFOR_CLASSIFICACAO");
                // Null and any int, zero or negative included, are accepted; no link to
                // INDICA_CQFOR is checked here.
                _CQFOR_CLASSIFICACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CQFOR_CLASSIFICACAO");
                OnCQFOR_CLASSIFICACAOChanged();
            }
        }
        private global::System.Nullable<int> _CQFOR_CLASSIFICACAO;
        partial void OnCQFOR_CLASSIFICACAOChanging(global::System.Nullable<int> value);
        partial void OnCQFOR_CLASSIFICACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INDICA_CQFOR
        {
            get
            {
                return _INDICA_CQFOR;
            }
            set
            {
                OnINDICA_CQFORChanging(value);
                ReportPropertyChanging("INDICA_CQFOR");
                _INDICA_CQFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_CQFOR");
                OnINDICA_CQFORChanged();
            }
        }
        /// <summary>
        /// Holds false until assigned; CreateFORNECEDORES always sets it explicitly, so new objects
        /// built there carry the caller's choice rather than the default.
        /// </summary>
        private bool _INDICA_CQFOR;
        partial void OnINDICA_CQFORChanging(bool value);
        partial void OnINDICA_CQFORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FORNECE_OUTROS
        {
            get
            {
                return _FORNECE_OUTROS;
            }
            set
            {
                OnFORNECE_OUTROSChanging(value);
                ReportPropertyChanging("FORNECE_OUTROS");
                // No equality check: assigning the current value still runs both hooks and both
                // reports.
                _FORNECE_OUTROS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FORNECE_OUTROS");
                OnFORNECE_OUTROSChanged();
            }
        }
        private bool _FORNECE_OUTROS;
        partial void OnFORNECE_OUTROSChanging(bool value);
        partial void OnFORNECE_OUTROSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FORNECE_MATERIAIS
        {
            get
            {
                return _FORNECE_MATERIAIS;
            }
            set
            {
                OnFORNECE_MATERIAISChanging(value);
                ReportPropertyChanging("FORNECE_MATERIAIS");
                _FORNECE_MATERIAIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FORNECE_MATERIAIS");
                OnFORNECE_MATERIAISChanged();
            }
        }
        /// <summary>
        /// Like the other FORNECE_ flags, this is set on its own; no rule in this class keeps the
        /// flags consistent with each other.
        /// </summary>
        private bool _FORNECE_MATERIAIS;
        partial void OnFORNECE_MATERIAISChanging(bool value);
        partial void OnFORNECE_MATERIAISChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DIAS_DESCONTO_VENCIMENTO
        {
            get
            {
                return _DIAS_DESCONTO_VENCIMENTO;
            }
            set
            {
                OnDIAS_DESCONTO_VENCIMENTOChanging(value);
                ReportPropertyChanging("DIAS_DESCONTO_VENCIMENTO");
                // Stored independently of DESCONTO_VENCIMENTO; nothing here ties the two together,
                // and any int, including 0 or a negative count, is accepted.
                _DIAS_DESCONTO_VENCIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIAS_DESCONTO_VENCIMENTO");
                OnDIAS_DESCONTO_VENCIMENTOChanged();
            }
        }
        private int _DIAS_DESCONTO_VENCIMENTO;
        partial void OnDIAS_DESCONTO_VENCIMENTOChanging(int value);
        partial void OnDIAS_DESCONTO_VENCIMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CTB_CONTA_CONTABIL
        {
            get
            {
                return _CTB_CONTA_CONTABIL;
            }
            set
            {
                OnCTB_CONTA_CONTABILChanging(value);
                ReportPropertyChanging("CTB_CONTA_CONTABIL");
                // Nullable string: null is accepted and stored, an empty string is kept as an
                // empty string, and no trimming or length limit is applied here.
                _CTB_CONTA_CONTABIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CTB_CONTA_CONTABIL");
                OnCTB_CONTA_CONTABILChanged();
            }
        }
        private string _CTB_CONTA_CONTABIL;
        partial void OnCTB_CONTA_CONTABILChanging(string value);
        partial void OnCTB_CONTA_CONTABILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CLIFOR
        {
            get
            {
                return _CLIFOR;
            }
            set
            {
                OnCLIFORChanging(value);
                ReportPropertyChanging("CLIFOR");
                // Required string: a null value throws ConstraintException after the Changing hook
                // and ReportPropertyChanging have already run, leaving _CLIFOR as it was.
                _CLIFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLIFOR");
                OnCLIFORChanged();
            }
        }
        private string _CLIFOR;
        partial void OnCLIFORChanging(string value);
        partial void OnCLIFORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CONDICAO_PGTO
        {
            get
            {
                return _CONDICAO_PGTO;
            }
            set
            {
                OnCONDICAO_PGTOChanging(value);
                ReportPropertyChanging("CONDICAO_PGTO");
                // Same non-null rule as CLIFOR; an empty string still passes because only null is
                // rejected.
                _CONDICAO_PGTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CONDICAO_PGTO");
                OnCONDICAO_PGTOChanged();
            }
        }
        private string _CONDICAO_PGTO;
        partial void OnCONDICAO_PGTOChanging(string value);
        partial void OnCONDICAO_PGTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> LICENCIADO
        {
            get
            {
                return _LICENCIADO;
            }
            set
            {
                OnLICENCIADOChanging(value);
                ReportPropertyChanging("LICENCIADO");
                // Nullable<short> keeps null and every short value as given; nothing narrows the
                // value further here.
                _LICENCIADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LICENCIADO");
                OnLICENCIADOChanged();
            }
        }
        private global::System.Nullable<short> _LICENCIADO;
        partial void OnLICENCIADOChanging(global::System.Nullable<short> value);
        partial void OnLICENCIADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FORNECEDOR
        {
            get
            {
                return _FORNECEDOR;
            }
            set
            {
                // Only the key setters compare before reporting. Entity Framework refuses key
                // changes on tracked entities that are not in the Added state, and this check lets
                // code reassign the same key without reaching that refusal. String != compares by
                // value, so "A" to "A" is a no-op and "A" to "B" runs the full sequence.
                if (_FORNECEDOR != value)
                {
                    OnFORNECEDORChanging(value);
                    ReportPropertyChanging("FORNECEDOR");
                    // Null reaches this call only when the current key is non-null; from a null
                    // key a null value is filtered out by the comparison above, and from "A" a
                    // null value gets here and throws ConstraintException.
                    _FORNECEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FORNECEDOR");
                    OnFORNECEDORChanged();
                }
            }
        }
        /// <summary>
        /// Holds the entity key value; writing it directly would skip the comparison, hooks and
        /// tracker reports shown in the setter above.
        /// </summary>
        private string _FORNECEDOR;
        partial void OnFORNECEDORChanging(string value);
        partial void OnFORNECEDORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> LICENCIADO_ROYALTIES
        {
            get
            {
                return _LICENCIADO_ROYALTIES;
            }
            set
            {
                OnLICENCIADO_ROYALTIESChanging(value);
                ReportPropertyChanging("LICENCIADO_ROYALTIES");
                // Nullable decimal with no range or scale check; null clears it, and negative
                // amounts are stored as given.
                _LICENCIADO_ROYALTIES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LICENCIADO_ROYALTIES");
                OnLICENCIADO_ROYALTIESChanged();
            }
        }
        private global::System.Nullable<decimal> _LICENCIADO_ROYALTIES;
        partial void OnLICENCIADO_ROYALTIESChanging(global::System.Nullable<decimal> value);
        partial void OnLICENCIADO_ROYALTIESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CENTRO_CUSTO
        {
            get
            {
                return _CENTRO_CUSTO;
            }
            set
            {
                OnCENTRO_CUSTOChanging(value);
                ReportPropertyChanging("CENTRO_CUSTO");
                // Nullable string; passing true lets null through, so clearing the value is
                // allowed.
                _CENTRO_CUSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CENTRO_CUSTO");
                OnCENTRO_CUSTOChanged();
            }
        }
        private string _CENTRO_CUSTO;
        partial void OnCENTRO_CUSTOChanging(string value);
        partial void OnCENTRO_CUSTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FORNECE_MAT_CONSUMO
        {
            get
            {
                return _FORNECE_MAT_CONSUMO;
            }
            set
            {
                OnFORNECE_MAT_CONSUMOChanging(value);
                ReportPropertyChanging("FORNECE_MAT_CONSUMO");
                // Plain required bool; assignment always runs the hooks and reports, even when the
                // value does not change.
                _FORNECE_MAT_CONSUMO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FORNECE_MAT_CONSUMO");
                OnFORNECE_MAT_CONSUMOChanged();
            }
        }
        private bool _FORNECE_MAT_CONSUMO;
        partial void OnFORNECE_MAT_CONSUMOChanging(bool value);
        partial void OnFORNECE_MAT_CONSUMOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FORNECE_PROD_ACAB
        {
            get
            {
                return _FORNECE_PROD_ACAB;
            }
            set
            {
                OnFORNECE_PROD_ACABChanging(value);
                ReportPropertyChanging("FORNECE_PROD_ACAB");
                // Same unguarded sequence as the other flags; the value is stored as given.
                _FORNECE_PROD_ACAB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FORNECE_PROD_ACAB");
                OnFORNECE_PROD_ACABChanged();
            }
        }
        private bool _FORNECE_PROD_ACAB;
        partial void OnFORNECE_PROD_ACABChanging(bool value);
        partial void OnFORNECE_PROD_ACABChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BENEFICIADOR
        {
            get
            {
                return _BENEFICIADOR;
            }
            set
            {
                OnBENEFICIADORChanging(value);
                ReportPropertyChanging("BENEFICIADOR");
                // Stored independently of the FORNECE_ flags; no combination rule is checked here.
                _BENEFICIADOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BENEFICIADOR");
                OnBENEFICIADORChanged();
            }
        }
        private bool _BENEFICIADOR;
        partial void OnBENEFICIADORChanging(bool value);
        partial void OnBENEFICIADORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COD_FORNECEDOR
        {
            get
            {
                return _COD_FORNECEDOR;
            }
            set
            {
                OnCOD_FORNECEDORChanging(value);
                ReportPropertyChanging("COD_FORNECEDOR");
                // Required but not the key, so there is no equality check. A null value throws
                // ConstraintException, and assigning the current value still reports a change.
                _COD_FORNECEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COD_FORNECEDOR");
                OnCOD_FORNECEDORChanged();
            }
        }
        private string _COD_FORNECEDOR;
        partial void OnCOD_FORNECEDORChanging(string value);
        partial void OnCOD_FORNECEDORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // Only a stored flag: this class neither filters nor blocks anything when it is
                // true.
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private bool _INATIVO;
        partial void OnINATIVOChanging(bool value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SUBTIPO_FORNECEDOR
        {
            get
            {
                return _SUBTIPO_FORNECEDOR;
            }
            set
            {
                OnSUBTIPO_FORNECEDORChanging(value);
                ReportPropertyChanging("SUBTIPO_FORNECEDOR");
                // Nullable string; null and empty are both accepted and kept distinct.
                _SUBTIPO_FORNECEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SUBTIPO_FORNECEDOR");
                OnSUBTIPO_FORNECEDORChanged();
            }
        }
        private string _SUBTIPO_FORNECEDOR;
        partial void OnSUBTIPO_FORNECEDORChanging(string value);
        partial void OnSUBTIPO_FORNECEDORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MOEDA
        {
            get
            {
                return _MOEDA;
            }
            set
            {
                OnMOEDAChanging(value);
                ReportPropertyChanging("MOEDA");
                // Nullable string stored as given; no format or code-list check happens here.
                _MOEDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOEDA");
                OnMOEDAChanged();
            }
        }
        private string _MOEDA;
        partial void OnMOEDAChanging(string value);
        partial void OnMOEDAChanged();

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK2490_PRODUTOS", "PRODUTOS")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS> FABRICANTE_LISTA
        {
            // No backing field: each read asks the RelationshipManager for the PRODUTOS end of
            // XFK2490_PRODUTOS. The EntityCollection returned belongs to that manager, so adding
            // or removing items changes relationships rather than a private list. XML and SOAP
            // serialization skip the property, while DataContract serialization includes it.
            get
            {
                // Relationship and role names are plain strings that must match the model; a
                // mismatch shows up only at run time, not when building.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS>("PriviNia9503EDM.XFK2490_PRODUTOS", "PRODUTOS");
            }
            set
            {
                // Assigning null is ignored and the existing collection stays in place; a non-null
                // collection is handed to InitializeRelatedCollection to become this entity's
                // PRODUTOS end, not stored in a field.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS>("PriviNia9503EDM.XFK2490_PRODUTOS", "PRODUTOS", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="LJ_ETL_REPOSITORIO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LJ_ETL_REPOSITORIO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LJ_ETL_REPOSITORIO object.
        /// </summary>
        public static LJ_ETL_REPOSITORIO CreateLJ_ETL_REPOSITORIO(long id, string tABELA, string fILTRO, short iD_ETL_TIPO, bool iNDICA_EXCLUSAO, global::System.DateTime dATA_HORA_CRIACAO)
        {
            // Builds a detached LJ_ETL_REPOSITORIO through the setters of its six non-nullable
            // properties; CODIGO_FILIAL and VERSAO stay null. A null tABELA or fILTRO throws
            // ConstraintException.
            LJ_ETL_REPOSITORIO lJ_ETL_REPOSITORIO = new LJ_ETL_REPOSITORIO();
            // A new instance's _ID is already 0, so passing id 0 skips the key setter's body:
            // neither OnIDChanging nor OnIDChanged runs, and nothing is reported. An id of 7 runs
            // the full sequence.
            lJ_ETL_REPOSITORIO.ID = id;
            lJ_ETL_REPOSITORIO.TABELA = tABELA;
            lJ_ETL_REPOSITORIO.FILTRO = fILTRO;
            lJ_ETL_REPOSITORIO.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_REPOSITORIO.INDICA_EXCLUSAO = iNDICA_EXCLUSAO;
            // The creation time comes only from the argument; nothing here reads the clock, so
            // default(DateTime) would be stored as given.
            lJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO = dATA_HORA_CRIACAO;
            return lJ_ETL_REPOSITORIO;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Same key check as FORNECEDOR: with _ID at 42, assigning 42 does nothing, while
                // assigning 43 runs hooks, reports and the store. Being a long, the key has no
                // null case.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private long _ID;
        partial void OnIDChanging(long value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TABELA
        {
            get
            {
                return _TABELA;
            }
            set
            {
                OnTABELAChanging(value);
                ReportPropertyChanging("TABELA");
                // Required string: null throws ConstraintException after the Changing hook and
                // report have already run; an empty string passes.
                _TABELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TABELA");
                OnTABELAChanged();
            }
        }
        private string _TABELA;
        partial void OnTABELAChanging(string value);
        partial void OnTABELAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FILTRO
        {
            get
            {
                return _FILTRO;
            }
            set
            {
                OnFILTROChanging(value);
                ReportPropertyChanging("FILTRO");
                // Same non-null rule as TABELA; the filter text is stored verbatim, with no
                // parsing or validation here.
                _FILTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILTRO");
                OnFILTROChanged();
            }
        }
        private string _FILTRO;
        partial void OnFILTROChanging(string value);
        partial void OnFILTROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                OnID_ETL_TIPOChanging(value);
                ReportPropertyChanging("ID_ETL_TIPO");
                // Any short value is stored; nothing checks it against a list of allowed values.
                _ID_ETL_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_TIPO");
                OnID_ETL_TIPOChanged();
            }
        }
        private short _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(short value);
        partial void OnID_ETL_TIPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INDICA_EXCLUSAO
        {
            get
            {
                return _INDICA_EXCLUSAO;
            }
            set
            {
                OnINDICA_EXCLUSAOChanging(value);
                ReportPropertyChanging("INDICA_EXCLUSAO");
                // Unguarded like the other flags: each assignment reports a change, even when the
                // value is the same.
                _INDICA_EXCLUSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_EXCLUSAO");
                OnINDICA_EXCLUSAOChanged();
            }
        }
        private bool _INDICA_EXCLUSAO;
        partial void OnINDICA_EXCLUSAOChanging(bool value);
        partial void OnINDICA_EXCLUSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                // Nullable string, so null is allowed and means no value is set.
                _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private string _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(string value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_CRIACAO
        {
            get
            {
                return _DATA_HORA_CRIACAO;
            }
            set
            {
                OnDATA_HORA_CRIACAOChanging(value);
                ReportPropertyChanging("DATA_HORA_CRIACAO");
                // DateTime is a value type and cannot be null; a value never assigned reads as
                // DateTime.MinValue.
                _DATA_HORA_CRIACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_CRIACAO");
                OnDATA_HORA_CRIACAOChanged();
            }
        }
        /// <summary>
        /// Starts as DateTime.MinValue; CreateLJ_ETL_REPOSITORIO overwrites it with the caller's
        /// argument.
        /// </summary>
        private global::System.DateTime _DATA_HORA_CRIACAO;
        partial void OnDATA_HORA_CRIACAOChanging(global::System.DateTime value);
        partial void OnDATA_HORA_CRIACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VERSAO
        {
            get
            {
                return _VERSAO;
            }
            set
            {
                OnVERSAOChanging(value);
                ReportPropertyChanging("VERSAO");
                // Nullable string stored verbatim; no comparison or ordering of versions happens
                // in this class.
                _VERSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VERSAO");
                OnVERSAOChanged();
            }
        }
        private string _VERSAO;
        partial void OnVERSAOChanging(string value);
        partial void OnVERSAOChanged();
    }

    #endregion
    

}
