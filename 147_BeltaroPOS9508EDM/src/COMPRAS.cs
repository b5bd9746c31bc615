/*
 * Defines an Entity Framework ObjectContext entity, COMPRAS, mapped to the entity type of the same
 * name in the BeltaroERPModel conceptual model and keyed by the string PEDIDO. A static factory
 * fills every non-nullable scalar. Each scalar property keeps its value in a private backing field
 * and wraps every write in ReportPropertyChanging and ReportPropertyChanged, so an attached
 * ObjectContext's change tracker and any property-change listeners see the edit. Non-nullable
 * strings are validated with SetValidValue(value, false), which refuses null; nullable strings
 * pass true. The one navigation property reaches the related COMPRAS_PRODUTO rows through the
 * RelationshipManager rather than a field, and DataContract with IsReference=true keeps object
 * identity when entity graphs are serialized.
 */
namespace Beltaro.POS9508.EDM
{
    
    #region Entidade COMPRAS
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="COMPRAS")]
    public class COMPRAS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Método de fábrica
        
		/// <summary>
		/// Uma função de substituto C#  para criar um objeto em um nova entidade com a propriedade chave obrigatória for a entidade.
		/// </summary>
		/// <param name="pEDIDO">Valor inicial da propriedade PEDIDO.</param>
		/// <param name="fORNECEDOR">Valor inicial da propriedade FORNECEDOR.</param>
		/// <param name="fILIAL_A_ENTREGAR">Valor inicial da propriedade FILIAL_A_ENTREGAR.</param>
		/// <param name="fILIAL_COBRANCA">Valor inicial da propriedade FILIAL_COBRANCA.</param>
		/// <param name="fILIAL_A_FATURAR">Valor inicial da propriedade FILIAL_A_FATURAR.</param>
		/// <param name="cONDICAO_PGTO">Valor inicial da propriedade CONDICAO_PGTO.</param>
		/// <param name="tRANSPORTADORA">Valor inicial da propriedade TRANSPORTADORA.</param>
		/// <param name="mOEDA">Valor inicial da propriedade MOEDA.</param>
		/// <param name="cOD_TRANSACAO">Valor inicial da propriedade COD_TRANSACAO.</param>
		/// <param name="eMISSAO">Valor inicial da propriedade EMISSAO.</param>
		/// <param name="cADASTRAMENTO">Valor inicial da propriedade CADASTRAMENTO.</param>
		/// <param name="cTRL_MULT_ENTREGAS">Valor inicial da propriedade CTRL_MULT_ENTREGAS.</param>
		/// <param name="tABELA_FILHA">Valor inicial da propriedade TABELA_FILHA.</param>
		/// <param name="pEDIDO_UX">Valor inicial da propriedade PEDIDO_UX.</param>
        public static COMPRAS CreateCOMPRAS(string pEDIDO, string fORNECEDOR, string fILIAL_A_ENTREGAR, string fILIAL_COBRANCA, string fILIAL_A_FATURAR, string cONDICAO_PGTO, string tRANSPORTADORA, string mOEDA, string cOD_TRANSACAO, global::System.DateTime eMISSAO, global::System.DateTime cADASTRAMENTO, bool cTRL_MULT_ENTREGAS, string tABELA_FILHA, int pEDIDO_UX)
        {
            // The new object is not attached to any context, so the setter calls below reach no
            // change tracker yet and only update fields and raise notifications. Every property
            // whose attribute says IsNullable=false receives a parameter here, fourteen in all.
            // Every nullable property keeps its default: null for strings and for the Nullable<T>
            // types.
            COMPRAS cOMPRAS = new COMPRAS();
            // The key goes through the guarded setter. The fresh object's key field is null, so
            // any non-null pEDIDO differs from it and is validated and stored. A null pEDIDO
            // compares equal to the null field, so the setter skips both validation and
            // notification and the key simply stays null.
            cOMPRAS.PEDIDO = pEDIDO;
            // Each required string goes through its own setter, so a null argument here throws
            // from SetValidValue and the factory never returns. For example, a null fORNECEDOR
            // aborts after PEDIDO has already been set on an object that is then discarded.
            cOMPRAS.FORNECEDOR = fORNECEDOR;
            cOMPRAS.FILIAL_A_ENTREGAR = fILIAL_A_ENTREGAR;
            cOMPRAS.FILIAL_COBRANCA = fILIAL_COBRANCA;
            // None of these setters reads any other property, so the assignments have no order
            // dependency and can be rearranged freely.
            cOMPRAS.FILIAL_A_FATURAR = fILIAL_A_FATURAR;
            cOMPRAS.CONDICAO_PGTO = cONDICAO_PGTO;
            cOMPRAS.TRANSPORTADORA = tRANSPORTADORA;
            cOMPRAS.MOEDA = mOEDA;
            cOMPRAS.COD_TRANSACAO = cOD_TRANSACAO;
            // EMISSAO and CADASTRAMENTO are value types, so no null check applies. Any DateTime,
            // including default(DateTime), is stored exactly as given, Kind included.
            cOMPRAS.EMISSAO = eMISSAO;
            // Nothing orders CADASTRAMENTO against EMISSAO, so a value earlier than EMISSAO is
            // accepted as it stands.
            cOMPRAS.CADASTRAMENTO = cADASTRAMENTO;
            // CTRL_MULT_ENTREGAS is a plain bool, so false here is a real stored value and not a
            // missing one.
            cOMPRAS.CTRL_MULT_ENTREGAS = cTRL_MULT_ENTREGAS;
            // TABELA_FILHA is the last required string; it must be non-null, but its content is
            // not checked.
            cOMPRAS.TABELA_FILHA = tABELA_FILHA;
            // PEDIDO_UX is required by the factory even though it is not the entity key. Since int
            // has no null state, 0 is accepted like any other value.
            cOMPRAS.PEDIDO_UX = pEDIDO_UX;
            // The caller receives a detached entity. It is tracked and inserted only after it is
            // added to an ObjectContext and that context saves.
            return cOMPRAS;
        }
        #endregion

        #region Propriedades Primitivas
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PEDIDO
        {
            // Reads return the backing field directly, with no loading, conversion or notification
            // on get.
            get
            {
                return this._PEDIDO;
            }
            // Unlike the other setters in this class, this one compares before reporting, and
            // PEDIDO is the only property marked EntityKeyProperty=true.
            set
            {
                // The string != operator compares by value, ordinally and case-sensitively.
                // Assigning "X1" over "X1" is skipped entirely, while "x1" over "X1" goes on to
                // report a change. Skipping equal values matters because Entity Framework refuses
                // a key change on a tracked entity at ReportPropertyChanging, so re-assigning the
                // same key must not reach that call.
                if (this._PEDIDO != value)
                {
                    // This call must run before the field changes so the tracker can capture the
                    // original value. It is also the point where a key change on a tracked entity
                    // is refused.
                    this.ReportPropertyChanging("PEDIDO");
                    // A null value makes SetValidValue with false throw ConstraintException. By
                    // then ReportPropertyChanging has already fired, but the field keeps its old
                    // key and ReportPropertyChanged is never raised.
                    this._PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // This runs only after the field is written, so handlers that read PEDIDO in
                    // response see the new key.
                    this.ReportPropertyChanged("PEDIDO");
                }
            }
        }
        /// <summary>
        /// Holds the entity key; it is null until the factory or the setter assigns it.
        /// </summary>
        private string _PEDIDO;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FORNECEDOR
        {
            // A plain field read; this getter does not involve the relationship manager or the
            // key.
            get
            {
                return this._FORNECEDOR;
            }
            set
            {
                // There is no equality guard here. Assigning the current value still runs the full
                // Changing/Changed pair, so listeners are notified even when nothing differs.
                this.ReportPropertyChanging("FORNECEDOR");
                // Passing false refuses null, but the setter places no bound on length or format,
                // so a string of any length passes this check.
                this._FORNECEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FORNECEDOR");
            }
        }
        private string _FORNECEDOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FILIAL_A_ENTREGAR
        {
            get
            {
                return this._FILIAL_A_ENTREGAR;
            }
            set
            {
                // The three FILIAL_ properties share one contract: each is required, refuses null
                // and is reported on every write. There is no cross-check between them, so the
                // same text may be stored in all three.
                this.ReportPropertyChanging("FILIAL_A_ENTREGAR");
                this._FILIAL_A_ENTREGAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FILIAL_A_ENTREGAR");
            }
        }
        private string _FILIAL_A_ENTREGAR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FILIAL_COBRANCA
        {
            get
            {
                return this._FILIAL_COBRANCA;
            }
            set
            {
                this.ReportPropertyChanging("FILIAL_COBRANCA");
                // As in the other required setters, if SetValidValue throws, the old value stays
                // in _FILIAL_COBRANCA.
                this._FILIAL_COBRANCA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FILIAL_COBRANCA");
            }
        }
        private string _FILIAL_COBRANCA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FILIAL_A_FATURAR
        {
            get
            {
                return this._FILIAL_A_FATURAR;
            }
            set
            {
                this.ReportPropertyChanging("FILIAL_A_FATURAR");
                this._FILIAL_A_FATURAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FILIAL_A_FATURAR");
            }
        }
        private string _FILIAL_A_FATURAR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CONDICAO_PGTO
        {
            get
            {
                return this._CONDICAO_PGTO;
            }
            set
            {
                // The literal passed to ReportPropertyChanging and ReportPropertyChanged must
                // match this property's name. Renaming the property without updating both strings
                // would report a member the model does not know.
                this.ReportPropertyChanging("CONDICAO_PGTO");
                this._CONDICAO_PGTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CONDICAO_PGTO");
            }
        }
        private string _CONDICAO_PGTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TRANSPORTADORA
        {
            get
            {
                return this._TRANSPORTADORA;
            }
            set
            {
                this.ReportPropertyChanging("TRANSPORTADORA");
                this._TRANSPORTADORA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TRANSPORTADORA");
            }
        }
        private string _TRANSPORTADORA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MOEDA
        {
            get
            {
                return this._MOEDA;
            }
            set
            {
                this.ReportPropertyChanging("MOEDA");
                this._MOEDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MOEDA");
            }
        }
        /// <summary>
        /// A plain backing field. The class caches or derives nothing from it, so a read always
        /// returns the last value successfully set.
        /// </summary>
        private string _MOEDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COD_TRANSACAO
        {
            get
            {
                return this._COD_TRANSACAO;
            }
            set
            {
                this.ReportPropertyChanging("COD_TRANSACAO");
                this._COD_TRANSACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("COD_TRANSACAO");
            }
        }
        private string _COD_TRANSACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return this._EMISSAO;
            }
            // The DateTime overload of SetValidValue returns its argument unchanged, so neither
            // range nor Kind is checked. A local time and a UTC time for the same instant are
            // stored as different values.
            set
            {
                this.ReportPropertyChanging("EMISSAO");
                // This overload cannot throw, so the Changing/Changed pair around it always
                // completes as a matched pair.
                this._EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMISSAO");
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue when the entity is built without the factory, because
        /// DateTime cannot be null.
        /// </summary>
        private global::System.DateTime _EMISSAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CADASTRAMENTO
        {
            get
            {
                return this._CADASTRAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("CADASTRAMENTO");
                // Only the factory sets this value together with EMISSAO; later edits to either
                // property are reported separately.
                this._CADASTRAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CADASTRAMENTO");
            }
        }
        private global::System.DateTime _CADASTRAMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string APROVADO_POR
        {
            get
            {
                return this._APROVADO_POR;
            }
            // This is the first nullable string. Passing true to SetValidValue lets a null
            // assignment clear the value instead of throwing.
            set
            {
                this.ReportPropertyChanging("APROVADO_POR");
                this._APROVADO_POR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("APROVADO_POR");
            }
        }
        private string _APROVADO_POR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PEDIDO_FORNECEDOR
        {
            get
            {
                return this._PEDIDO_FORNECEDOR;
            }
            set
            {
                this.ReportPropertyChanging("PEDIDO_FORNECEDOR");
                // This optional string is separate from the PEDIDO key. Setting it does not touch
                // the entity key, so it can change on a tracked object.
                this._PEDIDO_FORNECEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PEDIDO_FORNECEDOR");
            }
        }
        private string _PEDIDO_FORNECEDOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> DESCONTO
        {
            get
            {
                return this._DESCONTO;
            }
            // For Nullable<decimal>, null and 0 are distinct states. The overload used passes the
            // value through without any scale or sign check, so a negative amount is stored as
            // given.
            set
            {
                this.ReportPropertyChanging("DESCONTO");
                this._DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DESCONTO");
            }
        }
        /// <summary>
        /// Defaults to null, so a newly created entity has no value here until one is assigned.
        /// </summary>
        private global::System.Nullable<decimal> _DESCONTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ENCARGO
        {
            get
            {
                return this._ENCARGO;
            }
            set
            {
                this.ReportPropertyChanging("ENCARGO");
                // Stored independently of DESCONTO; this class computes no combined amount from
                // the two.
                this._ENCARGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENCARGO");
            }
        }
        private global::System.Nullable<decimal> _ENCARGO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_IPI
        {
            get
            {
                return this._VALOR_IPI;
            }
            set
            {
                // No arithmetic links this field to any total. Setting it does not update
                // TOT_VALOR_ORIGINAL or TOT_VALOR_ENTREGAR.
                this.ReportPropertyChanging("VALOR_IPI");
                this._VALOR_IPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_IPI");
            }
        }
        private global::System.Nullable<decimal> _VALOR_IPI;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> FRETE_A_PAGAR
        {
            get
            {
                return this._FRETE_A_PAGAR;
            }
            // Holds 0 to 255 or null. Callers converting from int must cast: in an unchecked
            // context (byte)300 becomes 44 before it ever reaches this setter, while a checked
            // cast throws OverflowException.
            set
            {
                this.ReportPropertyChanging("FRETE_A_PAGAR");
                this._FRETE_A_PAGAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FRETE_A_PAGAR");
            }
        }
        private global::System.Nullable<byte> _FRETE_A_PAGAR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TOT_QTDE_ORIGINAL
        {
            get
            {
                return this._TOT_QTDE_ORIGINAL;
            }
            set
            {
                // Nothing in this class derives this total from the COMPRAS_PRODUTO collection; it
                // holds whatever was last assigned.
                this.ReportPropertyChanging("TOT_QTDE_ORIGINAL");
                this._TOT_QTDE_ORIGINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TOT_QTDE_ORIGINAL");
            }
        }
        private global::System.Nullable<decimal> _TOT_QTDE_ORIGINAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TOT_QTDE_ENTREGAR
        {
            get
            {
                return this._TOT_QTDE_ENTREGAR;
            }
            set
            {
                // Independent of TOT_QTDE_ORIGINAL. The setter does not compare the two, so a
                // value larger than the original quantity is accepted.
                this.ReportPropertyChanging("TOT_QTDE_ENTREGAR");
                this._TOT_QTDE_ENTREGAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TOT_QTDE_ENTREGAR");
            }
        }
        private global::System.Nullable<decimal> _TOT_QTDE_ENTREGAR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TOT_VALOR_ORIGINAL
        {
            get
            {
                return this._TOT_VALOR_ORIGINAL;
            }
            set
            {
                this.ReportPropertyChanging("TOT_VALOR_ORIGINAL");
                // Values and quantities are separate fields. No per-unit figure is derived here,
                // for example by dividing TOT_VALOR_ORIGINAL by TOT_QTDE_ORIGINAL.
                this._TOT_VALOR_ORIGINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TOT_VALOR_ORIGINAL");
            }
        }
        private global::System.Nullable<decimal> _TOT_VALOR_ORIGINAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TOT_VALOR_ENTREGAR
        {
            get
            {
                return this._TOT_VALOR_ENTREGAR;
            }
            set
            {
                this.ReportPropertyChanging("TOT_VALOR_ENTREGAR");
                this._TOT_VALOR_ENTREGAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TOT_VALOR_ENTREGAR");
            }
        }
        private global::System.Nullable<decimal> _TOT_VALOR_ENTREGAR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CTRL_MULT_ENTREGAS
        {
            get
            {
                return this._CTRL_MULT_ENTREGAS;
            }
            // As a non-nullable bool, the field defaults to false when the factory is not used,
            // which cannot be told apart from an explicit false.
            set
            {
                this.ReportPropertyChanging("CTRL_MULT_ENTREGAS");
                this._CTRL_MULT_ENTREGAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_MULT_ENTREGAS");
            }
        }
        private bool _CTRL_MULT_ENTREGAS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TABELA_FILHA
        {
            get
            {
                return this._TABELA_FILHA;
            }
            set
            {
                this.ReportPropertyChanging("TABELA_FILHA");
                // Stored as plain text. Nothing in this class reads it to choose a related table
                // or set.
                this._TABELA_FILHA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TABELA_FILHA");
            }
        }
        private string _TABELA_FILHA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ENTREGA_ACEITAVEL
        {
            get
            {
                return this._ENTREGA_ACEITAVEL;
            }
            set
            {
                this.ReportPropertyChanging("ENTREGA_ACEITAVEL");
                // A decimal keeps 28 to 29 significant digits, and this setter applies no rounding
                // to the value passed in.
                this._ENTREGA_ACEITAVEL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENTREGA_ACEITAVEL");
            }
        }
        private global::System.Nullable<decimal> _ENTREGA_ACEITAVEL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OBS
        {
            get
            {
                return this._OBS;
            }
            set
            {
                // Nullable free text; no trimming or length limit is applied before it is stored.
                this.ReportPropertyChanging("OBS");
                this._OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBS");
            }
        }
        private string _OBS;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string REQUERIDO_POR
        {
            get
            {
                return this._REQUERIDO_POR;
            }
            set
            {
                this.ReportPropertyChanging("REQUERIDO_POR");
                // Optional text with no link to APROVADO_POR, so both may hold the same value or
                // differ.
                this._REQUERIDO_POR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REQUERIDO_POR");
            }
        }
        private string _REQUERIDO_POR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TIPO_COMPRA
        {
            get
            {
                return this._TIPO_COMPRA;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_COMPRA");
                this._TIPO_COMPRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_COMPRA");
            }
        }
        private string _TIPO_COMPRA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PROGRAMACAO
        {
            get
            {
                return this._PROGRAMACAO;
            }
            set
            {
                this.ReportPropertyChanging("PROGRAMACAO");
                // Held as a string; no date or number parsing happens on assignment.
                this._PROGRAMACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PROGRAMACAO");
            }
        }
        private string _PROGRAMACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string STATUS_APROVACAO
        {
            get
            {
                return this._STATUS_APROVACAO;
            }
            // Status is held as free text. No set of allowed values is enforced, and the value is
            // not kept in step with DATA_APROVACAO or APROVADO_POR.
            set
            {
                this.ReportPropertyChanging("STATUS_APROVACAO");
                this._STATUS_APROVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("STATUS_APROVACAO");
            }
        }
        private string _STATUS_APROVACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_APROVACAO
        {
            get
            {
                return this._DATA_APROVACAO;
            }
            // For Nullable<DateTime>, null stays null and a non-null value is stored with its Kind
            // unchanged.
            set
            {
                this.ReportPropertyChanging("DATA_APROVACAO");
                this._DATA_APROVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_APROVACAO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_APROVACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ORIGEM_DA_COMPRA
        {
            get
            {
                return this._ORIGEM_DA_COMPRA;
            }
            set
            {
                this.ReportPropertyChanging("ORIGEM_DA_COMPRA");
                this._ORIGEM_DA_COMPRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ORIGEM_DA_COMPRA");
            }
        }
        private string _ORIGEM_DA_COMPRA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string STATUS_COMPRA
        {
            get
            {
                return this._STATUS_COMPRA;
            }
            set
            {
                // Separate from LX_STATUS_COMPRA, which is a byte; setting one does not change the
                // other.
                this.ReportPropertyChanging("STATUS_COMPRA");
                this._STATUS_COMPRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("STATUS_COMPRA");
            }
        }
        private string _STATUS_COMPRA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PEDIDO_VENDA
        {
            get
            {
                return this._PEDIDO_VENDA;
            }
            set
            {
                this.ReportPropertyChanging("PEDIDO_VENDA");
                this._PEDIDO_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PEDIDO_VENDA");
            }
        }
        private string _PEDIDO_VENDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> COMPRIMENTO_DE_ROLOS
        {
            get
            {
                return this._COMPRIMENTO_DE_ROLOS;
            }
            set
            {
                this.ReportPropertyChanging("COMPRIMENTO_DE_ROLOS");
                this._COMPRIMENTO_DE_ROLOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("COMPRIMENTO_DE_ROLOS");
            }
        }
        private global::System.Nullable<decimal> _COMPRIMENTO_DE_ROLOS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TOT_VALOR_DESPESA
        {
            get
            {
                return this._TOT_VALOR_DESPESA;
            }
            set
            {
                this.ReportPropertyChanging("TOT_VALOR_DESPESA");
                this._TOT_VALOR_DESPESA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TOT_VALOR_DESPESA");
            }
        }
        private global::System.Nullable<decimal> _TOT_VALOR_DESPESA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> MARCA_VOLUMES
        {
            get
            {
                return this._MARCA_VOLUMES;
            }
            set
            {
                this.ReportPropertyChanging("MARCA_VOLUMES");
                // Typed as decimal, so fractional values are accepted and stored unchanged.
                this._MARCA_VOLUMES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MARCA_VOLUMES");
            }
        }
        private global::System.Nullable<decimal> _MARCA_VOLUMES;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string APROVADOR_POR
        {
            get
            {
                return this._APROVADOR_POR;
            }
            // APROVADOR_POR is a different property and column from APROVADO_POR. Each has its own
            // field and notification name, and assigning one leaves the other as it was.
            set
            {
                this.ReportPropertyChanging("APROVADOR_POR");
                this._APROVADOR_POR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("APROVADOR_POR");
            }
        }
        private string _APROVADOR_POR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<float> FATOR_COMPRA_LIQUIDA
        {
            get
            {
                return this._FATOR_COMPRA_LIQUIDA;
            }
            // Nullable<float> holds single precision, about seven significant digits. For example
            // 0.1f is stored as roughly 0.100000001, so an exact equality test against a decimal
            // literal can fail.
            set
            {
                this.ReportPropertyChanging("FATOR_COMPRA_LIQUIDA");
                this._FATOR_COMPRA_LIQUIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_COMPRA_LIQUIDA");
            }
        }
        private global::System.Nullable<float> _FATOR_COMPRA_LIQUIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RATEIO_CENTRO_CUSTO
        {
            get
            {
                return this._RATEIO_CENTRO_CUSTO;
            }
            set
            {
                this.ReportPropertyChanging("RATEIO_CENTRO_CUSTO");
                this._RATEIO_CENTRO_CUSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RATEIO_CENTRO_CUSTO");
            }
        }
        private string _RATEIO_CENTRO_CUSTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RATEIO_FILIAL
        {
            get
            {
                return this._RATEIO_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("RATEIO_FILIAL");
                // Independent of the three required FILIAL_ strings. This one may be null while
                // those may not.
                this._RATEIO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RATEIO_FILIAL");
            }
        }
        private string _RATEIO_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_FATURAMENTO_RELATIVO
        {
            get
            {
                return this._DATA_FATURAMENTO_RELATIVO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_FATURAMENTO_RELATIVO");
                // No ordering check against EMISSAO or any other date is made when this value is
                // set.
                this._DATA_FATURAMENTO_RELATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_FATURAMENTO_RELATIVO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_FATURAMENTO_RELATIVO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NATUREZA_ENTRADA
        {
            get
            {
                return this._NATUREZA_ENTRADA;
            }
            set
            {
                this.ReportPropertyChanging("NATUREZA_ENTRADA");
                this._NATUREZA_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NATUREZA_ENTRADA");
            }
        }
        private string _NATUREZA_ENTRADA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NATUREZA
        {
            get
            {
                return this._NATUREZA;
            }
            set
            {
                // NATUREZA and NATUREZA_ENTRADA are stored in separate fields, and neither setter
                // reads or changes the other.
                this.ReportPropertyChanging("NATUREZA");
                this._NATUREZA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NATUREZA");
            }
        }
        private string _NATUREZA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_ASSINATURA_DOCUMENTO
        {
            get
            {
                return this._ID_ASSINATURA_DOCUMENTO;
            }
            // For Nullable<int>, the value is a whole number or null. This class defines no
            // navigation property that resolves it to another entity.
            set
            {
                this.ReportPropertyChanging("ID_ASSINATURA_DOCUMENTO");
                this._ID_ASSINATURA_DOCUMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_ASSINATURA_DOCUMENTO");
            }
        }
        private global::System.Nullable<int> _ID_ASSINATURA_DOCUMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PEDIDO_COMPRA_ORIGEM
        {
            get
            {
                return this._PEDIDO_COMPRA_ORIGEM;
            }
            // A plain string, not a relationship. No navigation property or key check ties it to
            // another COMPRAS row, so any text, including this row's own PEDIDO, is accepted.
            set
            {
                this.ReportPropertyChanging("PEDIDO_COMPRA_ORIGEM");
                this._PEDIDO_COMPRA_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PEDIDO_COMPRA_ORIGEM");
            }
        }
        private string _PEDIDO_COMPRA_ORIGEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> LX_STATUS_COMPRA
        {
            get
            {
                return this._LX_STATUS_COMPRA;
            }
            // A byte-typed status. The setter accepts any value from 0 to 255, or null, without
            // matching it against a list.
            set
            {
                this.ReportPropertyChanging("LX_STATUS_COMPRA");
                this._LX_STATUS_COMPRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_STATUS_COMPRA");
            }
        }
        private global::System.Nullable<byte> _LX_STATUS_COMPRA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> OBJETO_ID
        {
            get
            {
                return this._OBJETO_ID;
            }
            set
            {
                this.ReportPropertyChanging("OBJETO_ID");
                this._OBJETO_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OBJETO_ID");
            }
        }
        private global::System.Nullable<int> _OBJETO_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CTB_TIPO_OPERACAO
        {
            get
            {
                return this._CTB_TIPO_OPERACAO;
            }
            // The numeric code and the text in DESC_TIPO_OPERACAO are set independently; changing
            // the code does not refresh the description.
            set
            {
                this.ReportPropertyChanging("CTB_TIPO_OPERACAO");
                this._CTB_TIPO_OPERACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTB_TIPO_OPERACAO");
            }
        }
        private global::System.Nullable<int> _CTB_TIPO_OPERACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESC_TIPO_OPERACAO
        {
            get
            {
                return this._DESC_TIPO_OPERACAO;
            }
            set
            {
                this.ReportPropertyChanging("DESC_TIPO_OPERACAO");
                this._DESC_TIPO_OPERACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESC_TIPO_OPERACAO");
            }
        }
        private string _DESC_TIPO_OPERACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> GERAR_WF
        {
            get
            {
                return this._GERAR_WF;
            }
            // Nullable<bool> has three states. Callers must compare it with true or use
            // GetValueOrDefault, because an if statement on the nullable value itself does not
            // compile.
            set
            {
                this.ReportPropertyChanging("GERAR_WF");
                this._GERAR_WF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_WF");
            }
        }
        private global::System.Nullable<bool> _GERAR_WF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CHAVE_PROCESSO_SE
        {
            get
            {
                return this._CHAVE_PROCESSO_SE;
            }
            set
            {
                this.ReportPropertyChanging("CHAVE_PROCESSO_SE");
                // Not part of the entity key (EntityKeyProperty=false) and nullable, so it may be
                // changed or cleared on a tracked entity without any key restriction.
                this._CHAVE_PROCESSO_SE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CHAVE_PROCESSO_SE");
            }
        }
        private string _CHAVE_PROCESSO_SE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PEDIDO_UX
        {
            get
            {
                return this._PEDIDO_UX;
            }
            // PEDIDO_UX is required but is not a key. Unlike PEDIDO it has no equality guard and
            // can change freely on a tracked entity.
            set
            {
                this.ReportPropertyChanging("PEDIDO_UX");
                this._PEDIDO_UX = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PEDIDO_UX");
            }
        }
        /// <summary>
        /// Defaults to 0 when the entity is not built through the factory.
        /// </summary>
        private int _PEDIDO_UX;

        #endregion

        #region Propriedades de Navegação
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12184_COMPRAS_PRODUTO", "COMPRAS_PRODUTO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<COMPRAS_PRODUTO> COMPRAS_PRODUTO
        {
            // DataMember includes the related rows in data-contract output, while XmlIgnore and
            // SoapIgnore keep them out of XML and SOAP serialization. The getter asks the
            // RelationshipManager on every call instead of reading a field.
            get
            {
                // Looks up the collection by the model-qualified relationship name and the target
                // role name. Both strings must match the conceptual model exactly, or the lookup
                // fails.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<COMPRAS_PRODUTO>("BeltaroERPModel.XFK12184_COMPRAS_PRODUTO", "COMPRAS_PRODUTO");
            }
            // Items are added and removed through the collection the getter returns; this setter
            // only binds a whole collection object.
            set
            {
                // A null assignment is skipped, leaving the current related collection in place. A
                // non-null one is passed to InitializeRelatedCollection, which binds it to this
                // entity's end of the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<COMPRAS_PRODUTO>("BeltaroERPModel.XFK12184_COMPRAS_PRODUTO", "COMPRAS_PRODUTO", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
