/*
 * Defines an Entity Framework entity, LOJA_PEDIDO_PGTO, mapped to the BeltaroERPModel type of the
 * same name. Its identity is the composite key of PEDIDO, CODIGO_FILIAL_ORIGEM and PARCELA. Every
 * scalar setter runs the same sequence: an optional partial Changing hook, ReportPropertyChanging,
 * validation through StructuralObject.SetValidValue, ReportPropertyChanged, then an optional
 * partial Changed hook, so the object context sees each edit both before and after the field
 * moves. The static factory fills only the non-nullable columns, and the nullable ones start as
 * null. A navigation property pair links each instance to one LOJA_PEDIDO through the
 * XFK13947_LOJA_PEDIDO_PGTO relationship held by the RelationshipManager.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9508.EDM
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_PEDIDO_PGTO")]
    public partial class LOJA_PEDIDO_PGTO : EntityObject
    {
        #region Factory Methods
    
        /// <summary>
        /// Create a new LOJA_PEDIDO_PGTO object.
        /// </summary>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        /// <param name="pARCELA">Initial value of the PARCELA property.</param>
        /// <param name="tIPO_PGTO">Initial value of the TIPO_PGTO property.</param>
        /// <param name="vALOR">Initial value of the VALOR property.</param>
        /// <param name="vENCIMENTO">Initial value of the VENCIMENTO property.</param>
        public static LOJA_PEDIDO_PGTO CreateLOJA_PEDIDO_PGTO(global::System.Int32 pEDIDO, global::System.String cODIGO_FILIAL_ORIGEM, global::System.String pARCELA, global::System.String tIPO_PGTO, global::System.Decimal vALOR, global::System.DateTime vENCIMENTO)
        {
            // Builds the instance through the public setters rather than the backing fields, so
            // each assignment is validated and reported like any later edit. Passing null for
            // cODIGO_FILIAL_ORIGEM, pARCELA or tIPO_PGTO therefore throws at the matching setter,
            // because those columns are declared non-nullable.
            LOJA_PEDIDO_PGTO lOJA_PEDIDO_PGTO = new LOJA_PEDIDO_PGTO();
            // Key values are assigned here, before any context tracks the object. The object state
            // manager refuses changes to key properties of an entity it already tracks, so keys
            // belong at creation.
            lOJA_PEDIDO_PGTO.PEDIDO = pEDIDO;
            lOJA_PEDIDO_PGTO.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            lOJA_PEDIDO_PGTO.PARCELA = pARCELA;
            lOJA_PEDIDO_PGTO.TIPO_PGTO = tIPO_PGTO;
            lOJA_PEDIDO_PGTO.VALOR = vALOR;
            lOJA_PEDIDO_PGTO.VENCIMENTO = vENCIMENTO;
            // Only the six required properties are filled; NUMERO_TITULO through DATA_HORA_TEF
            // stay null, because their Nullable or reference types default to null.
            return lOJA_PEDIDO_PGTO;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// First of three key columns. EntityKeyProperty=true tells the mapping that this value,
        /// together with CODIGO_FILIAL_ORIGEM and PARCELA, identifies the row, and IsNullable=false
        /// requires a value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                // Only the three key setters carry this guard. Reassigning the current value skips
                // the hooks and notifications entirely, so writing back an unchanged key on a
                // tracked entity does not reach the key-change check.
                if (_PEDIDO != value)
                {
                    // The Changing hook runs before anything is reported, so an implementation in
                    // another part of this partial class sees the incoming value while the field
                    // still holds the old one, and it can throw to stop the assignment before the
                    // context records anything.
                    OnPEDIDOChanging(value);
                    // This call must come before the field is written, because it lets the change
                    // tracker capture the original value; reversing the order would record the new
                    // value as the original.
                    ReportPropertyChanging("PEDIDO");
                    // For a value type such as Int32, SetValidValue accepts every value and
                    // returns it unchanged, which keeps this setter uniform with the validating
                    // string overloads.
                    _PEDIDO = StructuralObject.SetValidValue(value);
                    // Reported after the write, so the tracker marks PEDIDO modified and
                    // PropertyChanged listeners read the new value.
                    ReportPropertyChanged("PEDIDO");
                    OnPEDIDOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field, which is 0 until assigned; a plain new LOJA_PEDIDO_PGTO() leaves that 0
        /// in the key.
        /// </summary>
        private global::System.Int32 _PEDIDO;
        /// <summary>
        /// Partial hooks: if no other part of the class implements them, their calls in the setter
        /// are dropped along with these declarations, so they cost nothing when unused.
        /// </summary>
        partial void OnPEDIDOChanging(global::System.Int32 value);
        partial void OnPEDIDOChanged();
    
        /// <summary>
        /// Second key column, a string. The key is compared as a whole, so two instances with the
        /// same PEDIDO and PARCELA but a different CODIGO_FILIAL_ORIGEM are distinct rows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String CODIGO_FILIAL_ORIGEM
        {
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                // String != compares by value and ordinally, so "01" and "1", or "a" and "A",
                // count as different and trigger the full reporting sequence.
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    OnCODIGO_FILIAL_ORIGEMChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    // The false argument marks the column non-nullable, so SetValidValue throws
                    // for null. By then the Changing hook and ReportPropertyChanging have already
                    // run, but the field keeps its old value.
                    _CODIGO_FILIAL_ORIGEM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL_ORIGEM");
                    OnCODIGO_FILIAL_ORIGEMChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL_ORIGEM;
        partial void OnCODIGO_FILIAL_ORIGEMChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_ORIGEMChanged();
    
        /// <summary>
        /// Third key column, held as a string rather than a number, so "1" and "01" are different
        /// keys.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String PARCELA
        {
            get
            {
                return _PARCELA;
            }
            set
            {
                if (_PARCELA != value)
                {
                    OnPARCELAChanging(value);
                    ReportPropertyChanging("PARCELA");
                    // Same non-nullable rule as the other key strings: null throws here and the
                    // current value stays.
                    _PARCELA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PARCELA");
                    OnPARCELAChanged();
                }
            }
        }
        private global::System.String _PARCELA;
        partial void OnPARCELAChanging(global::System.String value);
        partial void OnPARCELAChanged();
    
        /// <summary>
        /// First required non-key column; its setter has no equality guard, unlike the key setters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String TIPO_PGTO
        {
            get
            {
                return _TIPO_PGTO;
            }
            set
            {
                // With no guard, assigning the value the field already holds still runs both hooks
                // and both reports.
                OnTIPO_PGTOChanging(value);
                ReportPropertyChanging("TIPO_PGTO");
                // Null is rejected by the false flag, while an empty string is not null and
                // passes.
                _TIPO_PGTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_PGTO");
                OnTIPO_PGTOChanged();
            }
        }
        private global::System.String _TIPO_PGTO;
        partial void OnTIPO_PGTOChanging(global::System.String value);
        partial void OnTIPO_PGTOChanged();
    
        /// <summary>
        /// Required Decimal with no range check in this class, so zero and negative amounts are
        /// stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal VALOR
        {
            get
            {
                return _VALOR;
            }
            set
            {
                OnVALORChanging(value);
                ReportPropertyChanging("VALOR");
                // Decimal is a value type, so SetValidValue has nothing to reject and returns the
                // value as is.
                _VALOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR");
                OnVALORChanged();
            }
        }
        private global::System.Decimal _VALOR;
        partial void OnVALORChanging(global::System.Decimal value);
        partial void OnVALORChanged();
    
        /// <summary>
        /// Required DateTime. An instance built with new rather than the factory holds
        /// DateTime.MinValue until this is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime VENCIMENTO
        {
            get
            {
                return _VENCIMENTO;
            }
            set
            {
                OnVENCIMENTOChanging(value);
                ReportPropertyChanging("VENCIMENTO");
                // No check on Kind or range is made; the value passes through unchanged, time of
                // day included.
                _VENCIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VENCIMENTO");
                OnVENCIMENTOChanged();
            }
        }
        private global::System.DateTime _VENCIMENTO;
        partial void OnVENCIMENTOChanging(global::System.DateTime value);
        partial void OnVENCIMENTOChanged();
    
        /// <summary>
        /// First optional column: with IsNullable=true, null is a valid stored value and the
        /// default for new instances.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String NUMERO_TITULO
        {
            get
            {
                return _NUMERO_TITULO;
            }
            set
            {
                OnNUMERO_TITULOChanging(value);
                ReportPropertyChanging("NUMERO_TITULO");
                // The true flag lets null through instead of throwing, which is the only
                // difference from the required string setters.
                _NUMERO_TITULO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_TITULO");
                OnNUMERO_TITULOChanged();
            }
        }
        private global::System.String _NUMERO_TITULO;
        partial void OnNUMERO_TITULOChanging(global::System.String value);
        partial void OnNUMERO_TITULOChanged();
    
        /// <summary>
        /// Optional string; the setter raises the same notifications whether the value changes to
        /// null, to an empty string or to text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String AGENCIA
        {
            get
            {
                return _AGENCIA;
            }
            set
            {
                OnAGENCIAChanging(value);
                ReportPropertyChanging("AGENCIA");
                _AGENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AGENCIA");
                OnAGENCIAChanged();
            }
        }
        private global::System.String _AGENCIA;
        partial void OnAGENCIAChanging(global::System.String value);
        partial void OnAGENCIAChanged();

        /// <summary>
        /// Optional string; null and an empty string are different values here, and both pass
        /// validation.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String BANCO
        {
            get
            {
                return _BANCO;
            }
            set
            {
                OnBANCOChanging(value);
                ReportPropertyChanging("BANCO");
                _BANCO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BANCO");
                OnBANCOChanged();
            }
        }
        private global::System.String _BANCO;
        partial void OnBANCOChanging(global::System.String value);
        partial void OnBANCOChanged();
    
        /// <summary>
        /// Nullable string with no length or format check in this class, so any text reaches the
        /// column as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CONTA_CORRENTE
        {
            get
            {
                return _CONTA_CORRENTE;
            }
            set
            {
                OnCONTA_CORRENTEChanging(value);
                ReportPropertyChanging("CONTA_CORRENTE");
                _CONTA_CORRENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CORRENTE");
                OnCONTA_CORRENTEChanged();
            }
        }
        private global::System.String _CONTA_CORRENTE;
        partial void OnCONTA_CORRENTEChanging(global::System.String value);
        partial void OnCONTA_CORRENTEChanged();
    
        /// <summary>
        /// Optional string held independently of VALOR_MOEDA and COTACAO; nothing in this class
        /// keeps the three consistent.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String MOEDA
        {
            get
            {
                return _MOEDA;
            }
            set
            {
                OnMOEDAChanging(value);
                ReportPropertyChanging("MOEDA");
                _MOEDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOEDA");
                OnMOEDAChanged();
            }
        }
        private global::System.String _MOEDA;
        partial void OnMOEDAChanging(global::System.String value);
        partial void OnMOEDAChanged();
    
        /// <summary>
        /// Nullable Decimal, where null means no value was recorded; readers must keep that apart
        /// from an explicit 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> VALOR_CANCELADO
        {
            get
            {
                return _VALOR_CANCELADO;
            }
            set
            {
                OnVALOR_CANCELADOChanging(value);
                ReportPropertyChanging("VALOR_CANCELADO");
                // The Nullable<Decimal> overload accepts both null and any number, so nothing is
                // rejected here.
                _VALOR_CANCELADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_CANCELADO");
                OnVALOR_CANCELADOChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_CANCELADO;
        partial void OnVALOR_CANCELADOChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_CANCELADOChanged();
    
        /// <summary>
        /// Nullable Decimal set independently of VALOR; nothing here derives one from the other or
        /// from COTACAO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> VALOR_MOEDA
        {
            get
            {
                return _VALOR_MOEDA;
            }
            set
            {
                OnVALOR_MOEDAChanging(value);
                ReportPropertyChanging("VALOR_MOEDA");
                _VALOR_MOEDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_MOEDA");
                OnVALOR_MOEDAChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_MOEDA;
        partial void OnVALOR_MOEDAChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_MOEDAChanged();
    
        /// <summary>
        /// Optional date whose HasValue stays false until it is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// Optional string stored as given, with no lookup against other data.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String CODIGO_ADMINISTRADORA
        {
            get
            {
                return _CODIGO_ADMINISTRADORA;
            }
            set
            {
                OnCODIGO_ADMINISTRADORAChanging(value);
                ReportPropertyChanging("CODIGO_ADMINISTRADORA");
                _CODIGO_ADMINISTRADORA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_ADMINISTRADORA");
                OnCODIGO_ADMINISTRADORAChanged();
            }
        }
        private global::System.String _CODIGO_ADMINISTRADORA;
        partial void OnCODIGO_ADMINISTRADORAChanging(global::System.String value);
        partial void OnCODIGO_ADMINISTRADORAChanged();

        /// <summary>
        /// Optional string kept as text, so leading zeros survive.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String NUMERO_APROVACAO_CARTAO
        {
            get
            {
                return _NUMERO_APROVACAO_CARTAO;
            }
            set
            {
                OnNUMERO_APROVACAO_CARTAOChanging(value);
                ReportPropertyChanging("NUMERO_APROVACAO_CARTAO");
                _NUMERO_APROVACAO_CARTAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_APROVACAO_CARTAO");
                OnNUMERO_APROVACAO_CARTAOChanged();
            }
        }
        private global::System.String _NUMERO_APROVACAO_CARTAO;
        partial void OnNUMERO_APROVACAO_CARTAOChanging(global::System.String value);
        partial void OnNUMERO_APROVACAO_CARTAOChanged();
    
        /// <summary>
        /// Nullable Int32 with no bounds check here, so 0 or a negative count is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> PARCELAS_CARTAO
        {
            get
            {
                return _PARCELAS_CARTAO;
            }
            set
            {
                OnPARCELAS_CARTAOChanging(value);
                ReportPropertyChanging("PARCELAS_CARTAO");
                _PARCELAS_CARTAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELAS_CARTAO");
                OnPARCELAS_CARTAOChanged();
            }
        }
        private Nullable<global::System.Int32> _PARCELAS_CARTAO;
        partial void OnPARCELAS_CARTAOChanging(Nullable<global::System.Int32> value);
        partial void OnPARCELAS_CARTAOChanged();
    
        /// <summary>
        /// Nullable Decimal; no arithmetic against VALOR or VALOR_MOEDA happens in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> COTACAO
        {
            get
            {
                return _COTACAO;
            }
            set
            {
                OnCOTACAOChanging(value);
                ReportPropertyChanging("COTACAO");
                _COTACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COTACAO");
                OnCOTACAOChanged();
            }
        }
        private Nullable<global::System.Decimal> _COTACAO;
        partial void OnCOTACAOChanging(Nullable<global::System.Decimal> value);
        partial void OnCOTACAOChanged();

        /// <summary>
        /// Nullable Boolean gives three states: null, true and false. Because it does not convert
        /// to bool implicitly, code that tests it needs GetValueOrDefault or an explicit comparison
        /// such as == true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<global::System.Boolean> CAPTURADO
        {
            get
            {
                return _CAPTURADO;
            }
            set
            {
                OnCAPTURADOChanging(value);
                ReportPropertyChanging("CAPTURADO");
                _CAPTURADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CAPTURADO");
                OnCAPTURADOChanged();
            }
        }
        private Nullable<global::System.Boolean> _CAPTURADO;
        partial void OnCAPTURADOChanging(Nullable<global::System.Boolean> value);
        partial void OnCAPTURADOChanged();
    
        /// <summary>
        /// Optional string with the same null-accepting validation as the other optional text
        /// columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CHEQUE_CARTAO
        {
            get
            {
                return _CHEQUE_CARTAO;
            }
            set
            {
                OnCHEQUE_CARTAOChanging(value);
                ReportPropertyChanging("CHEQUE_CARTAO");
                _CHEQUE_CARTAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHEQUE_CARTAO");
                OnCHEQUE_CARTAOChanged();
            }
        }
        private global::System.String _CHEQUE_CARTAO;
        partial void OnCHEQUE_CARTAOChanging(global::System.String value);
        partial void OnCHEQUE_CARTAOChanged();

        /// <summary>
        /// Optional string kept separate from CHEQUE_CARTAO; nothing here checks one against the
        /// other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public global::System.String CHEQUE_DIGITO
        {
            get
            {
                return _CHEQUE_DIGITO;
            }
            set
            {
                OnCHEQUE_DIGITOChanging(value);
                ReportPropertyChanging("CHEQUE_DIGITO");
                _CHEQUE_DIGITO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHEQUE_DIGITO");
                OnCHEQUE_DIGITOChanged();
            }
        }
        private global::System.String _CHEQUE_DIGITO;
        partial void OnCHEQUE_DIGITOChanging(global::System.String value);
        partial void OnCHEQUE_DIGITOChanged();
    
        /// <summary>
        /// Nullable Int16, so any value must fit between -32768 and 32767. A larger int needs an
        /// explicit cast, which truncates, or throws under checked arithmetic, before the setter is
        /// reached.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int16> ID_PLANO_FINANCIAMENTO
        {
            get
            {
                return _ID_PLANO_FINANCIAMENTO;
            }
            set
            {
                OnID_PLANO_FINANCIAMENTOChanging(value);
                ReportPropertyChanging("ID_PLANO_FINANCIAMENTO");
                _ID_PLANO_FINANCIAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_PLANO_FINANCIAMENTO");
                OnID_PLANO_FINANCIAMENTOChanged();
            }
        }
        private Nullable<global::System.Int16> _ID_PLANO_FINANCIAMENTO;
        partial void OnID_PLANO_FINANCIAMENTOChanging(Nullable<global::System.Int16> value);
        partial void OnID_PLANO_FINANCIAMENTOChanged();
    
        /// <summary>
        /// Nullable Decimal, not computed here from VALOR or any other column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> TROCO
        {
            get
            {
                return _TROCO;
            }
            set
            {
                OnTROCOChanging(value);
                ReportPropertyChanging("TROCO");
                _TROCO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TROCO");
                OnTROCOChanged();
            }
        }
        private Nullable<global::System.Decimal> _TROCO;
        partial void OnTROCOChanging(Nullable<global::System.Decimal> value);
        partial void OnTROCOChanged();
    
        /// <summary>
        /// Nullable Decimal; nothing here multiplies it by PARCELAS_CARTAO or compares it with
        /// VALOR.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> VALOR_PARCELA_FINANC
        {
            get
            {
                return _VALOR_PARCELA_FINANC;
            }
            set
            {
                OnVALOR_PARCELA_FINANCChanging(value);
                ReportPropertyChanging("VALOR_PARCELA_FINANC");
                _VALOR_PARCELA_FINANC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_PARCELA_FINANC");
                OnVALOR_PARCELA_FINANCChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_PARCELA_FINANC;
        partial void OnVALOR_PARCELA_FINANCChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_PARCELA_FINANCChanged();
    
        /// <summary>
        /// Nullable Decimal with no sign or range check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> VALOR_TAC
        {
            get
            {
                return _VALOR_TAC;
            }
            set
            {
                OnVALOR_TACChanging(value);
                ReportPropertyChanging("VALOR_TAC");
                _VALOR_TAC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TAC");
                OnVALOR_TACChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TAC;
        partial void OnVALOR_TACChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_TACChanged();
    
        /// <summary>
        /// Nullable date independent of VENCIMENTO, with no ordering between the two enforced.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_PAGAMENTO
        {
            get
            {
                return _DATA_PAGAMENTO;
            }
            set
            {
                OnDATA_PAGAMENTOChanging(value);
                ReportPropertyChanging("DATA_PAGAMENTO");
                _DATA_PAGAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PAGAMENTO");
                OnDATA_PAGAMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PAGAMENTO;
        partial void OnDATA_PAGAMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PAGAMENTOChanged();
    
        /// <summary>
        /// Last scalar column; like the other nullable DateTime properties, it passes through
        /// SetValidValue unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_HORA_TEF
        {
            get
            {
                return _DATA_HORA_TEF;
            }
            set
            {
                OnDATA_HORA_TEFChanging(value);
                ReportPropertyChanging("DATA_HORA_TEF");
                _DATA_HORA_TEF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_TEF");
                OnDATA_HORA_TEFChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_TEF;
        partial void OnDATA_HORA_TEFChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_TEFChanged();

        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// XmlIgnore and SoapIgnore stop XmlSerializer and SOAP formatting from following this
        /// link. DataMember keeps it in DataContract serialization, where IsReference=true on the
        /// class lets the cycle between the two entities be written once.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO")]
        [DataMember()]
        public LOJA_PEDIDO LOJA_PEDIDO
        {
            get
            {
                // Resolves the reference from the RelationshipManager on every call, using the
                // relationship name and the LOJA_PEDIDO role, so no related object is cached in a
                // field of this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("BeltaroERPModel.XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO").Value;
            }
            // Assigning through Value updates the same EntityReference that LOJA_PEDIDOReference
            // exposes, so the two properties always agree; assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("BeltaroERPModel.XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO").Value = value;
            }
        }
        /// <summary>
        /// BrowsableAttribute(false) hides the raw EntityReference from property grids and
        /// designers, leaving LOJA_PEDIDO as the visible member.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_PEDIDO> LOJA_PEDIDOReference
        {
            get
            {
                // Returns the live EntityReference, through which callers can call Load, check
                // IsLoaded or read EntityKey without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("BeltaroERPModel.XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO");
            }
            set
            {
                // A null assignment is ignored. A non-null one goes to InitializeRelatedReference,
                // which wires a reference created outside the RelationshipManager, as a serializer
                // produces, into this entity under the same relationship and role names.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_PEDIDO>("BeltaroERPModel.XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO", value);
                }
            }
        }
        #endregion
    }
}
