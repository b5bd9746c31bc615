/*
 * Maps one LOJA_VENDA_PGTO entity of the PriviNia9502EDM conceptual model onto a change-tracked
 * object for the ObjectContext-based Entity Framework. Scalar values live in private fields behind
 * properties. Each setter wraps its write in ReportPropertyChanging and ReportPropertyChanged, so
 * the state manager sees the old value before the new one, and the key setters also skip values
 * equal to the current one. Relationships keep no fields of their own: every navigation property
 * asks the inherited RelationshipManager for a reference or a collection by relationship name and
 * role. The static factory sets every non-nullable member, three of which form the composite key.
 */
namespace Beltaro.POS9502.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// EdmEntityType binds this class to the LOJA_VENDA_PGTO type in the PriviNia9502EDM model
    /// namespace, not to the C# namespace, so NamespaceName must match the model whatever the C#
    /// namespace is called. IsReference=true makes the DataContractSerializer write a shared object
    /// once and refer back to it afterwards, which lets the two-way relationships below serialize
    /// without looping forever.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName = "PriviNia9502EDM", Name = "LOJA_VENDA_PGTO")]
    [DataContract(IsReference=true)]
    public class LOJA_VENDA_PGTO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_VENDA_PGTO object.
        /// </summary>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="lANCAMENTO_CAIXA">Initial value of the LANCAMENTO_CAIXA property.</param>
        /// <param name="vENDA_FINALIZADA">Initial value of the VENDA_FINALIZADA property.</param>
        /// <param name="dESCONTO_PGTO_CANC">Initial value of the DESCONTO_PGTO_CANC property.</param>
        public static LOJA_VENDA_PGTO CreateLOJA_VENDA_PGTO(global::System.String tERMINAL, global::System.String cODIGO_FILIAL, global::System.String lANCAMENTO_CAIXA, global::System.Boolean vENDA_FINALIZADA, global::System.Decimal dESCONTO_PGTO_CANC)
        {
            // Assigns through the public setters rather than the fields, so each value passes the
            // same checks as any later assignment. The five parameters are exactly the members
            // marked IsNullable=false. Every other member is a nullable value, a string or a byte
            // array, so it starts as null.
            LOJA_VENDA_PGTO lOJA_VENDA_PGTO = new LOJA_VENDA_PGTO();
            // On a fresh object _TERMINAL is null, so the key setter's inequality test treats a
            // null argument as no change and writes nothing at all. A non-null argument goes
            // through SetValidValue as usual, and the next two key assignments behave the same
            // way.
            lOJA_VENDA_PGTO.TERMINAL = tERMINAL;
            lOJA_VENDA_PGTO.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_VENDA_PGTO.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            // VENDA_FINALIZADA and DESCONTO_PGTO_CANC are plain value types, so no null can reach
            // them; on an object built without this factory they simply keep false and 0.
            lOJA_VENDA_PGTO.VENDA_FINALIZADA = vENDA_FINALIZADA;
            lOJA_VENDA_PGTO.DESCONTO_PGTO_CANC = dESCONTO_PGTO_CANC;
            return lOJA_VENDA_PGTO;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Nullable decimal mapped to a nullable column; null is accepted and stored as is, so
        /// readers must handle HasValue rather than assume 0.
        /// </summary>
        private Nullable<decimal> _TOTAL_VENDA;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> TOTAL_VENDA
        {
            get
            {
                return _TOTAL_VENDA;
            }
            // ReportPropertyChanging runs before the field is written and ReportPropertyChanged
            // after it, so a tracking context sees the original value first and then records the
            // property as changed. Dropping or swapping either call leaves the tracker out of step
            // with the field. Non-key setters do not compare values, so even re-assigning the
            // current value goes through both notifications.
            set
            {
                ReportPropertyChanging("TOTAL_VENDA");
                // The value-type overload of SetValidValue has no null flag; a null
                // Nullable<decimal> passes through unchanged.
                _TOTAL_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_VENDA");
            }
        }

        private string _PERIODO_FECHAMENTO;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PERIODO_FECHAMENTO
        {
            get
            {
                return _PERIODO_FECHAMENTO;
            }
            set
            {
                ReportPropertyChanging("PERIODO_FECHAMENTO");
                // The second argument true allows null here. With false, as in the three key
                // setters, SetValidValue throws a ConstraintException for null instead of storing
                // it.
                _PERIODO_FECHAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PERIODO_FECHAMENTO");
            }
        }

        /// <summary>
        /// Held as a string, so leading zeros and any non-digit characters are kept exactly as
        /// given; no format or length check runs in this setter.
        /// </summary>
        private string _NUMERO_CUPOM_FISCAL;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NUMERO_CUPOM_FISCAL
        {
            get
            {
                return _NUMERO_CUPOM_FISCAL;
            }
            set
            {
                ReportPropertyChanging("NUMERO_CUPOM_FISCAL");
                _NUMERO_CUPOM_FISCAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_CUPOM_FISCAL");
            }
        }

        /// <summary>
        /// Unlike DESCONTO_PGTO_CANC, this discount may be null, so code summing discounts must
        /// treat a missing value explicitly instead of relying on a default of 0.
        /// </summary>
        private Nullable<decimal> _DESCONTO_PGTO;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> DESCONTO_PGTO
        {
            get
            {
                return _DESCONTO_PGTO;
            }
            set
            {
                ReportPropertyChanging("DESCONTO_PGTO");
                _DESCONTO_PGTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_PGTO");
            }
        }

        /// <summary>
        /// First of the three members with EntityKeyProperty=true. Together with CODIGO_FILIAL and
        /// LANCAMENTO_CAIXA it forms the entity key, so one context cannot track two objects that
        /// share all three values.
        /// </summary>
        private string _TERMINAL;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                // Only a different value goes on to the change notifications. A tracked entity's
                // key members cannot be changed, so re-assigning the current key, for example
                // while copying values onto a loaded object, must not reach
                // ReportPropertyChanging. The string != here is ordinal and case-sensitive, so "a"
                // and "A" count as different keys.
                if (_TERMINAL != value)
                {
                    ReportPropertyChanging("TERMINAL");
                    // IsNullable=false is enforced here: assigning null over a non-null value
                    // throws a ConstraintException before the field is written.
                    // ReportPropertyChanging has already run by then.
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                }
            }
        }

        /// <summary>
        /// Kept as a bare code; this class has no navigation property for it and does not check it
        /// against any other entity.
        /// </summary>
        private string _COD_FORMA_PGTO;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string COD_FORMA_PGTO
        {
            get
            {
                return _COD_FORMA_PGTO;
            }
            set
            {
                ReportPropertyChanging("COD_FORMA_PGTO");
                _COD_FORMA_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_FORMA_PGTO");
            }
        }

        /// <summary>
        /// No range or sign check runs on any decimal member, so negative amounts, or a cancelled
        /// value larger than TOTAL_VENDA, are stored as given.
        /// </summary>
        private Nullable<decimal> _VALOR_CANCELADO;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> VALOR_CANCELADO
        {
            get
            {
                return _VALOR_CANCELADO;
            }
            set
            {
                ReportPropertyChanging("VALOR_CANCELADO");
                _VALOR_CANCELADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_CANCELADO");
            }
        }

        private Nullable<decimal> _FATOR;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> FATOR
        {
            get
            {
                return _FATOR;
            }
            set
            {
                ReportPropertyChanging("FATOR");
                _FATOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR");
            }
        }

        private string _CODIGO_FILIAL;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // Same guard as TERMINAL: assigning an equal string is ignored, so a tracked
                // entity does not report a change to one of its key members.
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }

        /// <summary>
        /// The setter stores the DateTime as passed. It neither converts its Kind nor drops the
        /// time part, so comparisons on the date alone have to be made by callers.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                ReportPropertyChanging("DATA");
                _DATA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA");
            }
        }

        /// <summary>
        /// Scalar counterpart, by name, of the CAIXA_VENDEDOR navigation property below. This class
        /// writes the two independently: setting one here does not assign the other.
        /// </summary>
        private string _CAIXA_VENDEDOR_FK;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CAIXA_VENDEDOR_FK
        {
            get
            {
                return _CAIXA_VENDEDOR_FK;
            }
            set
            {
                ReportPropertyChanging("CAIXA_VENDEDOR_FK");
                _CAIXA_VENDEDOR_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CAIXA_VENDEDOR_FK");
            }
        }

        /// <summary>
        /// Like DATA, this timestamp is never filled automatically by this class; both stay null
        /// until a caller sets them.
        /// </summary>
        private Nullable<global::System.DateTime> _DIGITACAO;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DIGITACAO
        {
            get
            {
                return _DIGITACAO;
            }
            set
            {
                ReportPropertyChanging("DIGITACAO");
                _DIGITACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIGITACAO");
            }
        }

        private string _LANCAMENTO_CAIXA;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                // Because the key is made of three members, changing this one alone on a tracked
                // object is refused just as changing all three would be. A different
                // LANCAMENTO_CAIXA means a different entity.
                if (_LANCAMENTO_CAIXA != value)
                {
                    ReportPropertyChanging("LANCAMENTO_CAIXA");
                    _LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LANCAMENTO_CAIXA");
                }
            }
        }

        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        /// <summary>
        /// Typed Int16, so only -32768 to 32767, or null, fit. Wider integers need an explicit
        /// cast, and the caller must range-check before that cast.
        /// </summary>
        private Nullable<global::System.Int16> _CANCELADO_FISCAL;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int16> CANCELADO_FISCAL
        {
            get
            {
                return _CANCELADO_FISCAL;
            }
            set
            {
                ReportPropertyChanging("CANCELADO_FISCAL");
                _CANCELADO_FISCAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CANCELADO_FISCAL");
            }
        }

        private string _ID_EQUIPAMENTO;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ID_EQUIPAMENTO
        {
            get
            {
                return _ID_EQUIPAMENTO;
            }
            set
            {
                ReportPropertyChanging("ID_EQUIPAMENTO");
                _ID_EQUIPAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_EQUIPAMENTO");
            }
        }

        /// <summary>
        /// The _FK strings are raw values. NUMERO_FISCAL_CANCELAMENTO_FK, NUMERO_FISCAL_TROCA_FK
        /// and NUMERO_FISCAL_VENDA_FK share names with the LOJA_NOTA_FISCAL references below. The
        /// SERIE_NF_*_FK values have no navigation property in this class and are read by no code
        /// here.
        /// </summary>
        private string _SERIE_NF_SAIDA_FK;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SERIE_NF_SAIDA_FK
        {
            get
            {
                return _SERIE_NF_SAIDA_FK;
            }
            set
            {
                ReportPropertyChanging("SERIE_NF_SAIDA_FK");
                _SERIE_NF_SAIDA_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_SAIDA_FK");
            }
        }

        private string _NUMERO_FISCAL_CANCELAMENTO_FK;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NUMERO_FISCAL_CANCELAMENTO_FK
        {
            get
            {
                return _NUMERO_FISCAL_CANCELAMENTO_FK;
            }
            set
            {
                ReportPropertyChanging("NUMERO_FISCAL_CANCELAMENTO_FK");
                _NUMERO_FISCAL_CANCELAMENTO_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_FISCAL_CANCELAMENTO_FK");
            }
        }

        private string _NUMERO_FISCAL_TROCA_FK;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NUMERO_FISCAL_TROCA_FK
        {
            get
            {
                return _NUMERO_FISCAL_TROCA_FK;
            }
            set
            {
                ReportPropertyChanging("NUMERO_FISCAL_TROCA_FK");
                _NUMERO_FISCAL_TROCA_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_FISCAL_TROCA_FK");
            }
        }

        private string _NUMERO_FISCAL_VENDA_FK;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NUMERO_FISCAL_VENDA_FK
        {
            get
            {
                return _NUMERO_FISCAL_VENDA_FK;
            }
            set
            {
                ReportPropertyChanging("NUMERO_FISCAL_VENDA_FK");
                _NUMERO_FISCAL_VENDA_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_FISCAL_VENDA_FK");
            }
        }

        private string _SERIE_NF_ENTRADA_FK;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SERIE_NF_ENTRADA_FK
        {
            get
            {
                return _SERIE_NF_ENTRADA_FK;
            }
            set
            {
                ReportPropertyChanging("SERIE_NF_ENTRADA_FK");
                _SERIE_NF_ENTRADA_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ENTRADA_FK");
            }
        }

        /// <summary>
        /// Nullable int: null and 0 are distinct, so an unset number reads as null rather than 0.
        /// </summary>
        private Nullable<int> _NUMERO_CCF;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> NUMERO_CCF
        {
            get
            {
                return _NUMERO_CCF;
            }
            set
            {
                ReportPropertyChanging("NUMERO_CCF");
                _NUMERO_CCF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NUMERO_CCF");
            }
        }

        private string _SERIE_NF_CANCELAMENTO_FK;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SERIE_NF_CANCELAMENTO_FK
        {
            get
            {
                return _SERIE_NF_CANCELAMENTO_FK;
            }
            set
            {
                ReportPropertyChanging("SERIE_NF_CANCELAMENTO_FK");
                _SERIE_NF_CANCELAMENTO_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_CANCELAMENTO_FK");
            }
        }

        /// <summary>
        /// Integer whose name matches the DOCUMENTO_ECF_TROCA reference below. As with the other
        /// _FK members, this class keeps the number and the reference in separate places and does
        /// not copy between them.
        /// </summary>
        private Nullable<int> _ID_DOCUMENTO_ECF_TROCA_FK;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ID_DOCUMENTO_ECF_TROCA_FK
        {
            get
            {
                return _ID_DOCUMENTO_ECF_TROCA_FK;
            }
            set
            {
                ReportPropertyChanging("ID_DOCUMENTO_ECF_TROCA_FK");
                _ID_DOCUMENTO_ECF_TROCA_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_DOCUMENTO_ECF_TROCA_FK");
            }
        }

        /// <summary>
        /// Pairs by name with DOCUMENTO_ECF_VALE; setting this number leaves that reference
        /// untouched in this code, and the reverse holds too.
        /// </summary>
        private Nullable<int> _ID_DOCUMENTO_ECF_VALE_FK;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ID_DOCUMENTO_ECF_VALE_FK
        {
            get
            {
                return _ID_DOCUMENTO_ECF_VALE_FK;
            }
            set
            {
                ReportPropertyChanging("ID_DOCUMENTO_ECF_VALE_FK");
                _ID_DOCUMENTO_ECF_VALE_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_DOCUMENTO_ECF_VALE_FK");
            }
        }

        /// <summary>
        /// One of the two non-nullable value members. A default-constructed object reads false here
        /// until the factory or a caller sets it.
        /// </summary>
        private bool _VENDA_FINALIZADA;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool VENDA_FINALIZADA
        {
            get
            {
                return _VENDA_FINALIZADA;
            }
            set
            {
                ReportPropertyChanging("VENDA_FINALIZADA");
                _VENDA_FINALIZADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VENDA_FINALIZADA");
            }
        }

        /// <summary>
        /// Nullable byte, so only 0 to 255 or null fit. This class defines no meaning for the
        /// individual values.
        /// </summary>
        private Nullable<byte> _LX_STATUS_VENDA;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> LX_STATUS_VENDA
        {
            get
            {
                return _LX_STATUS_VENDA;
            }
            set
            {
                ReportPropertyChanging("LX_STATUS_VENDA");
                _LX_STATUS_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_VENDA");
            }
        }

        private string _NUMERO_FISCAL_IPI;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NUMERO_FISCAL_IPI
        {
            get
            {
                return _NUMERO_FISCAL_IPI;
            }
            set
            {
                ReportPropertyChanging("NUMERO_FISCAL_IPI");
                _NUMERO_FISCAL_IPI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_FISCAL_IPI");
            }
        }

        private string _SERIE_NF_IPI;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SERIE_NF_IPI
        {
            get
            {
                return _SERIE_NF_IPI;
            }
            set
            {
                ReportPropertyChanging("SERIE_NF_IPI");
                _SERIE_NF_IPI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_IPI");
            }
        }

        /// <summary>
        /// Non-nullable decimal: a new object holds 0 here, and unlike DESCONTO_PGTO it can never
        /// be sent to the store as null.
        /// </summary>
        private decimal _DESCONTO_PGTO_CANC;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal DESCONTO_PGTO_CANC
        {
            get
            {
                return _DESCONTO_PGTO_CANC;
            }
            set
            {
                ReportPropertyChanging("DESCONTO_PGTO_CANC");
                _DESCONTO_PGTO_CANC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_PGTO_CANC");
            }
        }

        /// <summary>
        /// Nullable Guid: null means no identifier was assigned. Guid.Empty would be stored as an
        /// ordinary value.
        /// </summary>
        private Nullable<global::System.Guid> _GUID_VENDA_SAT;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Guid> GUID_VENDA_SAT
        {
            get
            {
                return _GUID_VENDA_SAT;
            }
            set
            {
                ReportPropertyChanging("GUID_VENDA_SAT");
                _GUID_VENDA_SAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GUID_VENDA_SAT");
            }
        }

        /// <summary>
        /// The byte array is held by reference. Changing elements of the array in place never calls
        /// this setter, so the tracker is not told; assign a new array to record a change.
        /// </summary>
        private byte[] _LX_HASH;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public byte[] LX_HASH
        {
            get
            {
                // Reads through StructuralObject.GetValidValue, the framework's accessor for
                // binary members, rather than returning the field directly as the other getters
                // do.
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                ReportPropertyChanging("LX_HASH");
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
            }
        }

        /// <summary>
        /// This and the next three nullable strings have no matching navigation property, so any
        /// lookup from them to another entity is left to the caller. No code here checks that a
        /// series and its number are set together.
        /// </summary>
        private string _SERIE_NF_VINCULADA;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SERIE_NF_VINCULADA
        {
            get
            {
                return _SERIE_NF_VINCULADA;
            }
            set
            {
                ReportPropertyChanging("SERIE_NF_VINCULADA");
                _SERIE_NF_VINCULADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_VINCULADA");
            }
        }

        private string _NUMERO_FISCAL_VINCULADA;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NUMERO_FISCAL_VINCULADA
        {
            get
            {
                return _NUMERO_FISCAL_VINCULADA;
            }
            set
            {
                ReportPropertyChanging("NUMERO_FISCAL_VINCULADA");
                _NUMERO_FISCAL_VINCULADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_FISCAL_VINCULADA");
            }
        }

        private string _SERIE_NF_ORDEM;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SERIE_NF_ORDEM
        {
            get
            {
                return _SERIE_NF_ORDEM;
            }
            set
            {
                ReportPropertyChanging("SERIE_NF_ORDEM");
                _SERIE_NF_ORDEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ORDEM");
            }
        }

        private string _NUMERO_NF_ORDEM;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NUMERO_NF_ORDEM
        {
            get
            {
                return _NUMERO_NF_ORDEM;
            }
            set
            {
                ReportPropertyChanging("NUMERO_NF_ORDEM");
                _NUMERO_NF_ORDEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_NF_ORDEM");
            }
        }

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this relationship out of XML and SOAP serialization, whose
        /// serializers cannot follow the back-references between related entities. DataMember keeps
        /// it in DataContract serialization, where IsReference=true on the class handles those
        /// cycles.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK12325_LOJA_VENDA", "LOJA_VENDA")]
        public EntityCollection<LOJA_VENDA> TERMINAL_PGTO_LISTA
        {
            get
            {
                // The relationship name and role must match the model exactly, including the
                // PriviNia9502EDM namespace prefix. A mismatch fails only at runtime, when the
                // property is first read. The getter creates an empty collection if none is
                // attached yet, so it does not return null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA>("PriviNia9502EDM.XFK12325_LOJA_VENDA", "LOJA_VENDA");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship.
                // InitializeRelatedCollection adopts a whole collection, the path taken when
                // DataContract deserialization restores this member; single items are added
                // through the collection's Add instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA>("PriviNia9502EDM.XFK12325_LOJA_VENDA", "LOJA_VENDA", value);
                }
            }
        }

        /// <summary>
        /// LOJA_VENDA_PARCELAS rows through XFK12324_LOJA_VENDA_PARCELAS. Like every collection
        /// here, it is empty, not null, until items are loaded or added, so a Count of 0 does not
        /// prove that the store has none.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PARCELAS")]
        public EntityCollection<LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELAS_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PARCELAS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PARCELAS", value);
                }
            }
        }

        /// <summary>
        /// Three navigation properties here point to LOJA_NOTA_FISCAL, and all use the role name
        /// LOJA_NOTA_FISCAL. Only the relationship name tells them apart, so a copied block must
        /// have that string changed in its getter, its setter and both accessors of its Reference
        /// property.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK2628_LOJA_VENDA_PGTO", "LOJA_NOTA_FISCAL")]
        public LOJA_NOTA_FISCAL NUMERO_FISCAL_CANCELAMENTO
        {
            get
            {
                // Value is the related entity or null. Null means either that no row is related or
                // that it was never loaded; IsLoaded and Load() on
                // NUMERO_FISCAL_CANCELAMENTOReference tell the two apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK2628_LOJA_VENDA_PGTO", "LOJA_NOTA_FISCAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK2628_LOJA_VENDA_PGTO", "LOJA_NOTA_FISCAL").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself for Load, IsLoaded and EntityKey. Browsable(false)
        /// hides it from property grids and designers, where the entity-valued property is the one
        /// to show.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_NOTA_FISCAL> NUMERO_FISCAL_CANCELAMENTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK2628_LOJA_VENDA_PGTO", "LOJA_NOTA_FISCAL");
            }
            set
            {
                // Null is ignored. A non-null reference is adopted through
                // InitializeRelatedReference, the path DataContract deserialization takes when it
                // restores this member.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK2628_LOJA_VENDA_PGTO", "LOJA_NOTA_FISCAL", value);
                }
            }
        }

        /// <summary>
        /// Same shape as NUMERO_FISCAL_CANCELAMENTO but bound to XFK2627_LOJA_VENDA_PGTO, so it can
        /// hold a different LOJA_NOTA_FISCAL or the same one.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK2627_LOJA_VENDA_PGTO", "LOJA_NOTA_FISCAL")]
        public LOJA_NOTA_FISCAL NUMERO_FISCAL_TROCA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK2627_LOJA_VENDA_PGTO", "LOJA_NOTA_FISCAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK2627_LOJA_VENDA_PGTO", "LOJA_NOTA_FISCAL").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_NOTA_FISCAL> NUMERO_FISCAL_TROCAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK2627_LOJA_VENDA_PGTO", "LOJA_NOTA_FISCAL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK2627_LOJA_VENDA_PGTO", "LOJA_NOTA_FISCAL", value);
                }
            }
        }

        /// <summary>
        /// Third LOJA_NOTA_FISCAL reference, through XFK14843_LOJA_VENDA_PGTO; its value is
        /// unaffected by NUMERO_FISCAL_VENDA_FK in this class.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK14843_LOJA_VENDA_PGTO", "LOJA_NOTA_FISCAL")]
        public LOJA_NOTA_FISCAL NUMERO_FISCAL_VENDA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK14843_LOJA_VENDA_PGTO", "LOJA_NOTA_FISCAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK14843_LOJA_VENDA_PGTO", "LOJA_NOTA_FISCAL").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_NOTA_FISCAL> NUMERO_FISCAL_VENDAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK14843_LOJA_VENDA_PGTO", "LOJA_NOTA_FISCAL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK14843_LOJA_VENDA_PGTO", "LOJA_NOTA_FISCAL", value);
                }
            }
        }

        /// <summary>
        /// DOCUMENTO_ECF_VALE and DOCUMENTO_ECF_TROCA both reach LJ_DOCUMENTO_ECF under the same
        /// role name and differ only in relationship name. Swapping the XFK14869 and XFK14868
        /// strings would silently exchange which document each property returns.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK14869_LOJA_VENDA_PGTO", "LJ_DOCUMENTO_ECF")]
        public LJ_DOCUMENTO_ECF DOCUMENTO_ECF_VALE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14869_LOJA_VENDA_PGTO", "LJ_DOCUMENTO_ECF").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14869_LOJA_VENDA_PGTO", "LJ_DOCUMENTO_ECF").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LJ_DOCUMENTO_ECF> DOCUMENTO_ECF_VALEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14869_LOJA_VENDA_PGTO", "LJ_DOCUMENTO_ECF");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14869_LOJA_VENDA_PGTO", "LJ_DOCUMENTO_ECF", value);
                }
            }
        }

        /// <summary>
        /// Mirrors DOCUMENTO_ECF_VALE on the second relationship. Both can be null at once, and
        /// nothing here stops them from pointing at the same LJ_DOCUMENTO_ECF.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK14868_LOJA_VENDA_PGTO", "LJ_DOCUMENTO_ECF")]
        public LJ_DOCUMENTO_ECF DOCUMENTO_ECF_TROCA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14868_LOJA_VENDA_PGTO", "LJ_DOCUMENTO_ECF").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14868_LOJA_VENDA_PGTO", "LJ_DOCUMENTO_ECF").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LJ_DOCUMENTO_ECF> DOCUMENTO_ECF_TROCAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14868_LOJA_VENDA_PGTO", "LJ_DOCUMENTO_ECF");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14868_LOJA_VENDA_PGTO", "LJ_DOCUMENTO_ECF", value);
                }
            }
        }

        /// <summary>
        /// Reference to a LOJA_TERMINAIS entity. The TERMINAL key member is a separate scalar, and
        /// this class does not derive either one from the other.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK12327_LOJA_VENDA_PGTO", "LOJA_TERMINAIS")]
        public LOJA_TERMINAIS LOJA_TERMINAIS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12327_LOJA_VENDA_PGTO", "LOJA_TERMINAIS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12327_LOJA_VENDA_PGTO", "LOJA_TERMINAIS").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_TERMINAIS> LOJA_TERMINAISReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12327_LOJA_VENDA_PGTO", "LOJA_TERMINAIS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12327_LOJA_VENDA_PGTO", "LOJA_TERMINAIS", value);
                }
            }
        }

        /// <summary>
        /// Entity side of CAIXA_VENDEDOR_FK. Reading it needs the LOJA_VENDEDORES row to be loaded,
        /// while the _FK string is already held in this object.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK12348_LOJA_VENDA_PGTO", "LOJA_VENDEDORES")]
        public LOJA_VENDEDORES CAIXA_VENDEDOR
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12348_LOJA_VENDA_PGTO", "LOJA_VENDEDORES").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12348_LOJA_VENDA_PGTO", "LOJA_VENDEDORES").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_VENDEDORES> CAIXA_VENDEDORReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12348_LOJA_VENDA_PGTO", "LOJA_VENDEDORES");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12348_LOJA_VENDA_PGTO", "LOJA_VENDEDORES", value);
                }
            }
        }

        /// <summary>
        /// Property and element type share the name LJ_NOTA_FISCAL_DESCARTADA. On an instance the
        /// name gives this collection; in a type position it means the entity class.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK12330_LJ_NOTA_FISCAL_DESCARTADA", "LJ_NOTA_FISCAL_DESCARTADA")]
        public EntityCollection<LJ_NOTA_FISCAL_DESCARTADA> LJ_NOTA_FISCAL_DESCARTADA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_NOTA_FISCAL_DESCARTADA>("PriviNia9502EDM.XFK12330_LJ_NOTA_FISCAL_DESCARTADA", "LJ_NOTA_FISCAL_DESCARTADA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_NOTA_FISCAL_DESCARTADA>("PriviNia9502EDM.XFK12330_LJ_NOTA_FISCAL_DESCARTADA", "LJ_NOTA_FISCAL_DESCARTADA", value);
                }
            }
        }

        /// <summary>
        /// LOJA_CF_SAT rows through XFK2935_LOJA_CF_SAT. Without loading on access, it holds only
        /// what Include or Load brought in, plus any items added in memory.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK2935_LOJA_CF_SAT", "LOJA_CF_SAT")]
        public EntityCollection<LOJA_CF_SAT> LOJA_CF_SAT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CF_SAT>("PriviNia9502EDM.XFK2935_LOJA_CF_SAT", "LOJA_CF_SAT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CF_SAT>("PriviNia9502EDM.XFK2935_LOJA_CF_SAT", "LOJA_CF_SAT", value);
                }
            }
        }

        #endregion
    }
}
