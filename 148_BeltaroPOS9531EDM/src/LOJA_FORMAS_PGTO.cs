/*
 * Maps one LOJA_FORMAS_PGTO row to an Entity Framework EntityObject keyed by the single string
 * COD_FORMA_PGTO, which has the same name and type as one half of the LOJA_FORMAS_PARCELAS key.
 * Besides the key, the row holds three required values and several nullable dates, money limits
 * and a card installment count. Every setter writes through StructuralObject.SetValidValue between
 * ReportPropertyChanging and ReportPropertyChanged, so the tracker records the prior value before
 * the field moves. Only the key setter skips that pair when the value is unchanged.
 * CreateLOJA_FORMAS_PGTO seeds the four non-nullable members and leaves all the others null.
 */
namespace Beltaro.POS9531.EDM {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_FORMAS_PGTO")]
    public class LOJA_FORMAS_PGTO : EntityObject {
        /// <summary>
        /// Create a new LOJA_FORMAS_PGTO object.
        /// </summary>
        /// <param name="dESCONTO_POR_ITEM">Initial value of the DESCONTO_POR_ITEM property.</param>
        /// <param name="cOD_FORMA_PGTO">Initial value of the COD_FORMA_PGTO property.</param>
        /// <param name="pERMITE_ALTERAR">Initial value of the PERMITE_ALTERAR property.</param>
        /// <param name="fORMA_PGTO">Initial value of the FORMA_PGTO property.</param>
        public static LOJA_FORMAS_PGTO CreateLOJA_FORMAS_PGTO(global::System.Int32 dESCONTO_POR_ITEM, global::System.String cOD_FORMA_PGTO, global::System.Boolean pERMITE_ALTERAR, global::System.String fORMA_PGTO) {
            // Each required member goes through its setter. A null FORMA_PGTO throws from
            // SetValidValue, while a null COD_FORMA_PGTO equals the fresh field's null and passes
            // the guard silently. No setter reads another property, so the order of these
            // assignments does not change the result.
            LOJA_FORMAS_PGTO loja_formas_pgto = new LOJA_FORMAS_PGTO();
            loja_formas_pgto.DESCONTO_POR_ITEM = dESCONTO_POR_ITEM;
            loja_formas_pgto.COD_FORMA_PGTO = cOD_FORMA_PGTO;
            loja_formas_pgto.PERMITE_ALTERAR = pERMITE_ALTERAR;
            loja_formas_pgto.FORMA_PGTO = fORMA_PGTO;
            return loja_formas_pgto;
        }

        private global::System.Nullable<global::System.DateTime> _DATA_CRIACAO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_CRIACAO {
            get {
                return _DATA_CRIACAO;
            }
            set {
                ReportPropertyChanging("DATA_CRIACAO");
                // Like every non-key setter in this class, this one raises both notifications on
                // each assignment, including one that repeats the current value.
                _DATA_CRIACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CRIACAO");
            }
        }
        /// <summary>
        /// This is an Int32, not an Int32?. An entity built with new and never assigned holds 0
        /// here, and the factory makes the caller supply a value explicitly.
        /// </summary>
        private global::System.Int32 _DESCONTO_POR_ITEM;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DESCONTO_POR_ITEM {
            get {
                return _DESCONTO_POR_ITEM;
            }
            set {
                ReportPropertyChanging("DESCONTO_POR_ITEM");
                _DESCONTO_POR_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_POR_ITEM");
            }
        }
        /// <summary>
        /// The setter checks nothing against ATIVAR_EM. A DESATIVAR_EM earlier than ATIVAR_EM, or
        /// either one left null, is accepted as given.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DESATIVAR_EM;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DESATIVAR_EM {
            get {
                return _DESATIVAR_EM;
            }
            set {
                ReportPropertyChanging("DESATIVAR_EM");
                _DESATIVAR_EM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESATIVAR_EM");
            }
        }
        /// <summary>
        /// Sole key of this entity. The equality guard stops a re-assignment of the current code
        /// from raising notifications. A different value goes through SetValidValue(value, false),
        /// which throws on null.
        /// </summary>
        private global::System.String _COD_FORMA_PGTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COD_FORMA_PGTO {
            get {
                return _COD_FORMA_PGTO;
            }
            set {
                if (_COD_FORMA_PGTO != value) {
                    ReportPropertyChanging("COD_FORMA_PGTO");
                    _COD_FORMA_PGTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COD_FORMA_PGTO");
                }
            }
        }
        /// <summary>
        /// A bool defaults to false, so an entity made without the factory holds false here rather
        /// than an unset value.
        /// </summary>
        private global::System.Boolean _PERMITE_ALTERAR;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PERMITE_ALTERAR {
            get {
                return _PERMITE_ALTERAR;
            }
            set {
                ReportPropertyChanging("PERMITE_ALTERAR");
                _PERMITE_ALTERAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ALTERAR");
            }
        }
        /// <summary>
        /// The same Nullable&lt;DateTime&gt; property also appears on LOJA_FORMAS_PARCELAS and on
        /// both intermediary classes. Each entity keeps its own copy, and nothing here synchronises
        /// them.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        /// <summary>
        /// Int16? limits assigned values to -32768..32767 through the type alone. The setter adds
        /// no range check, so zero or negative counts are stored as given.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _PARCELAS_CARTAO_INICIAL;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> PARCELAS_CARTAO_INICIAL {
            get {
                return _PARCELAS_CARTAO_INICIAL;
            }
            set {
                ReportPropertyChanging("PARCELAS_CARTAO_INICIAL");
                _PARCELAS_CARTAO_INICIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELAS_CARTAO_INICIAL");
            }
        }
        /// <summary>
        /// VENC_RELATIVO is stored exactly as assigned; nothing ties it to DATA_CRIACAO, ATIVAR_EM
        /// or DESATIVAR_EM.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _VENC_RELATIVO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> VENC_RELATIVO {
            get {
                return _VENC_RELATIVO;
            }
            set {
                ReportPropertyChanging("VENC_RELATIVO");
                _VENC_RELATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VENC_RELATIVO");
            }
        }
        /// <summary>
        /// VALOR_MAXIMO and VALOR_MINIMO are independent nullable decimals. Nothing here keeps the
        /// minimum at or below the maximum, so a pair such as 100 and 50 is accepted.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _VALOR_MAXIMO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_MAXIMO {
            get {
                return _VALOR_MAXIMO;
            }
            set {
                ReportPropertyChanging("VALOR_MAXIMO");
                _VALOR_MAXIMO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_MAXIMO");
            }
        }
        /// <summary>
        /// ATIVAR_EM is the lower bound that the DESATIVAR_EM setter never checks against; it may
        /// be null independently of that other date.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _ATIVAR_EM;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ATIVAR_EM {
            get {
                return _ATIVAR_EM;
            }
            set {
                ReportPropertyChanging("ATIVAR_EM");
                _ATIVAR_EM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ATIVAR_EM");
            }
        }
        /// <summary>
        /// No check compares this value with VALOR_MAXIMO, and a negative value is stored as given.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _VALOR_MINIMO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_MINIMO {
            get {
                return _VALOR_MINIMO;
            }
            set {
                ReportPropertyChanging("VALOR_MINIMO");
                _VALOR_MINIMO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_MINIMO");
            }
        }
        /// <summary>
        /// FORMA_PGTO is required but is not a key, so unlike COD_FORMA_PGTO it has no guard. A
        /// null assignment throws every time, even on a new object.
        /// </summary>
        private global::System.String _FORMA_PGTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FORMA_PGTO {
            get {
                return _FORMA_PGTO;
            }
            set {
                ReportPropertyChanging("FORMA_PGTO");
                _FORMA_PGTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FORMA_PGTO");
            }
        }
    }
}
