/*
 * Defines a change-tracked Entity Framework entity, bound by attributes to the LOJA_VENDA_PARCELAS
 * type in the PriviNia9502EDM conceptual model. A row is identified by a four-part composite key
 * made of CODIGO_FILIAL, TERMINAL, LANCAMENTO_CAIXA and PARCELA, and the static factory fills
 * those keys plus the other three non-nullable columns. Every scalar setter brackets its write
 * with ReportPropertyChanging and ReportPropertyChanged, so the owning ObjectContext can record
 * original and current values for SaveChanges. Related rows are held by the inherited
 * RelationshipManager, looked up by association name and target role, not in fields: six single
 * references and one collection.
 */
namespace Beltaro.POS9502.EDM {
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The EdmEntityType attribute maps this CLR class to the model type by namespace and name, so
    /// both strings must match the model exactly. DataContract with IsReference=true makes the data
    /// contract serializer write a shared or cyclic object once and refer back to it afterwards.
    /// That matters because the navigation properties below can point back into the same object
    /// graph. Serializable separately enables binary serialization.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_VENDA_PARCELAS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_VENDA_PARCELAS : EntityObject {
        /// <summary>
        /// Builds a detached instance with every non-nullable property assigned; nothing here
        /// attaches it to a context, so the caller must still add it. The values go through the
        /// normal setters, so a null MOEDA or TIPO_PGTO_FK throws ConstraintException here. A null
        /// for any of the four key strings does not throw, because each key setter's equality guard
        /// sees null equal to the fresh null field and skips validation. Example: passing null for
        /// tERMINAL leaves TERMINAL null with no error.
        /// </summary>
        public static LOJA_VENDA_PARCELAS CreateLOJA_VENDA_PARCELAS(string cODIGO_FILIAL, string mOEDA, int pARCELAS_CARTAO, string tIPO_PGTO_FK, string tERMINAL, string lANCAMENTO_CAIXA, string pARCELA) {
            LOJA_VENDA_PARCELAS loja_VENDA_PARCELAS = new LOJA_VENDA_PARCELAS();
            loja_VENDA_PARCELAS.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_VENDA_PARCELAS.MOEDA = mOEDA;
            loja_VENDA_PARCELAS.PARCELAS_CARTAO = pARCELAS_CARTAO;
            loja_VENDA_PARCELAS.TIPO_PGTO_FK = tIPO_PGTO_FK;
            loja_VENDA_PARCELAS.TERMINAL = tERMINAL;
            loja_VENDA_PARCELAS.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            loja_VENDA_PARCELAS.PARCELA = pARCELA;
            return loja_VENDA_PARCELAS;
        }
        /// <summary>
        /// Pattern shared by all non-key scalar properties. The getter returns the backing field
        /// directly. The setter always raises both notifications, even when the new value equals
        /// the old one, so assigning an unchanged value is still reported to the context as an
        /// edit.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> VALOR_MOEDA {
            get {
                return _VALOR_MOEDA;
            }
            set {
                // Changing must come before the write so the state manager can capture the
                // original value before it is overwritten. Writing the field outside this pair
                // would leave the context unaware of the edit.
                this.ReportPropertyChanging("VALOR_MOEDA");
                // For nullable value types SetValidValue returns its argument unchanged, so this
                // overload applies no range or null check.
                _VALOR_MOEDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_MOEDA");
            }
        }
        /// <summary>
        /// Backing field read by the getter. Writing it directly bypasses both notifications, so a
        /// change made that way is not seen or saved by the context.
        /// </summary>
        private Nullable<global::System.Decimal> _VALOR_MOEDA;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NUMERO_APROVACAO_CARTAO {
            get {
                return _NUMERO_APROVACAO_CARTAO;
            }
            set {
                this.ReportPropertyChanging("NUMERO_APROVACAO_CARTAO");
                // The true argument declares the column nullable, so SetValidValue accepts and
                // stores null here. It checks only for null and does not enforce any length from
                // the model.
                _NUMERO_APROVACAO_CARTAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERO_APROVACAO_CARTAO");
            }
        }
        private string _NUMERO_APROVACAO_CARTAO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AGENCIA {
            get {
                return _AGENCIA;
            }
            set {
                this.ReportPropertyChanging("AGENCIA");
                _AGENCIA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AGENCIA");
            }
        }
        private string _AGENCIA;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CODIGO_ADMINISTRADORA_FK {
            get {
                return _CODIGO_ADMINISTRADORA_FK;
            }
            set {
                this.ReportPropertyChanging("CODIGO_ADMINISTRADORA_FK");
                _CODIGO_ADMINISTRADORA_FK = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_ADMINISTRADORA_FK");
            }
        }
        private string _CODIGO_ADMINISTRADORA_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string REDE_CONTROLADORA {
            get {
                return _REDE_CONTROLADORA;
            }
            set {
                this.ReportPropertyChanging("REDE_CONTROLADORA");
                _REDE_CONTROLADORA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REDE_CONTROLADORA");
            }
        }
        private string _REDE_CONTROLADORA;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ID_DOCUMENTO_ECF_FK {
            get {
                return _ID_DOCUMENTO_ECF_FK;
            }
            set {
                this.ReportPropertyChanging("ID_DOCUMENTO_ECF_FK");
                _ID_DOCUMENTO_ECF_FK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_DOCUMENTO_ECF_FK");
            }
        }
        private Nullable<global::System.Int32> _ID_DOCUMENTO_ECF_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> COTACAO {
            get {
                return _COTACAO;
            }
            set {
                this.ReportPropertyChanging("COTACAO");
                _COTACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("COTACAO");
            }
        }
        private Nullable<global::System.Decimal> _COTACAO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CONTA_CORRENTE {
            get {
                return _CONTA_CORRENTE;
            }
            set {
                this.ReportPropertyChanging("CONTA_CORRENTE");
                _CONTA_CORRENTE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CONTA_CORRENTE");
            }
        }
        private string _CONTA_CORRENTE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NUMERO_TITULO {
            get {
                return _NUMERO_TITULO;
            }
            set {
                this.ReportPropertyChanging("NUMERO_TITULO");
                _NUMERO_TITULO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERO_TITULO");
            }
        }
        private string _NUMERO_TITULO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TROCO {
            get {
                return _TROCO;
            }
            set {
                this.ReportPropertyChanging("TROCO");
                _TROCO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TROCO");
            }
        }
        private Nullable<global::System.Decimal> _TROCO;

        /// <summary>
        /// First of the four EntityKey members, together with TERMINAL, LANCAMENTO_CAIXA and
        /// PARCELA. Two instances with the same four values denote the same row to the state
        /// manager, so attaching a second one with an identical key to one context fails.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CODIGO_FILIAL {
            get {
                return _CODIGO_FILIAL;
            }
            set {
                // Key setters report only a real change, compared by string value. The guard runs
                // before SetValidValue, so assigning null while the field is already null raises
                // nothing and throws nothing. Assigning null over a non-null value reaches
                // SetValidValue and throws ConstraintException after ReportPropertyChanging has
                // already run, and the field keeps its old value.
                if (_CODIGO_FILIAL != value) {
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private string _CODIGO_FILIAL;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MOEDA {
            get {
                return _MOEDA;
            }
            set {
                this.ReportPropertyChanging("MOEDA");
                // A required column without the key guard: every assignment is reported. A null is
                // rejected by SetValidValue with ConstraintException before the field is written.
                _MOEDA = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MOEDA");
            }
        }
        private string _MOEDA;

        /// <summary>
        /// A non-nullable int, so a new instance holds 0 until it is set. The factory assigns it,
        /// but an object built with the implicit parameterless constructor and saved without
        /// setting it persists 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PARCELAS_CARTAO {
            get {
                return _PARCELAS_CARTAO;
            }
            set {
                this.ReportPropertyChanging("PARCELAS_CARTAO");
                _PARCELAS_CARTAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PARCELAS_CARTAO");
            }
        }
        private int _PARCELAS_CARTAO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> BAIXA {
            get {
                return _BAIXA;
            }
            set {
                this.ReportPropertyChanging("BAIXA");
                _BAIXA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BAIXA");
            }
        }
        private Nullable<global::System.Int16> _BAIXA;

        /// <summary>
        /// Required like MOEDA and set by the factory. No code in this class reads this string to
        /// resolve the TIPOS_PGTO navigation property further down, which is looked up through the
        /// RelationshipManager instead.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string TIPO_PGTO_FK {
            get {
                return _TIPO_PGTO_FK;
            }
            set {
                this.ReportPropertyChanging("TIPO_PGTO_FK");
                _TIPO_PGTO_FK = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TIPO_PGTO_FK");
            }
        }
        private string _TIPO_PGTO_FK;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CHEQUE_CARTAO {
            get {
                return _CHEQUE_CARTAO;
            }
            set {
                this.ReportPropertyChanging("CHEQUE_CARTAO");
                _CHEQUE_CARTAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CHEQUE_CARTAO");
            }
        }
        private string _CHEQUE_CARTAO;

        /// <summary>
        /// The DateTime is stored exactly as given: this setter does no Kind conversion or range
        /// check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_TEF {
            get {
                return _DATA_HORA_TEF;
            }
            set {
                this.ReportPropertyChanging("DATA_HORA_TEF");
                _DATA_HORA_TEF = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_HORA_TEF");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_TEF;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NUMERO_LOTE {
            get {
                return _NUMERO_LOTE;
            }
            set {
                this.ReportPropertyChanging("NUMERO_LOTE");
                _NUMERO_LOTE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERO_LOTE");
            }
        }
        private string _NUMERO_LOTE;

        /// <summary>
        /// Second key member, with the same guard as CODIGO_FILIAL: re-assigning the current value
        /// does nothing and raises no notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string TERMINAL {
            get {
                return _TERMINAL;
            }
            set {
                if (_TERMINAL != value) {
                    this.ReportPropertyChanging("TERMINAL");
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TERMINAL");
                }
            }
        }
        private string _TERMINAL;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> VALOR_CANCELADO {
            get {
                return _VALOR_CANCELADO;
            }
            set {
                this.ReportPropertyChanging("VALOR_CANCELADO");
                _VALOR_CANCELADO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_CANCELADO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_CANCELADO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FINALIZACAO {
            get {
                return _FINALIZACAO;
            }
            set {
                this.ReportPropertyChanging("FINALIZACAO");
                _FINALIZACAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FINALIZACAO");
            }
        }
        private string _FINALIZACAO;

        /// <summary>
        /// Nullable decimal columns like this one keep null distinct from zero. C# lifted
        /// arithmetic propagates null, so VALOR + TROCO is null whenever either side is null, and
        /// sums need an explicit choice for that case.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> VALOR {
            get {
                return _VALOR;
            }
            set {
                this.ReportPropertyChanging("VALOR");
                _VALOR = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR");
            }
        }
        private Nullable<global::System.Decimal> _VALOR;

        /// <summary>
        /// Third key member, guarded the same way as the other key properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string LANCAMENTO_CAIXA {
            get {
                return _LANCAMENTO_CAIXA;
            }
            set {
                if (_LANCAMENTO_CAIXA != value) {
                    this.ReportPropertyChanging("LANCAMENTO_CAIXA");
                    _LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("LANCAMENTO_CAIXA");
                }
            }
        }
        private string _LANCAMENTO_CAIXA;

        /// <summary>
        /// Last key member. It is a string, so the guard and EntityKey equality compare text
        /// exactly: "1" and "01" are different values and identify different rows to the context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string PARCELA {
            get {
                return _PARCELA;
            }
            set {
                if (_PARCELA != value) {
                    this.ReportPropertyChanging("PARCELA");
                    _PARCELA = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PARCELA");
                }
            }
        }
        private string _PARCELA;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BANCO {
            get {
                return _BANCO;
            }
            set {
                this.ReportPropertyChanging("BANCO");
                _BANCO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BANCO");
            }
        }
        private string _BANCO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> VENCIMENTO {
            get {
                return _VENCIMENTO;
            }
            set {
                this.ReportPropertyChanging("VENCIMENTO");
                _VENCIMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VENCIMENTO");
            }
        }
        private Nullable<global::System.DateTime> _VENCIMENTO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> LX_METODO_PGTO {
            get {
                return _LX_METODO_PGTO;
            }
            set {
                this.ReportPropertyChanging("LX_METODO_PGTO");
                _LX_METODO_PGTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_METODO_PGTO");
            }
        }
        private Nullable<global::System.Int32> _LX_METODO_PGTO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> ORIGEM_LOTE {
            get {
                return _ORIGEM_LOTE;
            }
            set {
                this.ReportPropertyChanging("ORIGEM_LOTE");
                _ORIGEM_LOTE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ORIGEM_LOTE");
            }
        }
        private Nullable<global::System.Byte> _ORIGEM_LOTE;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CHEQUE_DIGITO {
            get {
                return _CHEQUE_DIGITO;
            }
            set {
                this.ReportPropertyChanging("CHEQUE_DIGITO");
                _CHEQUE_DIGITO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CHEQUE_DIGITO");
            }
        }
        private string _CHEQUE_DIGITO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> ID_PLANO_FINANCIAMENTO {
            get {
                return _ID_PLANO_FINANCIAMENTO;
            }
            set {
                this.ReportPropertyChanging("ID_PLANO_FINANCIAMENTO");
                _ID_PLANO_FINANCIAMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_PLANO_FINANCIAMENTO");
            }
        }
        private Nullable<global::System.Int16> _ID_PLANO_FINANCIAMENTO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> VALOR_PARCELA_FINANC {
            get {
                return _VALOR_PARCELA_FINANC;
            }
            set {
                this.ReportPropertyChanging("VALOR_PARCELA_FINANC");
                _VALOR_PARCELA_FINANC = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_PARCELA_FINANC");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_PARCELA_FINANC;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> VALOR_TAC {
            get {
                return _VALOR_TAC;
            }
            set {
                this.ReportPropertyChanging("VALOR_TAC");
                _VALOR_TAC = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_TAC");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TAC;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NSU_CANCELAMENTO {
            get {
                return _NSU_CANCELAMENTO;
            }
            set {
                this.ReportPropertyChanging("NSU_CANCELAMENTO");
                _NSU_CANCELAMENTO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NSU_CANCELAMENTO");
            }
        }
        private string _NSU_CANCELAMENTO;

        /// <summary>
        /// Navigation properties have no backing field. Each access asks the RelationshipManager
        /// for the end named by the relationship and role strings, which must match this attribute
        /// and the model, or the lookup fails at runtime. XmlIgnore and SoapIgnore keep related
        /// entities out of XML and SOAP output. DataMember keeps them in data-contract output,
        /// where IsReference handles back-references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14870_LOJA_VENDA_PARCELAS", "LJ_DOCUMENTO_ECF")]
        public LJ_DOCUMENTO_ECF LJ_DOCUMENTO_ECF {
            get {
                // Returns the Value of the underlying EntityReference. It stays null until the
                // related entity is loaded, attached, or lazily loaded by a context with lazy
                // loading enabled.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14870_LOJA_VENDA_PARCELAS", "LJ_DOCUMENTO_ECF").Value;
            }
            // Assigning Value creates or replaces the link in the state manager, and assigning
            // null removes the link, so the change is applied on the next save.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14870_LOJA_VENDA_PARCELAS", "LJ_DOCUMENTO_ECF").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can call Load, check IsLoaded or set its
        /// EntityKey without materializing the related object. BrowsableAttribute(false) hides it
        /// from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_DOCUMENTO_ECF> LJ_DOCUMENTO_ECFReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14870_LOJA_VENDA_PARCELAS", "LJ_DOCUMENTO_ECF");
            }
            set {
                // A null assignment is ignored rather than clearing the relationship.
                // InitializeRelatedReference wires a reference that arrives without an owner, as
                // after data-contract deserialization, into this entity's RelationshipManager.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14870_LOJA_VENDA_PARCELAS", "LJ_DOCUMENTO_ECF", value);
                }
            }
        }
        /// <summary>
        /// Same lookup pattern under a different association name. The property and its Reference
        /// twin must use identical relationship and role strings, because both address one
        /// EntityReference.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12334_LOJA_VENDA_PARCELAS", "TIPOS_PGTO")]
        public TIPOS_PGTO TIPOS_PGTO {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TIPOS_PGTO>("PriviNia9502EDM.XFK12334_LOJA_VENDA_PARCELAS", "TIPOS_PGTO").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TIPOS_PGTO>("PriviNia9502EDM.XFK12334_LOJA_VENDA_PARCELAS", "TIPOS_PGTO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TIPOS_PGTO> TIPOS_PGTOReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TIPOS_PGTO>("PriviNia9502EDM.XFK12334_LOJA_VENDA_PARCELAS", "TIPOS_PGTO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TIPOS_PGTO>("PriviNia9502EDM.XFK12334_LOJA_VENDA_PARCELAS", "TIPOS_PGTO", value);
                }
            }
        }
        /// <summary>
        /// Both members of each pair return the same underlying reference object, so a Value set
        /// through one is immediately visible through the other.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PGTO")]
        public LOJA_VENDA_PGTO LOJA_VENDA_PGTO {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PGTO").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PGTO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDA_PGTO> LOJA_VENDA_PGTOReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PGTO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PGTO", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12341_LOJA_VENDA_PARCELAS", "ADMINISTRADORAS_CARTAO")]
        public ADMINISTRADORAS_CARTAO ADMINISTRADORAS_CARTAO {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADMINISTRADORAS_CARTAO>("PriviNia9502EDM.XFK12341_LOJA_VENDA_PARCELAS", "ADMINISTRADORAS_CARTAO").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADMINISTRADORAS_CARTAO>("PriviNia9502EDM.XFK12341_LOJA_VENDA_PARCELAS", "ADMINISTRADORAS_CARTAO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ADMINISTRADORAS_CARTAO> ADMINISTRADORAS_CARTAOReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADMINISTRADORAS_CARTAO>("PriviNia9502EDM.XFK12341_LOJA_VENDA_PARCELAS", "ADMINISTRADORAS_CARTAO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ADMINISTRADORAS_CARTAO>("PriviNia9502EDM.XFK12341_LOJA_VENDA_PARCELAS", "ADMINISTRADORAS_CARTAO", value);
                }
            }
        }
        /// <summary>
        /// This reference and the next one are single-valued from this side, so each instance holds
        /// at most one related object per association. The association string here follows a
        /// different naming pattern from the others, and it is matched exactly against the model.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_DADOS_CARTAO")]
        public LOJA_VENDA_DADOS_CARTAO LOJA_VENDA_DADOS_CARTAO {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_DADOS_CARTAO>("PriviNia9502EDM.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_DADOS_CARTAO").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_DADOS_CARTAO>("PriviNia9502EDM.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_DADOS_CARTAO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDA_DADOS_CARTAO> LOJA_VENDA_DADOS_CARTAOReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_DADOS_CARTAO>("PriviNia9502EDM.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_DADOS_CARTAO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_DADOS_CARTAO>("PriviNia9502EDM.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_DADOS_CARTAO", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS_MFE")]
        public LOJA_VENDA_PARCELAS_MFE LOJA_VENDA_PARCELAS_MFE {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS_MFE>("PriviNia9502EDM.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS_MFE").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS_MFE>("PriviNia9502EDM.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS_MFE").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDA_PARCELAS_MFE> LOJA_VENDA_PARCELAS_MFEReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS_MFE>("PriviNia9502EDM.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS_MFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_PARCELAS_MFE>("PriviNia9502EDM.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS_MFE", value);
                }
            }
        }
        /// <summary>
        /// Unlike the references above, this association is many-valued from this side. The getter
        /// returns an EntityCollection that callers Add to or Remove from, and it stays empty until
        /// it is loaded, filled, or lazily loaded.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK15159_LOJA_CAIXA_LOTE_PARCELA", "LOJA_CAIXA_LOTE_PARCELA")]
        public EntityCollection<LOJA_CAIXA_LOTE_PARCELA> LOJA_CAIXA_LOTE_PARCELA {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CAIXA_LOTE_PARCELA>("PriviNia9502EDM.XFK15159_LOJA_CAIXA_LOTE_PARCELA", "LOJA_CAIXA_LOTE_PARCELA");
            }
            set {
                // Hooks a deserialized collection into this entity's RelationshipManager. Null is
                // ignored, so a missing value leaves the current collection in place instead of
                // clearing it.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CAIXA_LOTE_PARCELA>("PriviNia9502EDM.XFK15159_LOJA_CAIXA_LOTE_PARCELA", "LOJA_CAIXA_LOTE_PARCELA", value);
                }
            }
        }
    }
}
