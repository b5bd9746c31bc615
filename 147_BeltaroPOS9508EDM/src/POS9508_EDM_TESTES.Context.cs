/*
 * Defines an Entity Framework EntityObject for the LOJA_ENTRADAS entity of BeltaroERPModel. It
 * holds one row's scalar columns in private fields and exposes a navigation collection of
 * LOJA_ENTRADAS_PRODUTO rows. Values come in through CreateLOJA_ENTRADAS or the property setters.
 * Each setter checks the value with StructuralObject.SetValidValue and wraps the field write in
 * ReportPropertyChanging and ReportPropertyChanged, so an attached ObjectContext can track the
 * change. The product collection has no backing field and is fetched from the RelationshipManager
 * on every access, while the DataContract and DataMember attributes let the entity and its
 * collection be serialized with object references preserved.
 */
namespace Beltaro.POS9508.EDM {
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_ENTRADAS")]
    public partial class LOJA_ENTRADAS : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// This entity maps to LOJA_ENTRADAS in BeltaroERPModel, and its key is ROMANEIO_PRODUTO
        /// plus FILIAL. The fields below back the mapped properties. Writing a field directly skips
        /// ReportPropertyChanging and ReportPropertyChanged, so the tracker never sees the change
        /// and SaveChanges does not persist it. Always go through the properties.
        /// </summary>
        private string _ROMANEIO_PRODUTO;
        /// <summary>
        /// Second half of the composite key. Like _ROMANEIO_PRODUTO, its setter refuses null and
        /// skips all reporting when the new value equals the stored one.
        /// </summary>
        private string _FILIAL;
        /// <summary>
        /// Nullable string columns such as this one are null on a new object and stay null until a
        /// setter assigns them, because CreateLOJA_ENTRADAS does not set them.
        /// </summary>
        private string _CODIGO_TAB_PRECO;
        private string _TIPO_ENTRADA_SAIDA;
        private string _FILIAL_ORIGEM_FK;
        /// <summary>
        /// This is the only non-key string column the model marks as not nullable. That makes it
        /// one of the values CreateLOJA_ENTRADAS requires, and its setter throws on null.
        /// </summary>
        private string _NUMERO_NF_TRANSFERENCIA;
        private string _ROMANEIO_NF_SAIDA;
        private string _FORNECEDOR;
        private string _RESPONSAVEL;
        /// <summary>
        /// A non-nullable DateTime, so on a new object it holds DateTime.MinValue rather than null
        /// until EMISSAO is assigned.
        /// </summary>
        private global::System.DateTime _EMISSAO;
        /// <summary>
        /// On a new object HasValue is false. DATA_SAIDA accepts null because its column is mapped
        /// as nullable.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_SAIDA;
        private string _DESC_TIPO_ENTRADA_SAIDA;
        /// <summary>
        /// The plain bool columns default to false. CreateLOJA_ENTRADAS sets all four of them
        /// explicitly: ENTRADA_CONFERIDA, ENTRADA_SEM_PRODUTOS, ENTRADA_FISCAL_GERADA and
        /// ENTRADA_CANCELADA.
        /// </summary>
        private bool _ENTRADA_CONFERIDA;
        private bool _ENTRADA_SEM_PRODUTOS;
        /// <summary>
        /// Row-version bytes. TIMESTAMP is the only property whose getter passes its field through
        /// StructuralObject.GetValidValue instead of returning it directly.
        /// </summary>
        private byte[] _TIMESTAMP;
        /// <summary>
        /// Nullable decimals start as null, not zero. Lifted arithmetic such as QTDE_TOTAL + 5
        /// therefore yields null until a value is assigned.
        /// </summary>
        private global::System.Nullable<decimal> _QTDE_TOTAL;
        private global::System.Nullable<decimal> _VALOR_TOTAL;
        private global::System.Nullable<decimal> _FATOR_PRECO;
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        private string _STATUS_TRANSITO;
        private global::System.Nullable<decimal> _QTDE_NAO_CONFERIDA;
        private global::System.Nullable<decimal> _VALOR_NAO_CONFERIDO;
        private global::System.Nullable<int> _ENTRADA_POR;
        private string _CGC_FORNECEDOR;
        /// <summary>
        /// Nullable&lt;short&gt; holds only null or -32768..32767, so a wider source value must be
        /// converted before it is assigned.
        /// </summary>
        private global::System.Nullable<short> _PEDIDO_STATUS_LOJA;
        private global::System.Nullable<global::System.DateTime> _DATA_BAIXA_PEDIDO;
        private string _OBS;
        /// <summary>
        /// Stored as Nullable&lt;short&gt; rather than bool, unlike _ENTRADA_CONFERIDA and the
        /// other ENTRADA_ flags. Code that reads it must compare numbers, not test a boolean.
        /// </summary>
        private global::System.Nullable<short> _ENTRADA_ENCERRADA;
        private bool _ENTRADA_FISCAL_GERADA;
        private string _NF_ENTRADA;
        private string _NOME_CLIFOR;
        private string _SERIE_NF_ENTRADA;
        private string _MOV_NF_SAIDA;
        private string _MOV_SERIE_NF;
        private string _MOV_FILIAL;
        private bool _ENTRADA_CANCELADA;
        private global::System.Nullable<global::System.DateTime> _DATA_ENTRADA_CONFERIDA;
        /// <summary>
        /// The lower-case name is used as it stands. The property and the strings passed to
        /// ReportPropertyChanging and ReportPropertyChanged use the same spelling.
        /// </summary>
        private string _chave_nfe;
        private global::System.Nullable<int> _ESPECIE_SERIE;
        /// <summary>
        /// Nullable&lt;byte&gt; holds only null or 0..255.
        /// </summary>
        private global::System.Nullable<byte> _LX_STATUS_ENTRADA;
        private global::System.Nullable<byte> _UTILIZA_PRECO_ORIGEM;
        /// <summary>
        /// Create a new LOJA_ENTRADAS object.
        /// </summary>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="nUMERO_NF_TRANSFERENCIA">Initial value of the NUMERO_NF_TRANSFERENCIA property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="eNTRADA_CONFERIDA">Initial value of the ENTRADA_CONFERIDA property.</param>
        /// <param name="eNTRADA_SEM_PRODUTOS">Initial value of the ENTRADA_SEM_PRODUTOS property.</param>
        /// <param name="eNTRADA_FISCAL_GERADA">Initial value of the ENTRADA_FISCAL_GERADA property.</param>
        /// <param name="eNTRADA_CANCELADA">Initial value of the ENTRADA_CANCELADA property.</param>
        public static LOJA_ENTRADAS CreateLOJA_ENTRADAS(global::System.String rOMANEIO_PRODUTO, global::System.String fILIAL, global::System.String nUMERO_NF_TRANSFERENCIA, global::System.DateTime eMISSAO, global::System.Boolean eNTRADA_CONFERIDA, global::System.Boolean eNTRADA_SEM_PRODUTOS, global::System.Boolean eNTRADA_FISCAL_GERADA, global::System.Boolean eNTRADA_CANCELADA) {
            // Builds a detached instance and assigns only the members the model marks as
            // non-nullable: the two key strings, NUMERO_NF_TRANSFERENCIA, EMISSAO and the four
            // bool flags. Every assignment goes through a public setter, so the SetValidValue
            // checks run. Every nullable column and the product collection stay at their defaults.
            LOJA_ENTRADAS loja_entradas = new LOJA_ENTRADAS();
            // Assigning through the property runs the equality guard. On a fresh object the field
            // is null, so any non-null key counts as a change and is validated and reported. A
            // null key throws here, before any object is returned.
            loja_entradas.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            loja_entradas.FILIAL = fILIAL;
            loja_entradas.NUMERO_NF_TRANSFERENCIA = nUMERO_NF_TRANSFERENCIA;
            // EMISSAO has no null case. Whatever DateTime is passed, including DateTime.MinValue,
            // is stored as given.
            loja_entradas.EMISSAO = eMISSAO;
            loja_entradas.ENTRADA_CONFERIDA = eNTRADA_CONFERIDA;
            loja_entradas.ENTRADA_SEM_PRODUTOS = eNTRADA_SEM_PRODUTOS;
            loja_entradas.ENTRADA_FISCAL_GERADA = eNTRADA_FISCAL_GERADA;
            loja_entradas.ENTRADA_CANCELADA = eNTRADA_CANCELADA;
            // The returned object belongs to no context. It must be added to one before
            // SaveChanges will insert it.
            return loja_entradas;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ROMANEIO_PRODUTO {
            // Returns the field directly. Strings are immutable, so callers cannot alter the
            // stored key through the returned reference.
            get {
                return this._ROMANEIO_PRODUTO;
            }
            set {
                // Reporting runs only when the value actually changes. String != compares contents
                // ordinally, so assigning "A1" over "A1" does nothing, while "a1" over "A1" counts
                // as a change. EF rejects changes to key members of a tracked entity, and this
                // guard lets code reassign the same key without reaching that check.
                if ((this._ROMANEIO_PRODUTO != value)) {
                    // Changing must be reported before the field is overwritten, so the tracker
                    // can capture the original value. Reversing the order would record the new
                    // value as the original.
                    this.ReportPropertyChanging("ROMANEIO_PRODUTO");
                    // Because isNullable is false, a null here makes SetValidValue throw a
                    // ConstraintException. The field then keeps its old value and
                    // ReportPropertyChanged is never reached.
                    this._ROMANEIO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // Called after the write, so the state entry and any PropertyChanged listeners
                    // see the new value.
                    this.ReportPropertyChanged("ROMANEIO_PRODUTO");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FILIAL {
            get {
                return this._FILIAL;
            }
            set {
                // Uses the same equality guard as ROMANEIO_PRODUTO, because FILIAL is the other
                // half of the entity key. Reassigning an identical branch value to a tracked
                // entity is therefore harmless.
                if ((this._FILIAL != value)) {
                    this.ReportPropertyChanging("FILIAL");
                    // A null FILIAL throws a ConstraintException, just as a null ROMANEIO_PRODUTO
                    // does.
                    this._FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_TAB_PRECO {
            get {
                return this._CODIGO_TAB_PRECO;
            }
            set {
                // Unlike the key setters, there is no equality check. Assigning the current value
                // still raises both notifications, which can leave the column flagged as modified
                // on a tracked entity even though nothing changed.
                this.ReportPropertyChanging("CODIGO_TAB_PRECO");
                // isNullable is true, so null is accepted and stored as is.
                this._CODIGO_TAB_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_TAB_PRECO");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TIPO_ENTRADA_SAIDA {
            get {
                return this._TIPO_ENTRADA_SAIDA;
            }
            set {
                this.ReportPropertyChanging("TIPO_ENTRADA_SAIDA");
                // Like every nullable string setter here, this stores whatever string it receives,
                // including an empty one. SetValidValue applies no length or content check.
                this._TIPO_ENTRADA_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_ENTRADA_SAIDA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FILIAL_ORIGEM_FK {
            get {
                return this._FILIAL_ORIGEM_FK;
            }
            set {
                this.ReportPropertyChanging("FILIAL_ORIGEM_FK");
                // A plain scalar column. No navigation property in this class is tied to it, so
                // changing it does not repoint any related object here.
                this._FILIAL_ORIGEM_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FILIAL_ORIGEM_FK");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NUMERO_NF_TRANSFERENCIA {
            get {
                return this._NUMERO_NF_TRANSFERENCIA;
            }
            set {
                // Although this column is required, the setter has no equality guard. Every
                // assignment is reported, even of the same number.
                this.ReportPropertyChanging("NUMERO_NF_TRANSFERENCIA");
                // With isNullable false, null throws after ReportPropertyChanging has already run,
                // so ReportPropertyChanged is skipped for the failed assignment.
                this._NUMERO_NF_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NUMERO_NF_TRANSFERENCIA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ROMANEIO_NF_SAIDA {
            get {
                return this._ROMANEIO_NF_SAIDA;
            }
            set {
                this.ReportPropertyChanging("ROMANEIO_NF_SAIDA");
                // Stored independently of NUMERO_NF_TRANSFERENCIA. Nothing here keeps the two in
                // agreement.
                this._ROMANEIO_NF_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ROMANEIO_NF_SAIDA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string FORNECEDOR {
            get {
                return this._FORNECEDOR;
            }
            set {
                this.ReportPropertyChanging("FORNECEDOR");
                // Free text with no cross-check against CGC_FORNECEDOR or NOME_CLIFOR. Each of the
                // three is set separately.
                this._FORNECEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FORNECEDOR");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RESPONSAVEL {
            get {
                return this._RESPONSAVEL;
            }
            set {
                this.ReportPropertyChanging("RESPONSAVEL");
                // Accepts null, which clears the column for this row when saved.
                this._RESPONSAVEL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RESPONSAVEL");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime EMISSAO {
            get {
                return this._EMISSAO;
            }
            set {
                this.ReportPropertyChanging("EMISSAO");
                // For a DateTime, SetValidValue only returns its argument. The value is stored
                // unchanged, including its Kind.
                this._EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMISSAO");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_SAIDA {
            get {
                return this._DATA_SAIDA;
            }
            set {
                this.ReportPropertyChanging("DATA_SAIDA");
                // Null is accepted for this nullable date, and the value is otherwise stored
                // unchanged.
                this._DATA_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_SAIDA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string DESC_TIPO_ENTRADA_SAIDA {
            get {
                return this._DESC_TIPO_ENTRADA_SAIDA;
            }
            set {
                this.ReportPropertyChanging("DESC_TIPO_ENTRADA_SAIDA");
                // Independent of TIPO_ENTRADA_SAIDA. Updating one does not update the other.
                this._DESC_TIPO_ENTRADA_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESC_TIPO_ENTRADA_SAIDA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ENTRADA_CONFERIDA {
            get {
                return this._ENTRADA_CONFERIDA;
            }
            set {
                this.ReportPropertyChanging("ENTRADA_CONFERIDA");
                // Value-type SetValidValue overloads have no null case, so this assignment cannot
                // fail validation.
                this._ENTRADA_CONFERIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENTRADA_CONFERIDA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool ENTRADA_SEM_PRODUTOS {
            get {
                return this._ENTRADA_SEM_PRODUTOS;
            }
            set {
                this.ReportPropertyChanging("ENTRADA_SEM_PRODUTOS");
                // Set independently of LOJA_ENTRADAS_PRODUTO_LISTA. Setting it to true does not
                // clear the collection, and adding products does not reset it.
                this._ENTRADA_SEM_PRODUTOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENTRADA_SEM_PRODUTOS");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public byte[] TIMESTAMP {
            get {
                // Returns what GetValidValue produces for the stored array, which is a copy rather
                // than the field itself. Editing the returned bytes therefore leaves the entity
                // unchanged, so assign a new array through the setter instead.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._TIMESTAMP);
            }
            set {
                this.ReportPropertyChanging("TIMESTAMP");
                // isNullable is true here, so SetValidValue accepts a null array.
                this._TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> QTDE_TOTAL {
            get {
                return this._QTDE_TOTAL;
            }
            set {
                this.ReportPropertyChanging("QTDE_TOTAL");
                // Null clears the quantity. Nothing in this class recomputes it from the product
                // lines when LOJA_ENTRADAS_PRODUTO_LISTA changes.
                this._QTDE_TOTAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_TOTAL");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_TOTAL {
            get {
                return this._VALOR_TOTAL;
            }
            set {
                this.ReportPropertyChanging("VALOR_TOTAL");
                // Like QTDE_TOTAL, this is a stored value and not a sum derived from the
                // collection. Callers must keep it consistent themselves.
                this._VALOR_TOTAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_TOTAL");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> FATOR_PRECO {
            get {
                return this._FATOR_PRECO;
            }
            set {
                this.ReportPropertyChanging("FATOR_PRECO");
                // Stored exactly as given. This class never multiplies FATOR_PRECO into
                // VALOR_TOTAL or any other member.
                this._FATOR_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_PRECO");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Nullable date that is independent of DATA_SAIDA. No ordering between the two is
                // checked here.
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string STATUS_TRANSITO {
            get {
                return this._STATUS_TRANSITO;
            }
            set {
                this.ReportPropertyChanging("STATUS_TRANSITO");
                // Any string, or null, is stored. This class defines no fixed set of allowed
                // status values.
                this._STATUS_TRANSITO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("STATUS_TRANSITO");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> QTDE_NAO_CONFERIDA {
            get {
                return this._QTDE_NAO_CONFERIDA;
            }
            set {
                this.ReportPropertyChanging("QTDE_NAO_CONFERIDA");
                // Kept separately from QTDE_TOTAL, with no check that it stays within that total.
                this._QTDE_NAO_CONFERIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_NAO_CONFERIDA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_NAO_CONFERIDO {
            get {
                return this._VALOR_NAO_CONFERIDO;
            }
            set {
                this.ReportPropertyChanging("VALOR_NAO_CONFERIDO");
                // Kept separately from VALOR_TOTAL and not derived from it or from
                // QTDE_NAO_CONFERIDA.
                this._VALOR_NAO_CONFERIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_NAO_CONFERIDO");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ENTRADA_POR {
            get {
                return this._ENTRADA_POR;
            }
            set {
                this.ReportPropertyChanging("ENTRADA_POR");
                // Nullable<int>. Null and zero are different stored values.
                this._ENTRADA_POR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENTRADA_POR");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CGC_FORNECEDOR {
            get {
                return this._CGC_FORNECEDOR;
            }
            set {
                this.ReportPropertyChanging("CGC_FORNECEDOR");
                // Stored without format or digit validation. Any string, or null, is accepted.
                this._CGC_FORNECEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CGC_FORNECEDOR");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> PEDIDO_STATUS_LOJA {
            get {
                return this._PEDIDO_STATUS_LOJA;
            }
            set {
                this.ReportPropertyChanging("PEDIDO_STATUS_LOJA");
                // Unlike the key setters, this always reports, even when the same short value is
                // assigned again.
                this._PEDIDO_STATUS_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PEDIDO_STATUS_LOJA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_BAIXA_PEDIDO {
            get {
                return this._DATA_BAIXA_PEDIDO;
            }
            set {
                this.ReportPropertyChanging("DATA_BAIXA_PEDIDO");
                // Nullable date stored as given, with no link to PEDIDO_STATUS_LOJA.
                this._DATA_BAIXA_PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_BAIXA_PEDIDO");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OBS {
            get {
                return this._OBS;
            }
            set {
                this.ReportPropertyChanging("OBS");
                // Free text, with null accepted and no length check applied by SetValidValue.
                this._OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBS");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> ENTRADA_ENCERRADA {
            get {
                return this._ENTRADA_ENCERRADA;
            }
            set {
                this.ReportPropertyChanging("ENTRADA_ENCERRADA");
                // Being a Nullable<short>, it can hold null, 0 or any other short. Only the shown
                // setter writes it, and that setter applies no range check.
                this._ENTRADA_ENCERRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENTRADA_ENCERRADA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool ENTRADA_FISCAL_GERADA {
            get {
                return this._ENTRADA_FISCAL_GERADA;
            }
            set {
                this.ReportPropertyChanging("ENTRADA_FISCAL_GERADA");
                // Required bool. CreateLOJA_ENTRADAS sets it, and it defaults to false otherwise.
                this._ENTRADA_FISCAL_GERADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENTRADA_FISCAL_GERADA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NF_ENTRADA {
            get {
                return this._NF_ENTRADA;
            }
            set {
                this.ReportPropertyChanging("NF_ENTRADA");
                // Stored independently of SERIE_NF_ENTRADA and chave_nfe. No cross-check is made
                // between them.
                this._NF_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NF_ENTRADA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string NOME_CLIFOR {
            get {
                return this._NOME_CLIFOR;
            }
            set {
                this.ReportPropertyChanging("NOME_CLIFOR");
                // Accepts null or any string, and the value is never derived from FORNECEDOR.
                this._NOME_CLIFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NOME_CLIFOR");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string SERIE_NF_ENTRADA {
            get {
                return this._SERIE_NF_ENTRADA;
            }
            set {
                this.ReportPropertyChanging("SERIE_NF_ENTRADA");
                // Stored as given, even when NF_ENTRADA is null.
                this._SERIE_NF_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SERIE_NF_ENTRADA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MOV_NF_SAIDA {
            get {
                return this._MOV_NF_SAIDA;
            }
            set {
                this.ReportPropertyChanging("MOV_NF_SAIDA");
                // One of three MOV_ strings that are set one at a time. Nothing keeps
                // MOV_NF_SAIDA, MOV_SERIE_NF and MOV_FILIAL consistent as a group.
                this._MOV_NF_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MOV_NF_SAIDA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MOV_SERIE_NF {
            get {
                return this._MOV_SERIE_NF;
            }
            set {
                this.ReportPropertyChanging("MOV_SERIE_NF");
                // Accepts null independently of MOV_NF_SAIDA.
                this._MOV_SERIE_NF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MOV_SERIE_NF");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MOV_FILIAL {
            get {
                return this._MOV_FILIAL;
            }
            set {
                this.ReportPropertyChanging("MOV_FILIAL");
                // Independent of FILIAL. Setting it does not touch the entity key.
                this._MOV_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MOV_FILIAL");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool ENTRADA_CANCELADA {
            get {
                return this._ENTRADA_CANCELADA;
            }
            set {
                this.ReportPropertyChanging("ENTRADA_CANCELADA");
                // Setting this flag does not change ENTRADA_CONFERIDA, ENTRADA_ENCERRADA or any
                // other member.
                this._ENTRADA_CANCELADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENTRADA_CANCELADA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_ENTRADA_CONFERIDA {
            get {
                return this._DATA_ENTRADA_CONFERIDA;
            }
            set {
                this.ReportPropertyChanging("DATA_ENTRADA_CONFERIDA");
                // Not coupled to ENTRADA_CONFERIDA. Setting the flag does not stamp this date, nor
                // the reverse.
                this._DATA_ENTRADA_CONFERIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_ENTRADA_CONFERIDA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string chave_nfe {
            get {
                return this._chave_nfe;
            }
            set {
                this.ReportPropertyChanging("chave_nfe");
                // The reported member name must match the property's spelling, lower case
                // included, for the tracker to find the property.
                this._chave_nfe = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("chave_nfe");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ESPECIE_SERIE {
            get {
                return this._ESPECIE_SERIE;
            }
            set {
                this.ReportPropertyChanging("ESPECIE_SERIE");
                // Nullable<int> stored as given. Null is allowed.
                this._ESPECIE_SERIE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ESPECIE_SERIE");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<byte> LX_STATUS_ENTRADA {
            get {
                return this._LX_STATUS_ENTRADA;
            }
            set {
                this.ReportPropertyChanging("LX_STATUS_ENTRADA");
                // Nullable<byte> stored as given. A value above 255 must be converted by the
                // caller before assignment.
                this._LX_STATUS_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_STATUS_ENTRADA");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> UTILIZA_PRECO_ORIGEM {
            get {
                return this._UTILIZA_PRECO_ORIGEM;
            }
            set {
                this.ReportPropertyChanging("UTILIZA_PRECO_ORIGEM");
                // Numeric rather than bool, so code that reads it must compare against numbers.
                // Null is allowed.
                this._UTILIZA_PRECO_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UTILIZA_PRECO_ORIGEM");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS_PRODUTO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_ENTRADAS_PRODUTO> LOJA_ENTRADAS_PRODUTO_LISTA {
            get {
                // Has no backing field. Each read asks the RelationshipManager for the collection
                // at the LOJA_ENTRADAS_PRODUTO end of XFK12311_LOJA_ENTRADAS_PRODUTO, so both
                // strings must match the model's relationship and role names exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LOJA_ENTRADAS_PRODUTO>("BeltaroERPModel.XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS_PRODUTO");
            }
            set {
                // A null assignment is ignored and the current collection stays in place. Only a
                // non-null collection is passed to InitializeRelatedCollection, which wires that
                // collection into this entity's relationship manager.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LOJA_ENTRADAS_PRODUTO>("BeltaroERPModel.XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS_PRODUTO", value);
                }
            }
        }
    }
}
