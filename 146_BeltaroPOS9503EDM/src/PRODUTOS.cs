/*
 * Represents one PRODUTOS entity for the Entity Framework ObjectContext model: each instance holds
 * one row's scalar values and links to related PRODUTOS_INDICADOR_CFOP, PRODUTO_CORES,
 * FORNECEDORES and PRODUTOS_TAMANHOS entities. The static factory fills every property the model
 * marks non-nullable and returns a detached object. Every scalar setter runs the same sequence:
 * partial Changing hook, ReportPropertyChanging, validation through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then the partial Changed hook, so change
 * tracking and PropertyChanged listeners see each write. Navigation properties read and write
 * through the inherited RelationshipManager, using relationship names that must match their
 * attributes. PRODUTO is the only key property and the only scalar setter that skips a write of an
 * unchanged value.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.POS9503.EDM
{
    [EdmEntityType(NamespaceName="PriviNia9503EDM", Name="PRODUTOS")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class PRODUTOS : EntityObject
    {
        /// <summary>
        /// Builds a new, detached PRODUTOS and sets all 37 properties whose attribute says
        /// IsNullable=false, so the object has every required value before it is added to a
        /// context. The assignments run top to bottom through the public setters, so each one fires
        /// its hooks and notifications; no context owns the object yet, so no ObjectStateManager
        /// entry records them. A null among the 15 non-key string arguments throws
        /// ConstraintException at its own assignment, and the partly filled object is never
        /// returned. Properties not listed here are not assigned.
        /// </summary>
        public static PRODUTOS CreatePRODUTOS(string gRADE_FK, bool eNVIA_ATACADO_INTERNET, bool eNVIA_LOJA_VAREJO, bool eNVIA_VAREJO_INTERNET, bool vARIA_PRECO_TAM, bool pERTENCE_A_CONJUNTO, string tRIBUT_ICMS, short dIAS_GARANTIA_FABRICANTE, string fABRICANTE_FK, short dIAS_GARANTIA_LOJA, string dESC_PRODUTO, bool vARIA_PRECO_COR, string uNIDADE, bool eNVIA_REPRESENTANTE, decimal pERC_COMISSAO, string cOLECAO, string tIPO_PRODUTO, bool sORTIMENTO_COR, bool iNATIVO, string gRUPO_PRODUTO, bool oP_POR_COR, int eMPRESA, string gRIFFE, string pRODUTO, bool vARIA_CUSTO_TAM, bool rEVENDA, byte aCEITA_ENCOMENDA, bool pERMITE_ENTREGA_FUTURA, bool sORTIMENTO_TAMANHO, string dESC_PROD_NF, string sUBGRUPO_PRODUTO, bool vARIA_CUSTO_COR, string pONTEIRO_PRECO_TAM, string tRIBUT_ORIGEM, string cLASSIF_FISCAL, string lINHA, bool eNVIA_LOJA_ATACADO)
        {
            // The object is created with no context, so the setters below only validate and
            // notify; nothing is tracked for saving until the caller attaches or adds it.
            PRODUTOS pRODUTOS = new PRODUTOS();
            // GRADE_FK comes first, so a null gRADE_FK throws ConstraintException before any other
            // property is assigned.
            pRODUTOS.GRADE_FK = gRADE_FK;
            // SetValidValue returns value-type arguments such as this bool unchanged; its null
            // check applies only to the string arguments of this method.
            pRODUTOS.ENVIA_ATACADO_INTERNET = eNVIA_ATACADO_INTERNET;
            pRODUTOS.ENVIA_LOJA_VAREJO = eNVIA_LOJA_VAREJO;
            pRODUTOS.ENVIA_VAREJO_INTERNET = eNVIA_VAREJO_INTERNET;
            pRODUTOS.VARIA_PRECO_TAM = vARIA_PRECO_TAM;
            pRODUTOS.PERTENCE_A_CONJUNTO = pERTENCE_A_CONJUNTO;
            pRODUTOS.TRIBUT_ICMS = tRIBUT_ICMS;
            // dIAS_GARANTIA_FABRICANTE is a short, so a caller holding an int must cast it first;
            // an unchecked (short)40000 arrives here as -25536 and is stored as given.
            pRODUTOS.DIAS_GARANTIA_FABRICANTE = dIAS_GARANTIA_FABRICANTE;
            pRODUTOS.FABRICANTE_FK = fABRICANTE_FK;
            pRODUTOS.DIAS_GARANTIA_LOJA = dIAS_GARANTIA_LOJA;
            // A null dESC_PRODUTO throws here, after the ten assignments above have already run on
            // an object that is then discarded.
            pRODUTOS.DESC_PRODUTO = dESC_PRODUTO;
            pRODUTOS.VARIA_PRECO_COR = vARIA_PRECO_COR;
            pRODUTOS.UNIDADE = uNIDADE;
            pRODUTOS.ENVIA_REPRESENTANTE = eNVIA_REPRESENTANTE;
            // pERC_COMISSAO is a non-nullable decimal, so 0m is an ordinary argument and looks
            // exactly like a value the caller meant to leave empty.
            pRODUTOS.PERC_COMISSAO = pERC_COMISSAO;
            pRODUTOS.COLECAO = cOLECAO;
            pRODUTOS.TIPO_PRODUTO = tIPO_PRODUTO;
            pRODUTOS.SORTIMENTO_COR = sORTIMENTO_COR;
            pRODUTOS.INATIVO = iNATIVO;
            pRODUTOS.GRUPO_PRODUTO = gRUPO_PRODUTO;
            pRODUTOS.OP_POR_COR = oP_POR_COR;
            // Any int is accepted for eMPRESA, including 0 and negative numbers; nothing in this
            // method or the setter checks its range.
            pRODUTOS.EMPRESA = eMPRESA;
            pRODUTOS.GRIFFE = gRIFFE;
            // PRODUTO is the entity key, and its setter assigns only when the new value differs
            // from _PRODUTO. Here _PRODUTO has not been assigned yet and is null, so a null
            // pRODUTO fails the inequality test, the setter body is skipped and no
            // ConstraintException is raised: the returned object then has a null key.
            pRODUTOS.PRODUTO = pRODUTO;
            pRODUTOS.VARIA_CUSTO_TAM = vARIA_CUSTO_TAM;
            pRODUTOS.REVENDA = rEVENDA;
            // aCEITA_ENCOMENDA is a byte, so its type limits it to 0 through 255; an int must be
            // cast, and an unchecked (byte)300 becomes 44.
            pRODUTOS.ACEITA_ENCOMENDA = aCEITA_ENCOMENDA;
            pRODUTOS.PERMITE_ENTREGA_FUTURA = pERMITE_ENTREGA_FUTURA;
            pRODUTOS.SORTIMENTO_TAMANHO = sORTIMENTO_TAMANHO;
            pRODUTOS.DESC_PROD_NF = dESC_PROD_NF;
            pRODUTOS.SUBGRUPO_PRODUTO = sUBGRUPO_PRODUTO;
            pRODUTOS.VARIA_CUSTO_COR = vARIA_CUSTO_COR;
            pRODUTOS.PONTEIRO_PRECO_TAM = pONTEIRO_PRECO_TAM;
            pRODUTOS.TRIBUT_ORIGEM = tRIBUT_ORIGEM;
            pRODUTOS.CLASSIF_FISCAL = cLASSIF_FISCAL;
            pRODUTOS.LINHA = lINHA;
            pRODUTOS.ENVIA_LOJA_ATACADO = eNVIA_LOJA_ATACADO;
            // The returned object is still detached; it must be added to a context before
            // SaveChanges can insert it as a new row.
            return pRODUTOS;
        }
        #region Primitive Properties
    
        /// <summary>
        /// Required string, first argument of CreatePRODUTOS. The false passed to SetValidValue
        /// makes a null assignment throw ConstraintException, while an empty string passes. The
        /// five steps in this setter are the template every scalar property in this class repeats,
        /// and the notes on them below apply to all the others.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string GRADE_FK
        {
            // Getters return the backing field directly; reading a scalar property never touches
            // the database or the change tracker.
            get
            {
                return _GRADE_FK;
            }
            set
            {
                // The Changing hook runs first, while _GRADE_FK still holds the old value, so an
                // implementation can compare old and new or throw to reject the write before
                // anything is reported or stored.
                OnGRADE_FKChanging(value);
                // ReportPropertyChanging must come before the assignment: for an attached entity
                // the tracker captures the value still in the field as the original, and
                // PropertyChanging is raised with the old value in place.
                ReportPropertyChanging("GRADE_FK");
                // SetValidValue(value, false) returns a non-null string unchanged and throws
                // ConstraintException on null; because it runs after ReportPropertyChanging, a
                // rejected null leaves the field as it was although PropertyChanging has already
                // gone out.
                _GRADE_FK = StructuralObject.SetValidValue(value, false);
                // ReportPropertyChanged comes after the store: it tells an attached entity's
                // tracker that the member changed, which moves an Unchanged entity to Modified,
                // and raises PropertyChanged. No equality check precedes it, so assigning the
                // current value again still raises both notifications.
                ReportPropertyChanged("GRADE_FK");
                // The Changed hook runs last, after listeners were told, so an implementation sees
                // the new value already stored.
                OnGRADE_FKChanged();
            }
        }
        /// <summary>
        /// Backing field for GRADE_FK. Writing it directly skips validation, hooks and
        /// notifications, so an attached entity's tracker would not learn of the change and
        /// SaveChanges would not send it.
        /// </summary>
        private string _GRADE_FK;
        /// <summary>
        /// Partial hook declarations: another part of this partial class may implement them; when
        /// none does, the language drops each call together with the evaluation of its arguments,
        /// so the setter costs nothing extra.
        /// </summary>
        partial void OnGRADE_FKChanging(string value);
        partial void OnGRADE_FKChanged();
    
        /// <summary>
        /// Required bool from the second factory argument. SetValidValue has no null case for a
        /// value type and returns its argument, so the IsNullable=false in the attribute is
        /// enforced by the bool type itself.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool ENVIA_ATACADO_INTERNET
        {
            get
            {
                return _ENVIA_ATACADO_INTERNET;
            }
            set
            {
                OnENVIA_ATACADO_INTERNETChanging(value);
                ReportPropertyChanging("ENVIA_ATACADO_INTERNET");
                _ENVIA_ATACADO_INTERNET = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_ATACADO_INTERNET");
                OnENVIA_ATACADO_INTERNETChanged();
            }
        }
        private bool _ENVIA_ATACADO_INTERNET;
        partial void OnENVIA_ATACADO_INTERNETChanging(bool value);
        partial void OnENVIA_ATACADO_INTERNETChanged();
    
        /// <summary>
        /// Three-state value: true, false or null. CreatePRODUTOS does not assign it, so on an
        /// object from the factory it stays null until set; a plain if cannot test it, so callers
        /// need == true or GetValueOrDefault(), which treats null as false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> POSSUI_MONTAGEM
        {
            get
            {
                return _POSSUI_MONTAGEM;
            }
            set
            {
                OnPOSSUI_MONTAGEMChanging(value);
                ReportPropertyChanging("POSSUI_MONTAGEM");
                _POSSUI_MONTAGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POSSUI_MONTAGEM");
                OnPOSSUI_MONTAGEMChanged();
            }
        }
        /// <summary>
        /// Backing field for a Nullable&lt;bool&gt;; SetValidValue returns Nullable arguments
        /// unchanged, so null reaches this field without any exception.
        /// </summary>
        private Nullable<bool> _POSSUI_MONTAGEM;
        partial void OnPOSSUI_MONTAGEMChanging(Nullable<bool> value);
        partial void OnPOSSUI_MONTAGEMChanged();
    
        /// <summary>
        /// Optional int that CreatePRODUTOS leaves unassigned. Arithmetic on it is lifted: while it
        /// is null, OP_QTDE_MINIMA + 5 is null, not 5. The setter does not compare it with
        /// OP_QTDE_MAXIMA, so a value of 20 next to a maximum of 10 is stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> OP_QTDE_MINIMA
        {
            get
            {
                return _OP_QTDE_MINIMA;
            }
            set
            {
                OnOP_QTDE_MINIMAChanging(value);
                ReportPropertyChanging("OP_QTDE_MINIMA");
                _OP_QTDE_MINIMA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OP_QTDE_MINIMA");
                OnOP_QTDE_MINIMAChanged();
            }
        }
        private Nullable<int> _OP_QTDE_MINIMA;
        partial void OnOP_QTDE_MINIMAChanging(Nullable<int> value);
        partial void OnOP_QTDE_MINIMAChanged();
    
        /// <summary>
        /// Optional decimal. Comparisons with null are false in both directions: while it is null,
        /// both TAXA_JUROS_DEFLACIONAR &gt; 0 and TAXA_JUROS_DEFLACIONAR &lt;= 0 evaluate to false,
        /// so callers must check HasValue before branching on it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> TAXA_JUROS_DEFLACIONAR
        {
            get
            {
                return _TAXA_JUROS_DEFLACIONAR;
            }
            set
            {
                OnTAXA_JUROS_DEFLACIONARChanging(value);
                ReportPropertyChanging("TAXA_JUROS_DEFLACIONAR");
                _TAXA_JUROS_DEFLACIONAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAXA_JUROS_DEFLACIONAR");
                OnTAXA_JUROS_DEFLACIONARChanged();
            }
        }
        private Nullable<decimal> _TAXA_JUROS_DEFLACIONAR;
        partial void OnTAXA_JUROS_DEFLACIONARChanging(Nullable<decimal> value);
        partial void OnTAXA_JUROS_DEFLACIONARChanged();
    
        /// <summary>
        /// Optional string: SetValidValue(value, true) accepts null, so null and an empty string
        /// are two separate stored states. It is unrelated in these setters to the int?
        /// TIPO_STATUS_PRODUTO; writing one never changes the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string STATUS_PRODUTO
        {
            get
            {
                return _STATUS_PRODUTO;
            }
            set
            {
                OnSTATUS_PRODUTOChanging(value);
                ReportPropertyChanging("STATUS_PRODUTO");
                _STATUS_PRODUTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_PRODUTO");
                OnSTATUS_PRODUTOChanged();
            }
        }
        private string _STATUS_PRODUTO;
        partial void OnSTATUS_PRODUTOChanging(string value);
        partial void OnSTATUS_PRODUTOChanged();
    
        /// <summary>
        /// Optional string, one of five strings starting CONTA_CONTABIL in this class (with
        /// CONTA_CONTABIL, CONTA_CONTABIL_COMPRA, CONTA_CONTABIL_DEV_COMPRA and
        /// CONTA_CONTABIL_VENDA); each has its own field and none is derived from another.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CONTA_CONTABIL_DEV_VENDA
        {
            get
            {
                return _CONTA_CONTABIL_DEV_VENDA;
            }
            set
            {
                OnCONTA_CONTABIL_DEV_VENDAChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL_DEV_VENDA");
                _CONTA_CONTABIL_DEV_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL_DEV_VENDA");
                OnCONTA_CONTABIL_DEV_VENDAChanged();
            }
        }
        private string _CONTA_CONTABIL_DEV_VENDA;
        partial void OnCONTA_CONTABIL_DEV_VENDAChanging(string value);
        partial void OnCONTA_CONTABIL_DEV_VENDAChanged();
    
        /// <summary>
        /// Required bool from the third factory argument. Writing false when the field already
        /// holds false still raises PropertyChanging and PropertyChanged, since only the key setter
        /// compares old and new values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool ENVIA_LOJA_VAREJO
        {
            get
            {
                return _ENVIA_LOJA_VAREJO;
            }
            set
            {
                OnENVIA_LOJA_VAREJOChanging(value);
                ReportPropertyChanging("ENVIA_LOJA_VAREJO");
                _ENVIA_LOJA_VAREJO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_LOJA_VAREJO");
                OnENVIA_LOJA_VAREJOChanged();
            }
        }
        private bool _ENVIA_LOJA_VAREJO;
        partial void OnENVIA_LOJA_VAREJOChanging(bool value);
        partial void OnENVIA_LOJA_VAREJOChanged();
    
        /// <summary>
        /// Optional string; with true passed to SetValidValue the setter performs no check at all,
        /// so neither length nor content is examined before the value is stored.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ESTILISTA
        {
            get
            {
                return _ESTILISTA;
            }
            set
            {
                OnESTILISTAChanging(value);
                ReportPropertyChanging("ESTILISTA");
                _ESTILISTA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ESTILISTA");
                OnESTILISTAChanged();
            }
        }
        private string _ESTILISTA;
        partial void OnESTILISTAChanging(string value);
        partial void OnESTILISTAChanged();
    
        /// <summary>
        /// Optional decimal, one of four CUSTO_REPOSICAO properties numbered 1 to 4; they are
        /// independent fields with identical setters and none is computed from another in this
        /// class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> CUSTO_REPOSICAO2
        {
            get
            {
                return _CUSTO_REPOSICAO2;
            }
            set
            {
                OnCUSTO_REPOSICAO2Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO2");
                _CUSTO_REPOSICAO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO2");
                OnCUSTO_REPOSICAO2Changed();
            }
        }
        private Nullable<decimal> _CUSTO_REPOSICAO2;
        partial void OnCUSTO_REPOSICAO2Changing(Nullable<decimal> value);
        partial void OnCUSTO_REPOSICAO2Changed();
    
        /// <summary>
        /// Optional decimal, fourth of the PRECO_A_VISTA_REPOSICAO_n values. Decimal keeps exact
        /// base-10 digits, so 0.1m + 0.2m equals 0.3m exactly, which a double would not give.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PRECO_A_VISTA_REPOSICAO_4
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_4;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_4Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_4");
                _PRECO_A_VISTA_REPOSICAO_4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_4");
                OnPRECO_A_VISTA_REPOSICAO_4Changed();
            }
        }
        private Nullable<decimal> _PRECO_A_VISTA_REPOSICAO_4;
        partial void OnPRECO_A_VISTA_REPOSICAO_4Changing(Nullable<decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_4Changed();
    
        /// <summary>
        /// Required bool from the fourth factory argument. DataContract deserialization assigns
        /// [DataMember] properties through their setters, so the full notify sequence also runs
        /// when an object is read from a stream.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool ENVIA_VAREJO_INTERNET
        {
            get
            {
                return _ENVIA_VAREJO_INTERNET;
            }
            set
            {
                OnENVIA_VAREJO_INTERNETChanging(value);
                ReportPropertyChanging("ENVIA_VAREJO_INTERNET");
                _ENVIA_VAREJO_INTERNET = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_VAREJO_INTERNET");
                OnENVIA_VAREJO_INTERNETChanged();
            }
        }
        private bool _ENVIA_VAREJO_INTERNET;
        partial void OnENVIA_VAREJO_INTERNETChanging(bool value);
        partial void OnENVIA_VAREJO_INTERNETChanged();
    
        /// <summary>
        /// Required bool from the fifth factory argument. The setter keeps no link to
        /// PONTEIRO_PRECO_TAM or VARIA_PRECO_COR; these setters enforce no rule that combines them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool VARIA_PRECO_TAM
        {
            get
            {
                return _VARIA_PRECO_TAM;
            }
            set
            {
                OnVARIA_PRECO_TAMChanging(value);
                ReportPropertyChanging("VARIA_PRECO_TAM");
                _VARIA_PRECO_TAM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VARIA_PRECO_TAM");
                OnVARIA_PRECO_TAMChanged();
            }
        }
        private bool _VARIA_PRECO_TAM;
        partial void OnVARIA_PRECO_TAMChanging(bool value);
        partial void OnVARIA_PRECO_TAMChanged();
    
        /// <summary>
        /// Required bool from the sixth factory argument. Like every scalar property it carries
        /// [DataMember] for DataContract output, and having no [XmlIgnore] it is also written by
        /// XmlSerializer as a public read/write property.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool PERTENCE_A_CONJUNTO
        {
            get
            {
                return _PERTENCE_A_CONJUNTO;
            }
            set
            {
                OnPERTENCE_A_CONJUNTOChanging(value);
                ReportPropertyChanging("PERTENCE_A_CONJUNTO");
                _PERTENCE_A_CONJUNTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERTENCE_A_CONJUNTO");
                OnPERTENCE_A_CONJUNTOChanged();
            }
        }
        private bool _PERTENCE_A_CONJUNTO;
        partial void OnPERTENCE_A_CONJUNTOChanging(bool value);
        partial void OnPERTENCE_A_CONJUNTOChanged();
    
        /// <summary>
        /// Required string from the seventh factory argument; a null throws ConstraintException in
        /// SetValidValue, after PropertyChanging for it has already been raised.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string TRIBUT_ICMS
        {
            get
            {
                return _TRIBUT_ICMS;
            }
            set
            {
                OnTRIBUT_ICMSChanging(value);
                ReportPropertyChanging("TRIBUT_ICMS");
                _TRIBUT_ICMS = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TRIBUT_ICMS");
                OnTRIBUT_ICMSChanged();
            }
        }
        private string _TRIBUT_ICMS;
        partial void OnTRIBUT_ICMSChanging(string value);
        partial void OnTRIBUT_ICMSChanged();
    
        /// <summary>
        /// Optional int. To read it as a plain int use GetValueOrDefault(), which yields 0 for
        /// null; an explicit (int) cast throws InvalidOperationException while it is null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> COD_PRODUTO_SOLUCAO
        {
            get
            {
                return _COD_PRODUTO_SOLUCAO;
            }
            set
            {
                OnCOD_PRODUTO_SOLUCAOChanging(value);
                ReportPropertyChanging("COD_PRODUTO_SOLUCAO");
                _COD_PRODUTO_SOLUCAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_PRODUTO_SOLUCAO");
                OnCOD_PRODUTO_SOLUCAOChanged();
            }
        }
        private Nullable<int> _COD_PRODUTO_SOLUCAO;
        partial void OnCOD_PRODUTO_SOLUCAOChanging(Nullable<int> value);
        partial void OnCOD_PRODUTO_SOLUCAOChanged();
    
        /// <summary>
        /// Optional byte value, separate from the PRODUTOS_INDICADOR_CFOP_LISTA navigation
        /// collection: setting it adds or removes nothing in that collection. Its type caps
        /// non-null values at 255.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> INDICADOR_CFOP
        {
            get
            {
                return _INDICADOR_CFOP;
            }
            set
            {
                OnINDICADOR_CFOPChanging(value);
                ReportPropertyChanging("INDICADOR_CFOP");
                _INDICADOR_CFOP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_CFOP");
                OnINDICADOR_CFOPChanged();
            }
        }
        private Nullable<byte> _INDICADOR_CFOP;
        partial void OnINDICADOR_CFOPChanging(Nullable<byte> value);
        partial void OnINDICADOR_CFOPChanged();
    
        /// <summary>
        /// Required short from the eighth factory argument, range -32768 to 32767. Callers holding
        /// an int must cast, and an unchecked (short)40000 becomes -25536, which SetValidValue
        /// passes through unchanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public short DIAS_GARANTIA_FABRICANTE
        {
            get
            {
                return _DIAS_GARANTIA_FABRICANTE;
            }
            set
            {
                OnDIAS_GARANTIA_FABRICANTEChanging(value);
                ReportPropertyChanging("DIAS_GARANTIA_FABRICANTE");
                _DIAS_GARANTIA_FABRICANTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIAS_GARANTIA_FABRICANTE");
                OnDIAS_GARANTIA_FABRICANTEChanged();
            }
        }
        private short _DIAS_GARANTIA_FABRICANTE;
        partial void OnDIAS_GARANTIA_FABRICANTEChanging(short value);
        partial void OnDIAS_GARANTIA_FABRICANTEChanged();
    
        /// <summary>
        /// Optional int, one of nine MRP_ prefixed int? properties (with
        /// MRP_EMISSAO_LIBERACAO_DIAS, MRP_DIAS_SEGURANCA, MRP_PARTICIPANTE,
        /// MRP_AGRUPAR_NECESSIDADE_DIAS, MRP_ENTREGA_GIRO_DIAS, MRP_AGRUPAR_NECESSIDADE_TIPO,
        /// MRP_FP and MRP_RR); no setter among them reads another, and negatives are accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> MRP_MAIOR_GIRO_MP_DIAS
        {
            get
            {
                return _MRP_MAIOR_GIRO_MP_DIAS;
            }
            set
            {
                OnMRP_MAIOR_GIRO_MP_DIASChanging(value);
                ReportPropertyChanging("MRP_MAIOR_GIRO_MP_DIAS");
                _MRP_MAIOR_GIRO_MP_DIAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MRP_MAIOR_GIRO_MP_DIAS");
                OnMRP_MAIOR_GIRO_MP_DIASChanged();
            }
        }
        private Nullable<int> _MRP_MAIOR_GIRO_MP_DIAS;
        partial void OnMRP_MAIOR_GIRO_MP_DIASChanging(Nullable<int> value);
        partial void OnMRP_MAIOR_GIRO_MP_DIASChanged();
    
        /// <summary>
        /// Optional decimal with no sign or range check, so -1.5m is stored as given. It is one of
        /// four decimal? values, with COMPRIMENTO, LARGURA and ESPESSURA, that the setters treat
        /// independently.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ALTURA
        {
            get
            {
                return _ALTURA;
            }
            set
            {
                OnALTURAChanging(value);
                ReportPropertyChanging("ALTURA");
                _ALTURA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALTURA");
                OnALTURAChanged();
            }
        }
        private Nullable<decimal> _ALTURA;
        partial void OnALTURAChanging(Nullable<decimal> value);
        partial void OnALTURAChanged();
    
        /// <summary>
        /// Optional string; the setter does no trimming, so a whitespace-only value such as "  " is
        /// stored exactly as assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MATERIAL
        {
            get
            {
                return _MATERIAL;
            }
            set
            {
                OnMATERIALChanging(value);
                ReportPropertyChanging("MATERIAL");
                _MATERIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MATERIAL");
                OnMATERIALChanged();
            }
        }
        private string _MATERIAL;
        partial void OnMATERIALChanging(string value);
        partial void OnMATERIALChanged();
    
        /// <summary>
        /// Required string from the ninth factory argument. This scalar and the FABRICANTE
        /// navigation property are written by separate setters; neither setter reads or writes the
        /// other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string FABRICANTE_FK
        {
            get
            {
                return _FABRICANTE_FK;
            }
            set
            {
                OnFABRICANTE_FKChanging(value);
                ReportPropertyChanging("FABRICANTE_FK");
                _FABRICANTE_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FABRICANTE_FK");
                OnFABRICANTE_FKChanged();
            }
        }
        private string _FABRICANTE_FK;
        partial void OnFABRICANTE_FKChanging(string value);
        partial void OnFABRICANTE_FKChanged();
    
        /// <summary>
        /// Required short from the tenth factory argument, with the same -32768 to 32767 limit as
        /// DIAS_GARANTIA_FABRICANTE; nothing in the setter rejects 0 or negative values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public short DIAS_GARANTIA_LOJA
        {
            get
            {
                return _DIAS_GARANTIA_LOJA;
            }
            set
            {
                OnDIAS_GARANTIA_LOJAChanging(value);
                ReportPropertyChanging("DIAS_GARANTIA_LOJA");
                _DIAS_GARANTIA_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIAS_GARANTIA_LOJA");
                OnDIAS_GARANTIA_LOJAChanged();
            }
        }
        private short _DIAS_GARANTIA_LOJA;
        partial void OnDIAS_GARANTIA_LOJAChanging(short value);
        partial void OnDIAS_GARANTIA_LOJAChanged();
    
        /// <summary>
        /// Optional decimal. Adding the four CUSTO_REPOSICAO values with + gives null if any one is
        /// null, for example 10m + null = null; calling GetValueOrDefault() on each treats null as
        /// 0 instead.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> CUSTO_REPOSICAO3
        {
            get
            {
                return _CUSTO_REPOSICAO3;
            }
            set
            {
                OnCUSTO_REPOSICAO3Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO3");
                _CUSTO_REPOSICAO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO3");
                OnCUSTO_REPOSICAO3Changed();
            }
        }
        private Nullable<decimal> _CUSTO_REPOSICAO3;
        partial void OnCUSTO_REPOSICAO3Changing(Nullable<decimal> value);
        partial void OnCUSTO_REPOSICAO3Changed();
    
        /// <summary>
        /// Optional string. On an attached entity in the Unchanged state, assigning it through this
        /// setter moves the entity to Modified, so the next SaveChanges sends an update for the
        /// row.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string COMPOSICAO
        {
            get
            {
                return _COMPOSICAO;
            }
            set
            {
                OnCOMPOSICAOChanging(value);
                ReportPropertyChanging("COMPOSICAO");
                _COMPOSICAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPOSICAO");
                OnCOMPOSICAOChanged();
            }
        }
        private string _COMPOSICAO;
        partial void OnCOMPOSICAOChanging(string value);
        partial void OnCOMPOSICAOChanged();
    
        /// <summary>
        /// Optional short: null or a value from -32768 to 32767; the setter does not reject 0 or a
        /// negative value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<short> EMPILHAMENTO_MAXIMO
        {
            get
            {
                return _EMPILHAMENTO_MAXIMO;
            }
            set
            {
                OnEMPILHAMENTO_MAXIMOChanging(value);
                ReportPropertyChanging("EMPILHAMENTO_MAXIMO");
                _EMPILHAMENTO_MAXIMO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPILHAMENTO_MAXIMO");
                OnEMPILHAMENTO_MAXIMOChanged();
            }
        }
        private Nullable<short> _EMPILHAMENTO_MAXIMO;
        partial void OnEMPILHAMENTO_MAXIMOChanging(Nullable<short> value);
        partial void OnEMPILHAMENTO_MAXIMOChanged();
    
        /// <summary>
        /// Required string from the eleventh factory argument; null throws ConstraintException,
        /// empty string passes.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string DESC_PRODUTO
        {
            get
            {
                return _DESC_PRODUTO;
            }
            set
            {
                OnDESC_PRODUTOChanging(value);
                ReportPropertyChanging("DESC_PRODUTO");
                _DESC_PRODUTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_PRODUTO");
                OnDESC_PRODUTOChanged();
            }
        }
        private string _DESC_PRODUTO;
        partial void OnDESC_PRODUTOChanging(string value);
        partial void OnDESC_PRODUTOChanged();
    
        /// <summary>
        /// Required bool from the twelfth factory argument; like every non-key scalar it has no
        /// equality guard, so reassigning true over true still reports a change.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool VARIA_PRECO_COR
        {
            get
            {
                return _VARIA_PRECO_COR;
            }
            set
            {
                OnVARIA_PRECO_CORChanging(value);
                ReportPropertyChanging("VARIA_PRECO_COR");
                _VARIA_PRECO_COR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VARIA_PRECO_COR");
                OnVARIA_PRECO_CORChanged();
            }
        }
        private bool _VARIA_PRECO_COR;
        partial void OnVARIA_PRECO_CORChanging(bool value);
        partial void OnVARIA_PRECO_CORChanged();
    
        /// <summary>
        /// Optional decimal, third of the PRECO_A_VISTA_REPOSICAO_n values; each of 1 through 4 has
        /// its own field, so setting one leaves the others untouched.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PRECO_A_VISTA_REPOSICAO_3
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_3;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_3Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_3");
                _PRECO_A_VISTA_REPOSICAO_3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_3");
                OnPRECO_A_VISTA_REPOSICAO_3Changed();
            }
        }
        private Nullable<decimal> _PRECO_A_VISTA_REPOSICAO_3;
        partial void OnPRECO_A_VISTA_REPOSICAO_3Changing(Nullable<decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_3Changed();
    
        /// <summary>
        /// Optional int; the setter applies no limit narrower than the int range of -2147483648 to
        /// 2147483647.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> MRP_EMISSAO_LIBERACAO_DIAS
        {
            get
            {
                return _MRP_EMISSAO_LIBERACAO_DIAS;
            }
            set
            {
                OnMRP_EMISSAO_LIBERACAO_DIASChanging(value);
                ReportPropertyChanging("MRP_EMISSAO_LIBERACAO_DIAS");
                _MRP_EMISSAO_LIBERACAO_DIAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MRP_EMISSAO_LIBERACAO_DIAS");
                OnMRP_EMISSAO_LIBERACAO_DIASChanged();
            }
        }
        private Nullable<int> _MRP_EMISSAO_LIBERACAO_DIAS;
        partial void OnMRP_EMISSAO_LIBERACAO_DIASChanging(Nullable<int> value);
        partial void OnMRP_EMISSAO_LIBERACAO_DIASChanged();
    
        /// <summary>
        /// Optional DateTime that CreatePRODUTOS does not assign. The stored value keeps its
        /// DateTime.Kind; the setter converts nothing between local time and UTC.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_CADASTRAMENTO
        {
            get
            {
                return _DATA_CADASTRAMENTO;
            }
            set
            {
                OnDATA_CADASTRAMENTOChanging(value);
                ReportPropertyChanging("DATA_CADASTRAMENTO");
                _DATA_CADASTRAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CADASTRAMENTO");
                OnDATA_CADASTRAMENTOChanged();
            }
        }
        /// <summary>
        /// Backing field for a Nullable&lt;DateTime&gt;; it holds whatever the setter was given,
        /// time of day included.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_CADASTRAMENTO;
        partial void OnDATA_CADASTRAMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_CADASTRAMENTOChanged();
    
        /// <summary>
        /// Optional string; the setter applies no format check, so any text or null is stored.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string COD_FLUXO_PRODUTO
        {
            get
            {
                return _COD_FLUXO_PRODUTO;
            }
            set
            {
                OnCOD_FLUXO_PRODUTOChanging(value);
                ReportPropertyChanging("COD_FLUXO_PRODUTO");
                _COD_FLUXO_PRODUTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_FLUXO_PRODUTO");
                OnCOD_FLUXO_PRODUTOChanged();
            }
        }
        private string _COD_FLUXO_PRODUTO;
        partial void OnCOD_FLUXO_PRODUTOChanging(string value);
        partial void OnCOD_FLUXO_PRODUTOChanged();
    
        /// <summary>
        /// Required string from the thirteenth factory argument; null fails in SetValidValue, an
        /// empty string passes.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string UNIDADE
        {
            get
            {
                return _UNIDADE;
            }
            set
            {
                OnUNIDADEChanging(value);
                ReportPropertyChanging("UNIDADE");
                _UNIDADE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UNIDADE");
                OnUNIDADEChanged();
            }
        }
        private string _UNIDADE;
        partial void OnUNIDADEChanging(string value);
        partial void OnUNIDADEChanged();
    
        /// <summary>
        /// Optional decimal. It is declared apart from PRECO_A_VISTA_REPOSICAO_2 to _4, but
        /// declaration order has no effect: each property is matched to the model by its name.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PRECO_A_VISTA_REPOSICAO_1
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_1;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_1Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_1");
                _PRECO_A_VISTA_REPOSICAO_1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_1");
                OnPRECO_A_VISTA_REPOSICAO_1Changed();
            }
        }
        private Nullable<decimal> _PRECO_A_VISTA_REPOSICAO_1;
        partial void OnPRECO_A_VISTA_REPOSICAO_1Changing(Nullable<decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_1Changed();
    
        /// <summary>
        /// Optional int. == on two Nullable&lt;int&gt; values compares contents, so null == null is
        /// true and null == 0 is false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> COD_PRODUTO_SEGMENTO
        {
            get
            {
                return _COD_PRODUTO_SEGMENTO;
            }
            set
            {
                OnCOD_PRODUTO_SEGMENTOChanging(value);
                ReportPropertyChanging("COD_PRODUTO_SEGMENTO");
                _COD_PRODUTO_SEGMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_PRODUTO_SEGMENTO");
                OnCOD_PRODUTO_SEGMENTOChanged();
            }
        }
        private Nullable<int> _COD_PRODUTO_SEGMENTO;
        partial void OnCOD_PRODUTO_SEGMENTOChanging(Nullable<int> value);
        partial void OnCOD_PRODUTO_SEGMENTOChanged();
    
        /// <summary>
        /// Optional byte; non-null values run from 0 to 255 and the setter adds no narrower set of
        /// allowed codes.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> CONTINUIDADE
        {
            get
            {
                return _CONTINUIDADE;
            }
            set
            {
                OnCONTINUIDADEChanging(value);
                ReportPropertyChanging("CONTINUIDADE");
                _CONTINUIDADE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONTINUIDADE");
                OnCONTINUIDADEChanged();
            }
        }
        private Nullable<byte> _CONTINUIDADE;
        partial void OnCONTINUIDADEChanging(Nullable<byte> value);
        partial void OnCONTINUIDADEChanged();
    
        /// <summary>
        /// Required bool from the fourteenth factory argument; it has no null state, so a caller
        /// without a value must still choose true or false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool ENVIA_REPRESENTANTE
        {
            get
            {
                return _ENVIA_REPRESENTANTE;
            }
            set
            {
                OnENVIA_REPRESENTANTEChanging(value);
                ReportPropertyChanging("ENVIA_REPRESENTANTE");
                _ENVIA_REPRESENTANTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_REPRESENTANTE");
                OnENVIA_REPRESENTANTEChanged();
            }
        }
        private bool _ENVIA_REPRESENTANTE;
        partial void OnENVIA_REPRESENTANTEChanging(bool value);
        partial void OnENVIA_REPRESENTANTEChanged();
    
        /// <summary>
        /// Required decimal from the fifteenth factory argument. No range check runs, so 150m or
        /// -5m are stored; decimal keeps scale, so 5.0m and 5.00m compare equal but format
        /// differently.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal PERC_COMISSAO
        {
            get
            {
                return _PERC_COMISSAO;
            }
            set
            {
                OnPERC_COMISSAOChanging(value);
                ReportPropertyChanging("PERC_COMISSAO");
                _PERC_COMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERC_COMISSAO");
                OnPERC_COMISSAOChanged();
            }
        }
        private decimal _PERC_COMISSAO;
        partial void OnPERC_COMISSAOChanging(decimal value);
        partial void OnPERC_COMISSAOChanged();
    
        /// <summary>
        /// Optional int left unassigned by the factory; null here and 0 are different states that
        /// the setter keeps apart.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> MRP_DIAS_SEGURANCA
        {
            get
            {
                return _MRP_DIAS_SEGURANCA;
            }
            set
            {
                OnMRP_DIAS_SEGURANCAChanging(value);
                ReportPropertyChanging("MRP_DIAS_SEGURANCA");
                _MRP_DIAS_SEGURANCA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MRP_DIAS_SEGURANCA");
                OnMRP_DIAS_SEGURANCAChanged();
            }
        }
        private Nullable<int> _MRP_DIAS_SEGURANCA;
        partial void OnMRP_DIAS_SEGURANCAChanging(Nullable<int> value);
        partial void OnMRP_DIAS_SEGURANCAChanged();
    
        /// <summary>
        /// Optional string stored independently of the four other CONTA_CONTABIL strings; none is
        /// copied into another.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CONTA_CONTABIL
        {
            get
            {
                return _CONTA_CONTABIL;
            }
            set
            {
                OnCONTA_CONTABILChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL");
                _CONTA_CONTABIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL");
                OnCONTA_CONTABILChanged();
            }
        }
        private string _CONTA_CONTABIL;
        partial void OnCONTA_CONTABILChanging(string value);
        partial void OnCONTA_CONTABILChanged();
    
        /// <summary>
        /// Optional string; in these setters it has no relation to MODELISTA or MODELAGEM, which
        /// are separate optional strings.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MODELO
        {
            get
            {
                return _MODELO;
            }
            set
            {
                OnMODELOChanging(value);
                ReportPropertyChanging("MODELO");
                _MODELO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODELO");
                OnMODELOChanged();
            }
        }
        private string _MODELO;
        partial void OnMODELOChanging(string value);
        partial void OnMODELOChanged();
    
        /// <summary>
        /// Optional string. Every assignment, even null over null, goes through the full notify
        /// sequence because the setter has no equality guard.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string RESTRICAO_LAVAGEM
        {
            get
            {
                return _RESTRICAO_LAVAGEM;
            }
            set
            {
                OnRESTRICAO_LAVAGEMChanging(value);
                ReportPropertyChanging("RESTRICAO_LAVAGEM");
                _RESTRICAO_LAVAGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESTRICAO_LAVAGEM");
                OnRESTRICAO_LAVAGEMChanged();
            }
        }
        private string _RESTRICAO_LAVAGEM;
        partial void OnRESTRICAO_LAVAGEMChanging(string value);
        partial void OnRESTRICAO_LAVAGEMChanged();
    
        /// <summary>
        /// Optional string kept apart from COD_SUBCATEGORIA; setting one never clears or checks the
        /// other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string COD_CATEGORIA
        {
            get
            {
                return _COD_CATEGORIA;
            }
            set
            {
                OnCOD_CATEGORIAChanging(value);
                ReportPropertyChanging("COD_CATEGORIA");
                _COD_CATEGORIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_CATEGORIA");
                OnCOD_CATEGORIAChanged();
            }
        }
        private string _COD_CATEGORIA;
        partial void OnCOD_CATEGORIAChanging(string value);
        partial void OnCOD_CATEGORIAChanged();
    
        /// <summary>
        /// Required string from the sixteenth factory argument; an empty string is allowed, null
        /// throws ConstraintException.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string COLECAO
        {
            get
            {
                return _COLECAO;
            }
            set
            {
                OnCOLECAOChanging(value);
                ReportPropertyChanging("COLECAO");
                _COLECAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COLECAO");
                OnCOLECAOChanged();
            }
        }
        private string _COLECAO;
        partial void OnCOLECAOChanging(string value);
        partial void OnCOLECAOChanged();
    
        /// <summary>
        /// Required string from the seventeenth factory argument; the stored text keeps its case
        /// and any surrounding spaces exactly as passed.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string TIPO_PRODUTO
        {
            get
            {
                return _TIPO_PRODUTO;
            }
            set
            {
                OnTIPO_PRODUTOChanging(value);
                ReportPropertyChanging("TIPO_PRODUTO");
                _TIPO_PRODUTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_PRODUTO");
                OnTIPO_PRODUTOChanged();
            }
        }
        private string _TIPO_PRODUTO;
        partial void OnTIPO_PRODUTOChanging(string value);
        partial void OnTIPO_PRODUTOChanged();
    
        /// <summary>
        /// Optional short: null or -32768 to 32767; the setter does not restrict it to any set of
        /// codes.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<short> SEXO_TIPO
        {
            get
            {
                return _SEXO_TIPO;
            }
            set
            {
                OnSEXO_TIPOChanging(value);
                ReportPropertyChanging("SEXO_TIPO");
                _SEXO_TIPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEXO_TIPO");
                OnSEXO_TIPOChanged();
            }
        }
        private Nullable<short> _SEXO_TIPO;
        partial void OnSEXO_TIPOChanging(Nullable<short> value);
        partial void OnSEXO_TIPOChanged();
    
        /// <summary>
        /// Optional int, separate from FABRICANTE_FK and the FABRICANTE navigation property; none
        /// of these setters touches the others.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> FABRICANTE_PRAZO_PGTO
        {
            get
            {
                return _FABRICANTE_PRAZO_PGTO;
            }
            set
            {
                OnFABRICANTE_PRAZO_PGTOChanging(value);
                ReportPropertyChanging("FABRICANTE_PRAZO_PGTO");
                _FABRICANTE_PRAZO_PGTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FABRICANTE_PRAZO_PGTO");
                OnFABRICANTE_PRAZO_PGTOChanged();
            }
        }
        private Nullable<int> _FABRICANTE_PRAZO_PGTO;
        partial void OnFABRICANTE_PRAZO_PGTOChanging(Nullable<int> value);
        partial void OnFABRICANTE_PRAZO_PGTOChanged();
    
        /// <summary>
        /// Optional int not checked against OP_QTDE_MINIMA: with a minimum of 20 and a maximum of
        /// 10 both setters succeed and OP_QTDE_MINIMA &lt;= OP_QTDE_MAXIMA is false; with either
        /// side null that comparison is false as well.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> OP_QTDE_MAXIMA
        {
            get
            {
                return _OP_QTDE_MAXIMA;
            }
            set
            {
                OnOP_QTDE_MAXIMAChanging(value);
                ReportPropertyChanging("OP_QTDE_MAXIMA");
                _OP_QTDE_MAXIMA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OP_QTDE_MAXIMA");
                OnOP_QTDE_MAXIMAChanged();
            }
        }
        private Nullable<int> _OP_QTDE_MAXIMA;
        partial void OnOP_QTDE_MAXIMAChanging(Nullable<int> value);
        partial void OnOP_QTDE_MAXIMAChanged();
    
        /// <summary>
        /// Required bool from the eighteenth factory argument; independent of SORTIMENTO_TAMANHO
        /// and OP_POR_COR in these setters.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool SORTIMENTO_COR
        {
            get
            {
                return _SORTIMENTO_COR;
            }
            set
            {
                OnSORTIMENTO_CORChanging(value);
                ReportPropertyChanging("SORTIMENTO_COR");
                _SORTIMENTO_COR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SORTIMENTO_COR");
                OnSORTIMENTO_CORChanged();
            }
        }
        private bool _SORTIMENTO_COR;
        partial void OnSORTIMENTO_CORChanging(bool value);
        partial void OnSORTIMENTO_CORChanged();
    
        /// <summary>
        /// Required bool from the nineteenth factory argument. Setting it changes only this field;
        /// no related collection or reference is touched.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private bool _INATIVO;
        partial void OnINATIVOChanging(bool value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// Optional decimal with no range check. Multiplication is lifted, so 100m *
        /// TAXAS_IMPOSTOS_APLICAR is null while this property is null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> TAXAS_IMPOSTOS_APLICAR
        {
            get
            {
                return _TAXAS_IMPOSTOS_APLICAR;
            }
            set
            {
                OnTAXAS_IMPOSTOS_APLICARChanging(value);
                ReportPropertyChanging("TAXAS_IMPOSTOS_APLICAR");
                _TAXAS_IMPOSTOS_APLICAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAXAS_IMPOSTOS_APLICAR");
                OnTAXAS_IMPOSTOS_APLICARChanged();
            }
        }
        private Nullable<decimal> _TAXAS_IMPOSTOS_APLICAR;
        partial void OnTAXAS_IMPOSTOS_APLICARChanging(Nullable<decimal> value);
        partial void OnTAXAS_IMPOSTOS_APLICARChanged();
    
        /// <summary>
        /// Optional DateTime; it is not compared with DATA_CADASTRAMENTO or any other date here, so
        /// no ordering between them is enforced.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_INICIO_DESENVOLVIMENTO
        {
            get
            {
                return _DATA_INICIO_DESENVOLVIMENTO;
            }
            set
            {
                OnDATA_INICIO_DESENVOLVIMENTOChanging(value);
                ReportPropertyChanging("DATA_INICIO_DESENVOLVIMENTO");
                _DATA_INICIO_DESENVOLVIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_INICIO_DESENVOLVIMENTO");
                OnDATA_INICIO_DESENVOLVIMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_INICIO_DESENVOLVIMENTO;
        partial void OnDATA_INICIO_DESENVOLVIMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_INICIO_DESENVOLVIMENTOChanged();
    
        /// <summary>
        /// Optional DateTime. Assigning DateTime.Now stores the full time of day, not just the
        /// date; the setter does not truncate.
        /// </summary>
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
        /// Optional string accepted without any check, null included.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ORCAMENTO
        {
            get
            {
                return _ORCAMENTO;
            }
            set
            {
                OnORCAMENTOChanging(value);
                ReportPropertyChanging("ORCAMENTO");
                _ORCAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ORCAMENTO");
                OnORCAMENTOChanged();
            }
        }
        private string _ORCAMENTO;
        partial void OnORCAMENTOChanging(string value);
        partial void OnORCAMENTOChanged();
    
        /// <summary>
        /// Optional string; on an object built by CreatePRODUTOS it has not been assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string REDE_LOJAS
        {
            get
            {
                return _REDE_LOJAS;
            }
            set
            {
                OnREDE_LOJASChanging(value);
                ReportPropertyChanging("REDE_LOJAS");
                _REDE_LOJAS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REDE_LOJAS");
                OnREDE_LOJASChanged();
            }
        }
        private string _REDE_LOJAS;
        partial void OnREDE_LOJASChanging(string value);
        partial void OnREDE_LOJASChanged();
    
        /// <summary>
        /// Optional decimal, fourth of the PRECO_REPOSICAO_n values; these are separate from the
        /// PRECO_A_VISTA_REPOSICAO_n group and no setter copies between them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PRECO_REPOSICAO_4
        {
            get
            {
                return _PRECO_REPOSICAO_4;
            }
            set
            {
                OnPRECO_REPOSICAO_4Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_4");
                _PRECO_REPOSICAO_4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_4");
                OnPRECO_REPOSICAO_4Changed();
            }
        }
        private Nullable<decimal> _PRECO_REPOSICAO_4;
        partial void OnPRECO_REPOSICAO_4Changing(Nullable<decimal> value);
        partial void OnPRECO_REPOSICAO_4Changed();
    
        /// <summary>
        /// Optional string. Being text, values compare in string order, not numeric order: "10"
        /// sorts before "9" in an ordinal comparison.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string VERSAO_FICHA
        {
            get
            {
                return _VERSAO_FICHA;
            }
            set
            {
                OnVERSAO_FICHAChanging(value);
                ReportPropertyChanging("VERSAO_FICHA");
                _VERSAO_FICHA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VERSAO_FICHA");
                OnVERSAO_FICHAChanged();
            }
        }
        private string _VERSAO_FICHA;
        partial void OnVERSAO_FICHAChanging(string value);
        partial void OnVERSAO_FICHAChanged();
    
        /// <summary>
        /// Required string from the twentieth factory argument; independent of SUBGRUPO_PRODUTO in
        /// these setters.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string GRUPO_PRODUTO
        {
            get
            {
                return _GRUPO_PRODUTO;
            }
            set
            {
                OnGRUPO_PRODUTOChanging(value);
                ReportPropertyChanging("GRUPO_PRODUTO");
                _GRUPO_PRODUTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GRUPO_PRODUTO");
                OnGRUPO_PRODUTOChanged();
            }
        }
        private string _GRUPO_PRODUTO;
        partial void OnGRUPO_PRODUTOChanging(string value);
        partial void OnGRUPO_PRODUTOChanged();
    
        /// <summary>
        /// Optional decimal, sibling of ALTURA, LARGURA and ESPESSURA; a product of values where
        /// one is null is null, for example 2m * null * 3m = null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> COMPRIMENTO
        {
            get
            {
                return _COMPRIMENTO;
            }
            set
            {
                OnCOMPRIMENTOChanging(value);
                ReportPropertyChanging("COMPRIMENTO");
                _COMPRIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMPRIMENTO");
                OnCOMPRIMENTOChanged();
            }
        }
        private Nullable<decimal> _COMPRIMENTO;
        partial void OnCOMPRIMENTOChanging(Nullable<decimal> value);
        partial void OnCOMPRIMENTOChanged();
    
        /// <summary>
        /// Optional string, separate from the int? ID_PRECO; setting one leaves the other as it
        /// was.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CODIGO_PRECO
        {
            get
            {
                return _CODIGO_PRECO;
            }
            set
            {
                OnCODIGO_PRECOChanging(value);
                ReportPropertyChanging("CODIGO_PRECO");
                _CODIGO_PRECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_PRECO");
                OnCODIGO_PRECOChanged();
            }
        }
        private string _CODIGO_PRECO;
        partial void OnCODIGO_PRECOChanging(string value);
        partial void OnCODIGO_PRECOChanged();
    
        /// <summary>
        /// Optional int; any integer or null is accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> MRP_PARTICIPANTE
        {
            get
            {
                return _MRP_PARTICIPANTE;
            }
            set
            {
                OnMRP_PARTICIPANTEChanging(value);
                ReportPropertyChanging("MRP_PARTICIPANTE");
                _MRP_PARTICIPANTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MRP_PARTICIPANTE");
                OnMRP_PARTICIPANTEChanged();
            }
        }
        private Nullable<int> _MRP_PARTICIPANTE;
        partial void OnMRP_PARTICIPANTEChanging(Nullable<int> value);
        partial void OnMRP_PARTICIPANTEChanged();
    
        /// <summary>
        /// Required bool from the twenty-first factory argument; no null state.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool OP_POR_COR
        {
            get
            {
                return _OP_POR_COR;
            }
            set
            {
                OnOP_POR_CORChanging(value);
                ReportPropertyChanging("OP_POR_COR");
                _OP_POR_COR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OP_POR_COR");
                OnOP_POR_CORChanged();
            }
        }
        private bool _OP_POR_COR;
        partial void OnOP_POR_CORChanging(bool value);
        partial void OnOP_POR_CORChanged();
    
        /// <summary>
        /// Required int from the twenty-second factory argument. It is not part of the entity key,
        /// since only PRODUTO is, so two objects with the same PRODUTO and different EMPRESA values
        /// have the same key.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        private int _EMPRESA;
        partial void OnEMPRESAChanging(int value);
        partial void OnEMPRESAChanged();
    
        /// <summary>
        /// Optional string with no length check in the setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private string _OBS;
        partial void OnOBSChanging(string value);
        partial void OnOBSChanged();
    
        /// <summary>
        /// Optional string, stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string TIPO_ITEM_SPED
        {
            get
            {
                return _TIPO_ITEM_SPED;
            }
            set
            {
                OnTIPO_ITEM_SPEDChanging(value);
                ReportPropertyChanging("TIPO_ITEM_SPED");
                _TIPO_ITEM_SPED = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_ITEM_SPED");
                OnTIPO_ITEM_SPEDChanged();
            }
        }
        private string _TIPO_ITEM_SPED;
        partial void OnTIPO_ITEM_SPEDChanging(string value);
        partial void OnTIPO_ITEM_SPEDChanged();
    
        /// <summary>
        /// Optional int; an unassigned value is null rather than 0.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> TIPO_STATUS_PRODUTO
        {
            get
            {
                return _TIPO_STATUS_PRODUTO;
            }
            set
            {
                OnTIPO_STATUS_PRODUTOChanging(value);
                ReportPropertyChanging("TIPO_STATUS_PRODUTO");
                _TIPO_STATUS_PRODUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_STATUS_PRODUTO");
                OnTIPO_STATUS_PRODUTOChanged();
            }
        }
        private Nullable<int> _TIPO_STATUS_PRODUTO;
        partial void OnTIPO_STATUS_PRODUTOChanging(Nullable<int> value);
        partial void OnTIPO_STATUS_PRODUTOChanged();
    
        /// <summary>
        /// Optional byte, 0 to 255; unrelated in these setters to FATOR_F and the decimal?
        /// FATOR_OPERACOES.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> FATOR_P
        {
            get
            {
                return _FATOR_P;
            }
            set
            {
                OnFATOR_PChanging(value);
                ReportPropertyChanging("FATOR_P");
                _FATOR_P = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_P");
                OnFATOR_PChanged();
            }
        }
        private Nullable<byte> _FATOR_P;
        partial void OnFATOR_PChanging(Nullable<byte> value);
        partial void OnFATOR_PChanged();
    
        /// <summary>
        /// Optional decimal with no range check, separate from the other FABRICANTE_ prefixed
        /// values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> FABRICANTE_FRETE
        {
            get
            {
                return _FABRICANTE_FRETE;
            }
            set
            {
                OnFABRICANTE_FRETEChanging(value);
                ReportPropertyChanging("FABRICANTE_FRETE");
                _FABRICANTE_FRETE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FABRICANTE_FRETE");
                OnFABRICANTE_FRETEChanged();
            }
        }
        private Nullable<decimal> _FABRICANTE_FRETE;
        partial void OnFABRICANTE_FRETEChanging(Nullable<decimal> value);
        partial void OnFABRICANTE_FRETEChanged();
    
        /// <summary>
        /// Optional decimal with no sign check; a negative value is stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PESO
        {
            get
            {
                return _PESO;
            }
            set
            {
                OnPESOChanging(value);
                ReportPropertyChanging("PESO");
                _PESO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PESO");
                OnPESOChanged();
            }
        }
        private Nullable<decimal> _PESO;
        partial void OnPESOChanging(Nullable<decimal> value);
        partial void OnPESOChanged();
    
        /// <summary>
        /// Required string from the twenty-third factory argument; it is assigned just before the
        /// key PRODUTO in CreatePRODUTOS.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string GRIFFE
        {
            get
            {
                return _GRIFFE;
            }
            set
            {
                OnGRIFFEChanging(value);
                ReportPropertyChanging("GRIFFE");
                _GRIFFE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GRIFFE");
                OnGRIFFEChanged();
            }
        }
        private string _GRIFFE;
        partial void OnGRIFFEChanging(string value);
        partial void OnGRIFFEChanged();
    
        /// <summary>
        /// Optional int; its setter does not read MRP_AGRUPAR_NECESSIDADE_TIPO.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> MRP_AGRUPAR_NECESSIDADE_DIAS
        {
            get
            {
                return _MRP_AGRUPAR_NECESSIDADE_DIAS;
            }
            set
            {
                OnMRP_AGRUPAR_NECESSIDADE_DIASChanging(value);
                ReportPropertyChanging("MRP_AGRUPAR_NECESSIDADE_DIAS");
                _MRP_AGRUPAR_NECESSIDADE_DIAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MRP_AGRUPAR_NECESSIDADE_DIAS");
                OnMRP_AGRUPAR_NECESSIDADE_DIASChanged();
            }
        }
        private Nullable<int> _MRP_AGRUPAR_NECESSIDADE_DIAS;
        partial void OnMRP_AGRUPAR_NECESSIDADE_DIASChanging(Nullable<int> value);
        partial void OnMRP_AGRUPAR_NECESSIDADE_DIASChanged();
    
        /// <summary>
        /// The only entity key property (EntityKeyProperty=true). Unlike every other scalar setter,
        /// this one first checks _PRODUTO != value and does nothing when they match. Entity
        /// Framework throws InvalidOperationException when a key property of an attached entity
        /// that already has a key is reported as changing; the guard lets a caller or serializer
        /// reassign the current key without reaching that report. A real change on such an entity
        /// still throws in ReportPropertyChanging.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // String != compares contents, so an equal string built separately, such as "A1"
                // read back from a parse, also skips the body. When both sides are null the test
                // is false too, so assigning null to a never-set key neither throws
                // ConstraintException nor raises any notification.
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    // Reached only for a different value; a null here throws ConstraintException
                    // after PropertyChanging has already fired.
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; writing it directly would bypass both the equality guard and
        /// the key-change check in ReportPropertyChanging.
        /// </summary>
        private string _PRODUTO;
        partial void OnPRODUTOChanging(string value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// Required bool from the twenty-fifth factory argument, independent of VARIA_PRECO_TAM and
        /// VARIA_CUSTO_COR.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool VARIA_CUSTO_TAM
        {
            get
            {
                return _VARIA_CUSTO_TAM;
            }
            set
            {
                OnVARIA_CUSTO_TAMChanging(value);
                ReportPropertyChanging("VARIA_CUSTO_TAM");
                _VARIA_CUSTO_TAM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VARIA_CUSTO_TAM");
                OnVARIA_CUSTO_TAMChanged();
            }
        }
        private bool _VARIA_CUSTO_TAM;
        partial void OnVARIA_CUSTO_TAMChanging(bool value);
        partial void OnVARIA_CUSTO_TAMChanged();
    
        /// <summary>
        /// Optional int with no limit beyond the int range itself.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> MRP_ENTREGA_GIRO_DIAS
        {
            get
            {
                return _MRP_ENTREGA_GIRO_DIAS;
            }
            set
            {
                OnMRP_ENTREGA_GIRO_DIASChanging(value);
                ReportPropertyChanging("MRP_ENTREGA_GIRO_DIAS");
                _MRP_ENTREGA_GIRO_DIAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MRP_ENTREGA_GIRO_DIAS");
                OnMRP_ENTREGA_GIRO_DIASChanged();
            }
        }
        private Nullable<int> _MRP_ENTREGA_GIRO_DIAS;
        partial void OnMRP_ENTREGA_GIRO_DIASChanging(Nullable<int> value);
        partial void OnMRP_ENTREGA_GIRO_DIASChanged();
    
        /// <summary>
        /// Optional string; null and empty remain separate states.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PERIODO_PCP
        {
            get
            {
                return _PERIODO_PCP;
            }
            set
            {
                OnPERIODO_PCPChanging(value);
                ReportPropertyChanging("PERIODO_PCP");
                _PERIODO_PCP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PERIODO_PCP");
                OnPERIODO_PCPChanged();
            }
        }
        private string _PERIODO_PCP;
        partial void OnPERIODO_PCPChanging(string value);
        partial void OnPERIODO_PCPChanged();
    
        /// <summary>
        /// Optional int, not bool; any integer or null is stored.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> SEMI_ACABADO
        {
            get
            {
                return _SEMI_ACABADO;
            }
            set
            {
                OnSEMI_ACABADOChanging(value);
                ReportPropertyChanging("SEMI_ACABADO");
                _SEMI_ACABADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEMI_ACABADO");
                OnSEMI_ACABADOChanged();
            }
        }
        private Nullable<int> _SEMI_ACABADO;
        partial void OnSEMI_ACABADOChanging(Nullable<int> value);
        partial void OnSEMI_ACABADOChanged();
    
        /// <summary>
        /// Optional string, not checked against COD_CATEGORIA.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string COD_SUBCATEGORIA
        {
            get
            {
                return _COD_SUBCATEGORIA;
            }
            set
            {
                OnCOD_SUBCATEGORIAChanging(value);
                ReportPropertyChanging("COD_SUBCATEGORIA");
                _COD_SUBCATEGORIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_SUBCATEGORIA");
                OnCOD_SUBCATEGORIAChanged();
            }
        }
        private string _COD_SUBCATEGORIA;
        partial void OnCOD_SUBCATEGORIAChanging(string value);
        partial void OnCOD_SUBCATEGORIAChanged();
    
        /// <summary>
        /// Optional int, a separate field from MRP_ENTREGA_GIRO_DIAS; neither setter copies into
        /// the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> GIRO_ENTREGA
        {
            get
            {
                return _GIRO_ENTREGA;
            }
            set
            {
                OnGIRO_ENTREGAChanging(value);
                ReportPropertyChanging("GIRO_ENTREGA");
                _GIRO_ENTREGA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GIRO_ENTREGA");
                OnGIRO_ENTREGAChanged();
            }
        }
        private Nullable<int> _GIRO_ENTREGA;
        partial void OnGIRO_ENTREGAChanging(Nullable<int> value);
        partial void OnGIRO_ENTREGAChanged();
    
        /// <summary>
        /// Optional string, stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string TABELA_MEDIDAS
        {
            get
            {
                return _TABELA_MEDIDAS;
            }
            set
            {
                OnTABELA_MEDIDASChanging(value);
                ReportPropertyChanging("TABELA_MEDIDAS");
                _TABELA_MEDIDAS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TABELA_MEDIDAS");
                OnTABELA_MEDIDASChanged();
            }
        }
        private string _TABELA_MEDIDAS;
        partial void OnTABELA_MEDIDASChanging(string value);
        partial void OnTABELA_MEDIDASChanged();
    
        /// <summary>
        /// Optional int, separate from the string CODIGO_PRECO.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ID_PRECO
        {
            get
            {
                return _ID_PRECO;
            }
            set
            {
                OnID_PRECOChanging(value);
                ReportPropertyChanging("ID_PRECO");
                _ID_PRECO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_PRECO");
                OnID_PRECOChanged();
            }
        }
        private Nullable<int> _ID_PRECO;
        partial void OnID_PRECOChanging(Nullable<int> value);
        partial void OnID_PRECOChanged();
    
        /// <summary>
        /// Required bool from the twenty-sixth factory argument.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool REVENDA
        {
            get
            {
                return _REVENDA;
            }
            set
            {
                OnREVENDAChanging(value);
                ReportPropertyChanging("REVENDA");
                _REVENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REVENDA");
                OnREVENDAChanged();
            }
        }
        private bool _REVENDA;
        partial void OnREVENDAChanging(bool value);
        partial void OnREVENDAChanged();
    
        /// <summary>
        /// Optional short: null or -32768 to 32767.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<short> DROP_DE_TAMANHOS
        {
            get
            {
                return _DROP_DE_TAMANHOS;
            }
            set
            {
                OnDROP_DE_TAMANHOSChanging(value);
                ReportPropertyChanging("DROP_DE_TAMANHOS");
                _DROP_DE_TAMANHOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DROP_DE_TAMANHOS");
                OnDROP_DE_TAMANHOSChanged();
            }
        }
        private Nullable<short> _DROP_DE_TAMANHOS;
        partial void OnDROP_DE_TAMANHOSChanging(Nullable<short> value);
        partial void OnDROP_DE_TAMANHOSChanged();
    
        /// <summary>
        /// Optional decimal, second of the PRECO_REPOSICAO_n values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PRECO_REPOSICAO_2
        {
            get
            {
                return _PRECO_REPOSICAO_2;
            }
            set
            {
                OnPRECO_REPOSICAO_2Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_2");
                _PRECO_REPOSICAO_2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_2");
                OnPRECO_REPOSICAO_2Changed();
            }
        }
        private Nullable<decimal> _PRECO_REPOSICAO_2;
        partial void OnPRECO_REPOSICAO_2Changing(Nullable<decimal> value);
        partial void OnPRECO_REPOSICAO_2Changed();
    
        /// <summary>
        /// Required byte, not bool, from the twenty-seventh factory argument: it can hold 0 to 255,
        /// so code reading it as a yes/no value has to decide how values above 1 are treated.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte ACEITA_ENCOMENDA
        {
            get
            {
                return _ACEITA_ENCOMENDA;
            }
            set
            {
                OnACEITA_ENCOMENDAChanging(value);
                ReportPropertyChanging("ACEITA_ENCOMENDA");
                _ACEITA_ENCOMENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACEITA_ENCOMENDA");
                OnACEITA_ENCOMENDAChanged();
            }
        }
        private byte _ACEITA_ENCOMENDA;
        partial void OnACEITA_ENCOMENDAChanging(byte value);
        partial void OnACEITA_ENCOMENDAChanged();
    
        /// <summary>
        /// Optional decimal, fourth of the CUSTO_REPOSICAO values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> CUSTO_REPOSICAO4
        {
            get
            {
                return _CUSTO_REPOSICAO4;
            }
            set
            {
                OnCUSTO_REPOSICAO4Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO4");
                _CUSTO_REPOSICAO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO4");
                OnCUSTO_REPOSICAO4Changed();
            }
        }
        private Nullable<decimal> _CUSTO_REPOSICAO4;
        partial void OnCUSTO_REPOSICAO4Changing(Nullable<decimal> value);
        partial void OnCUSTO_REPOSICAO4Changed();
    
        /// <summary>
        /// Optional string among the five CONTA_CONTABIL strings.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CONTA_CONTABIL_COMPRA
        {
            get
            {
                return _CONTA_CONTABIL_COMPRA;
            }
            set
            {
                OnCONTA_CONTABIL_COMPRAChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL_COMPRA");
                _CONTA_CONTABIL_COMPRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL_COMPRA");
                OnCONTA_CONTABIL_COMPRAChanged();
            }
        }
        private string _CONTA_CONTABIL_COMPRA;
        partial void OnCONTA_CONTABIL_COMPRAChanging(string value);
        partial void OnCONTA_CONTABIL_COMPRAChanged();
    
        /// <summary>
        /// Optional byte, separate from the bool? POSSUI_MONTAGEM; setting one does not change the
        /// other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> MONTAGEM_KIT
        {
            get
            {
                return _MONTAGEM_KIT;
            }
            set
            {
                OnMONTAGEM_KITChanging(value);
                ReportPropertyChanging("MONTAGEM_KIT");
                _MONTAGEM_KIT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MONTAGEM_KIT");
                OnMONTAGEM_KITChanged();
            }
        }
        private Nullable<byte> _MONTAGEM_KIT;
        partial void OnMONTAGEM_KITChanging(Nullable<byte> value);
        partial void OnMONTAGEM_KITChanged();
    
        /// <summary>
        /// Optional decimal, unlike FATOR_P and FATOR_F, which are byte?; fractional values such as
        /// 1.25m are kept exactly.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> FATOR_OPERACOES
        {
            get
            {
                return _FATOR_OPERACOES;
            }
            set
            {
                OnFATOR_OPERACOESChanging(value);
                ReportPropertyChanging("FATOR_OPERACOES");
                _FATOR_OPERACOES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_OPERACOES");
                OnFATOR_OPERACOESChanged();
            }
        }
        private Nullable<decimal> _FATOR_OPERACOES;
        partial void OnFATOR_OPERACOESChanging(Nullable<decimal> value);
        partial void OnFATOR_OPERACOESChanged();
    
        /// <summary>
        /// Optional decimal, second of the PRECO_A_VISTA_REPOSICAO_n values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PRECO_A_VISTA_REPOSICAO_2
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_2;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_2Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_2");
                _PRECO_A_VISTA_REPOSICAO_2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_2");
                OnPRECO_A_VISTA_REPOSICAO_2Changed();
            }
        }
        private Nullable<decimal> _PRECO_A_VISTA_REPOSICAO_2;
        partial void OnPRECO_A_VISTA_REPOSICAO_2Changing(Nullable<decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_2Changed();
    
        /// <summary>
        /// Optional string with no format check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CARTELA
        {
            get
            {
                return _CARTELA;
            }
            set
            {
                OnCARTELAChanging(value);
                ReportPropertyChanging("CARTELA");
                _CARTELA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CARTELA");
                OnCARTELAChanged();
            }
        }
        private string _CARTELA;
        partial void OnCARTELAChanging(string value);
        partial void OnCARTELAChanged();
    
        /// <summary>
        /// Optional string, independent of MODELO and MODELAGEM.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MODELISTA
        {
            get
            {
                return _MODELISTA;
            }
            set
            {
                OnMODELISTAChanging(value);
                ReportPropertyChanging("MODELISTA");
                _MODELISTA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODELISTA");
                OnMODELISTAChanged();
            }
        }
        private string _MODELISTA;
        partial void OnMODELISTAChanging(string value);
        partial void OnMODELISTAChanged();
    
        /// <summary>
        /// Required bool from the twenty-eighth factory argument.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool PERMITE_ENTREGA_FUTURA
        {
            get
            {
                return _PERMITE_ENTREGA_FUTURA;
            }
            set
            {
                OnPERMITE_ENTREGA_FUTURAChanging(value);
                ReportPropertyChanging("PERMITE_ENTREGA_FUTURA");
                _PERMITE_ENTREGA_FUTURA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ENTREGA_FUTURA");
                OnPERMITE_ENTREGA_FUTURAChanged();
            }
        }
        private bool _PERMITE_ENTREGA_FUTURA;
        partial void OnPERMITE_ENTREGA_FUTURAChanging(bool value);
        partial void OnPERMITE_ENTREGA_FUTURAChanged();
    
        /// <summary>
        /// Required bool from the twenty-ninth factory argument, independent of SORTIMENTO_COR.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool SORTIMENTO_TAMANHO
        {
            get
            {
                return _SORTIMENTO_TAMANHO;
            }
            set
            {
                OnSORTIMENTO_TAMANHOChanging(value);
                ReportPropertyChanging("SORTIMENTO_TAMANHO");
                _SORTIMENTO_TAMANHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SORTIMENTO_TAMANHO");
                OnSORTIMENTO_TAMANHOChanged();
            }
        }
        private bool _SORTIMENTO_TAMANHO;
        partial void OnSORTIMENTO_TAMANHOChanging(bool value);
        partial void OnSORTIMENTO_TAMANHOChanged();
    
        /// <summary>
        /// Optional string, stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string TABELA_OPERACOES
        {
            get
            {
                return _TABELA_OPERACOES;
            }
            set
            {
                OnTABELA_OPERACOESChanging(value);
                ReportPropertyChanging("TABELA_OPERACOES");
                _TABELA_OPERACOES = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TABELA_OPERACOES");
                OnTABELA_OPERACOESChanged();
            }
        }
        private string _TABELA_OPERACOES;
        partial void OnTABELA_OPERACOESChanging(string value);
        partial void OnTABELA_OPERACOESChanged();
    
        /// <summary>
        /// Optional DateTime, not compared with the other date properties in these setters.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_REPOSICAO
        {
            get
            {
                return _DATA_REPOSICAO;
            }
            set
            {
                OnDATA_REPOSICAOChanging(value);
                ReportPropertyChanging("DATA_REPOSICAO");
                _DATA_REPOSICAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_REPOSICAO");
                OnDATA_REPOSICAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_REPOSICAO;
        partial void OnDATA_REPOSICAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_REPOSICAOChanged();
    
        /// <summary>
        /// Optional decimal, first of the PRECO_REPOSICAO_n values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PRECO_REPOSICAO_1
        {
            get
            {
                return _PRECO_REPOSICAO_1;
            }
            set
            {
                OnPRECO_REPOSICAO_1Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_1");
                _PRECO_REPOSICAO_1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_1");
                OnPRECO_REPOSICAO_1Changed();
            }
        }
        private Nullable<decimal> _PRECO_REPOSICAO_1;
        partial void OnPRECO_REPOSICAO_1Changing(Nullable<decimal> value);
        partial void OnPRECO_REPOSICAO_1Changed();
    
        /// <summary>
        /// Optional decimal, sibling of ALTURA, COMPRIMENTO and ESPESSURA; no sign check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> LARGURA
        {
            get
            {
                return _LARGURA;
            }
            set
            {
                OnLARGURAChanging(value);
                ReportPropertyChanging("LARGURA");
                _LARGURA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LARGURA");
                OnLARGURAChanged();
            }
        }
        private Nullable<decimal> _LARGURA;
        partial void OnLARGURAChanging(Nullable<decimal> value);
        partial void OnLARGURAChanged();
    
        /// <summary>
        /// Required string from the thirtieth factory argument, separate from DESC_PRODUTO: the
        /// factory takes both and copies neither into the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string DESC_PROD_NF
        {
            get
            {
                return _DESC_PROD_NF;
            }
            set
            {
                OnDESC_PROD_NFChanging(value);
                ReportPropertyChanging("DESC_PROD_NF");
                _DESC_PROD_NF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_PROD_NF");
                OnDESC_PROD_NFChanged();
            }
        }
        private string _DESC_PROD_NF;
        partial void OnDESC_PROD_NFChanging(string value);
        partial void OnDESC_PROD_NFChanged();
    
        /// <summary>
        /// Required string from the thirty-first factory argument.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string SUBGRUPO_PRODUTO
        {
            get
            {
                return _SUBGRUPO_PRODUTO;
            }
            set
            {
                OnSUBGRUPO_PRODUTOChanging(value);
                ReportPropertyChanging("SUBGRUPO_PRODUTO");
                _SUBGRUPO_PRODUTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SUBGRUPO_PRODUTO");
                OnSUBGRUPO_PRODUTOChanged();
            }
        }
        private string _SUBGRUPO_PRODUTO;
        partial void OnSUBGRUPO_PRODUTOChanging(string value);
        partial void OnSUBGRUPO_PRODUTOChanged();
    
        /// <summary>
        /// Required bool from the thirty-second factory argument, independent of VARIA_PRECO_COR.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool VARIA_CUSTO_COR
        {
            get
            {
                return _VARIA_CUSTO_COR;
            }
            set
            {
                OnVARIA_CUSTO_CORChanging(value);
                ReportPropertyChanging("VARIA_CUSTO_COR");
                _VARIA_CUSTO_COR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VARIA_CUSTO_COR");
                OnVARIA_CUSTO_CORChanged();
            }
        }
        private bool _VARIA_CUSTO_COR;
        partial void OnVARIA_CUSTO_CORChanging(bool value);
        partial void OnVARIA_CUSTO_CORChanged();
    
        /// <summary>
        /// Optional decimal with no range check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> FABRICANTE_ICMS_ABATER
        {
            get
            {
                return _FABRICANTE_ICMS_ABATER;
            }
            set
            {
                OnFABRICANTE_ICMS_ABATERChanging(value);
                ReportPropertyChanging("FABRICANTE_ICMS_ABATER");
                _FABRICANTE_ICMS_ABATER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FABRICANTE_ICMS_ABATER");
                OnFABRICANTE_ICMS_ABATERChanged();
            }
        }
        private Nullable<decimal> _FABRICANTE_ICMS_ABATER;
        partial void OnFABRICANTE_ICMS_ABATERChanging(Nullable<decimal> value);
        partial void OnFABRICANTE_ICMS_ABATERChanged();
    
        /// <summary>
        /// Required string from the thirty-third factory argument; it must be non-null on every
        /// object whatever VARIA_PRECO_TAM holds, because the null check does not look at other
        /// properties.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string PONTEIRO_PRECO_TAM
        {
            get
            {
                return _PONTEIRO_PRECO_TAM;
            }
            set
            {
                OnPONTEIRO_PRECO_TAMChanging(value);
                ReportPropertyChanging("PONTEIRO_PRECO_TAM");
                _PONTEIRO_PRECO_TAM = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PONTEIRO_PRECO_TAM");
                OnPONTEIRO_PRECO_TAMChanged();
            }
        }
        private string _PONTEIRO_PRECO_TAM;
        partial void OnPONTEIRO_PRECO_TAMChanging(string value);
        partial void OnPONTEIRO_PRECO_TAMChanged();
    
        /// <summary>
        /// Optional string, not a number: text such as "30" stays a string, so any arithmetic needs
        /// the caller to parse it first.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string DIAS_COMPRA
        {
            get
            {
                return _DIAS_COMPRA;
            }
            set
            {
                OnDIAS_COMPRAChanging(value);
                ReportPropertyChanging("DIAS_COMPRA");
                _DIAS_COMPRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DIAS_COMPRA");
                OnDIAS_COMPRAChanged();
            }
        }
        private string _DIAS_COMPRA;
        partial void OnDIAS_COMPRAChanging(string value);
        partial void OnDIAS_COMPRAChanged();
    
        /// <summary>
        /// Optional int; null and 0 are distinct.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> TAMANHO_BASE
        {
            get
            {
                return _TAMANHO_BASE;
            }
            set
            {
                OnTAMANHO_BASEChanging(value);
                ReportPropertyChanging("TAMANHO_BASE");
                _TAMANHO_BASE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAMANHO_BASE");
                OnTAMANHO_BASEChanged();
            }
        }
        private Nullable<int> _TAMANHO_BASE;
        partial void OnTAMANHO_BASEChanging(Nullable<int> value);
        partial void OnTAMANHO_BASEChanged();
    
        /// <summary>
        /// Optional string, stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MODELAGEM
        {
            get
            {
                return _MODELAGEM;
            }
            set
            {
                OnMODELAGEMChanging(value);
                ReportPropertyChanging("MODELAGEM");
                _MODELAGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODELAGEM");
                OnMODELAGEMChanged();
            }
        }
        private string _MODELAGEM;
        partial void OnMODELAGEMChanging(string value);
        partial void OnMODELAGEMChanged();
    
        /// <summary>
        /// Optional string among the five CONTA_CONTABIL strings.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CONTA_CONTABIL_DEV_COMPRA
        {
            get
            {
                return _CONTA_CONTABIL_DEV_COMPRA;
            }
            set
            {
                OnCONTA_CONTABIL_DEV_COMPRAChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL_DEV_COMPRA");
                _CONTA_CONTABIL_DEV_COMPRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL_DEV_COMPRA");
                OnCONTA_CONTABIL_DEV_COMPRAChanged();
            }
        }
        private string _CONTA_CONTABIL_DEV_COMPRA;
        partial void OnCONTA_CONTABIL_DEV_COMPRAChanging(string value);
        partial void OnCONTA_CONTABIL_DEV_COMPRAChanged();
    
        /// <summary>
        /// Optional decimal, first of the CUSTO_REPOSICAO values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> CUSTO_REPOSICAO1
        {
            get
            {
                return _CUSTO_REPOSICAO1;
            }
            set
            {
                OnCUSTO_REPOSICAO1Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO1");
                _CUSTO_REPOSICAO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO1");
                OnCUSTO_REPOSICAO1Changed();
            }
        }
        private Nullable<decimal> _CUSTO_REPOSICAO1;
        partial void OnCUSTO_REPOSICAO1Changing(Nullable<decimal> value);
        partial void OnCUSTO_REPOSICAO1Changed();
    
        /// <summary>
        /// Optional string with no check against any other property.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CLIENTE_DO_PRODUTO
        {
            get
            {
                return _CLIENTE_DO_PRODUTO;
            }
            set
            {
                OnCLIENTE_DO_PRODUTOChanging(value);
                ReportPropertyChanging("CLIENTE_DO_PRODUTO");
                _CLIENTE_DO_PRODUTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CLIENTE_DO_PRODUTO");
                OnCLIENTE_DO_PRODUTOChanged();
            }
        }
        private string _CLIENTE_DO_PRODUTO;
        partial void OnCLIENTE_DO_PRODUTOChanging(string value);
        partial void OnCLIENTE_DO_PRODUTOChanged();
    
        /// <summary>
        /// Optional byte, 0 to 255 or null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> QUALIDADE
        {
            get
            {
                return _QUALIDADE;
            }
            set
            {
                OnQUALIDADEChanging(value);
                ReportPropertyChanging("QUALIDADE");
                _QUALIDADE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QUALIDADE");
                OnQUALIDADEChanged();
            }
        }
        private Nullable<byte> _QUALIDADE;
        partial void OnQUALIDADEChanging(Nullable<byte> value);
        partial void OnQUALIDADEChanged();
    
        /// <summary>
        /// Required string from the thirty-fourth factory argument; null throws
        /// ConstraintException.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string TRIBUT_ORIGEM
        {
            get
            {
                return _TRIBUT_ORIGEM;
            }
            set
            {
                OnTRIBUT_ORIGEMChanging(value);
                ReportPropertyChanging("TRIBUT_ORIGEM");
                _TRIBUT_ORIGEM = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TRIBUT_ORIGEM");
                OnTRIBUT_ORIGEMChanged();
            }
        }
        private string _TRIBUT_ORIGEM;
        partial void OnTRIBUT_ORIGEMChanging(string value);
        partial void OnTRIBUT_ORIGEMChanged();
    
        /// <summary>
        /// Optional string among the five CONTA_CONTABIL strings.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CONTA_CONTABIL_VENDA
        {
            get
            {
                return _CONTA_CONTABIL_VENDA;
            }
            set
            {
                OnCONTA_CONTABIL_VENDAChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL_VENDA");
                _CONTA_CONTABIL_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL_VENDA");
                OnCONTA_CONTABIL_VENDAChanged();
            }
        }
        private string _CONTA_CONTABIL_VENDA;
        partial void OnCONTA_CONTABIL_VENDAChanging(string value);
        partial void OnCONTA_CONTABIL_VENDAChanged();
    
        /// <summary>
        /// Optional decimal, the last of the ALTURA, COMPRIMENTO, LARGURA and ESPESSURA group.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ESPESSURA
        {
            get
            {
                return _ESPESSURA;
            }
            set
            {
                OnESPESSURAChanging(value);
                ReportPropertyChanging("ESPESSURA");
                _ESPESSURA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESPESSURA");
                OnESPESSURAChanged();
            }
        }
        private Nullable<decimal> _ESPESSURA;
        partial void OnESPESSURAChanging(Nullable<decimal> value);
        partial void OnESPESSURAChanged();
    
        /// <summary>
        /// Required string from the thirty-fifth factory argument; empty passes, null throws.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string CLASSIF_FISCAL
        {
            get
            {
                return _CLASSIF_FISCAL;
            }
            set
            {
                OnCLASSIF_FISCALChanging(value);
                ReportPropertyChanging("CLASSIF_FISCAL");
                _CLASSIF_FISCAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLASSIF_FISCAL");
                OnCLASSIF_FISCALChanged();
            }
        }
        private string _CLASSIF_FISCAL;
        partial void OnCLASSIF_FISCALChanging(string value);
        partial void OnCLASSIF_FISCALChanged();
    
        /// <summary>
        /// Optional byte, 0 to 255; independent of FATOR_P.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> FATOR_F
        {
            get
            {
                return _FATOR_F;
            }
            set
            {
                OnFATOR_FChanging(value);
                ReportPropertyChanging("FATOR_F");
                _FATOR_F = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_F");
                OnFATOR_FChanged();
            }
        }
        private Nullable<byte> _FATOR_F;
        partial void OnFATOR_FChanging(Nullable<byte> value);
        partial void OnFATOR_FChanged();
    
        /// <summary>
        /// Optional short: null or -32768 to 32767.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<short> PARTE_TIPO
        {
            get
            {
                return _PARTE_TIPO;
            }
            set
            {
                OnPARTE_TIPOChanging(value);
                ReportPropertyChanging("PARTE_TIPO");
                _PARTE_TIPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARTE_TIPO");
                OnPARTE_TIPOChanged();
            }
        }
        private Nullable<short> _PARTE_TIPO;
        partial void OnPARTE_TIPOChanging(Nullable<short> value);
        partial void OnPARTE_TIPOChanged();
    
        /// <summary>
        /// Required string from the thirty-sixth factory argument.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string LINHA
        {
            get
            {
                return _LINHA;
            }
            set
            {
                OnLINHAChanging(value);
                ReportPropertyChanging("LINHA");
                _LINHA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LINHA");
                OnLINHAChanged();
            }
        }
        private string _LINHA;
        partial void OnLINHAChanging(string value);
        partial void OnLINHAChanged();
    
        /// <summary>
        /// Optional int, stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ID_EXCECAO_GRUPO
        {
            get
            {
                return _ID_EXCECAO_GRUPO;
            }
            set
            {
                OnID_EXCECAO_GRUPOChanging(value);
                ReportPropertyChanging("ID_EXCECAO_GRUPO");
                _ID_EXCECAO_GRUPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_EXCECAO_GRUPO");
                OnID_EXCECAO_GRUPOChanged();
            }
        }
        private Nullable<int> _ID_EXCECAO_GRUPO;
        partial void OnID_EXCECAO_GRUPOChanging(Nullable<int> value);
        partial void OnID_EXCECAO_GRUPOChanged();
    
        /// <summary>
        /// Optional decimal, third of the PRECO_REPOSICAO_n values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PRECO_REPOSICAO_3
        {
            get
            {
                return _PRECO_REPOSICAO_3;
            }
            set
            {
                OnPRECO_REPOSICAO_3Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_3");
                _PRECO_REPOSICAO_3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_3");
                OnPRECO_REPOSICAO_3Changed();
            }
        }
        private Nullable<decimal> _PRECO_REPOSICAO_3;
        partial void OnPRECO_REPOSICAO_3Changing(Nullable<decimal> value);
        partial void OnPRECO_REPOSICAO_3Changed();
    
        /// <summary>
        /// Optional int; its setter does not read MRP_AGRUPAR_NECESSIDADE_DIAS.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> MRP_AGRUPAR_NECESSIDADE_TIPO
        {
            get
            {
                return _MRP_AGRUPAR_NECESSIDADE_TIPO;
            }
            set
            {
                OnMRP_AGRUPAR_NECESSIDADE_TIPOChanging(value);
                ReportPropertyChanging("MRP_AGRUPAR_NECESSIDADE_TIPO");
                _MRP_AGRUPAR_NECESSIDADE_TIPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MRP_AGRUPAR_NECESSIDADE_TIPO");
                OnMRP_AGRUPAR_NECESSIDADE_TIPOChanged();
            }
        }
        private Nullable<int> _MRP_AGRUPAR_NECESSIDADE_TIPO;
        partial void OnMRP_AGRUPAR_NECESSIDADE_TIPOChanging(Nullable<int> value);
        partial void OnMRP_AGRUPAR_NECESSIDADE_TIPOChanged();
    
        /// <summary>
        /// Required bool from the thirty-seventh and last factory argument.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool ENVIA_LOJA_ATACADO
        {
            get
            {
                return _ENVIA_LOJA_ATACADO;
            }
            set
            {
                OnENVIA_LOJA_ATACADOChanging(value);
                ReportPropertyChanging("ENVIA_LOJA_ATACADO");
                _ENVIA_LOJA_ATACADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_LOJA_ATACADO");
                OnENVIA_LOJA_ATACADOChanged();
            }
        }
        private bool _ENVIA_LOJA_ATACADO;
        partial void OnENVIA_LOJA_ATACADOChanging(bool value);
        partial void OnENVIA_LOJA_ATACADOChanged();
    
        /// <summary>
        /// Optional string, separate from FABRICANTE_FK and the FABRICANTE navigation property.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string REFER_FABRICANTE
        {
            get
            {
                return _REFER_FABRICANTE;
            }
            set
            {
                OnREFER_FABRICANTEChanging(value);
                ReportPropertyChanging("REFER_FABRICANTE");
                _REFER_FABRICANTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REFER_FABRICANTE");
                OnREFER_FABRICANTEChanged();
            }
        }
        private string _REFER_FABRICANTE;
        partial void OnREFER_FABRICANTEChanging(string value);
        partial void OnREFER_FABRICANTEChanged();
    
        /// <summary>
        /// Optional int in the MRP_ group.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> MRP_FP
        {
            get
            {
                return _MRP_FP;
            }
            set
            {
                OnMRP_FPChanging(value);
                ReportPropertyChanging("MRP_FP");
                _MRP_FP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MRP_FP");
                OnMRP_FPChanged();
            }
        }
        private Nullable<int> _MRP_FP;
        partial void OnMRP_FPChanging(Nullable<int> value);
        partial void OnMRP_FPChanged();
    
        /// <summary>
        /// Optional int in the MRP_ group.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> MRP_RR
        {
            get
            {
                return _MRP_RR;
            }
            set
            {
                OnMRP_RRChanging(value);
                ReportPropertyChanging("MRP_RR");
                _MRP_RR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MRP_RR");
                OnMRP_RRChanged();
            }
        }
        private Nullable<int> _MRP_RR;
        partial void OnMRP_RRChanging(Nullable<int> value);
        partial void OnMRP_RRChanged();
    
        /// <summary>
        /// Optional string, stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NATUREZA_RECEITA
        {
            get
            {
                return _NATUREZA_RECEITA;
            }
            set
            {
                OnNATUREZA_RECEITAChanging(value);
                ReportPropertyChanging("NATUREZA_RECEITA");
                _NATUREZA_RECEITA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NATUREZA_RECEITA");
                OnNATUREZA_RECEITAChanged();
            }
        }
        private string _NATUREZA_RECEITA;
        partial void OnNATUREZA_RECEITAChanging(string value);
        partial void OnNATUREZA_RECEITAChanged();
    
        /// <summary>
        /// Optional three-state value, the last scalar property; like POSSUI_MONTAGEM it stays null
        /// on a factory-built object until assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> POSSUI_GTIN
        {
            get
            {
                return _POSSUI_GTIN;
            }
            set
            {
                OnPOSSUI_GTINChanging(value);
                ReportPropertyChanging("POSSUI_GTIN");
                _POSSUI_GTIN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POSSUI_GTIN");
                OnPOSSUI_GTINChanged();
            }
        }
        private Nullable<bool> _POSSUI_GTIN;
        partial void OnPOSSUI_GTINChanging(Nullable<bool> value);
        partial void OnPOSSUI_GTINChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Collection of related PRODUTOS_INDICADOR_CFOP entities through relationship
        /// XFK247_PRODUTOS_INDICADOR_CFOP, role PRODUTOS_INDICADOR_CFOP. [XmlIgnore] and
        /// [SoapIgnore] keep XML and SOAP serializers from walking into related entities, while
        /// [DataMember] includes the collection in DataContract output, where the class-level
        /// IsReference=true writes each object once and refers to it afterwards, so a reference
        /// back to this PRODUTOS does not recurse.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9503EDM", "XFK247_PRODUTOS_INDICADOR_CFOP", "PRODUTOS_INDICADOR_CFOP")]
        public EntityCollection<PRODUTOS_INDICADOR_CFOP> PRODUTOS_INDICADOR_CFOP_LISTA
        {
            get
            {
                // GetRelatedCollection returns the collection the RelationshipManager holds for
                // this relationship and role, creating it on first use. It contains only entities
                // already loaded or attached, so an empty result does not prove there are no
                // related rows; calling Load() on it fetches them for an attached entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_INDICADOR_CFOP>("PriviNia9503EDM.XFK247_PRODUTOS_INDICADOR_CFOP", "PRODUTOS_INDICADOR_CFOP");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays. A non-null value
                // is adopted through InitializeRelatedCollection, the route DataContract
                // deserialization uses to restore the collection it read.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_INDICADOR_CFOP>("PriviNia9503EDM.XFK247_PRODUTOS_INDICADOR_CFOP", "PRODUTOS_INDICADOR_CFOP", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of related PRODUTO_CORES entities through XFK2198_PRODUTO_CORES. The string
        /// "PriviNia9503EDM.XFK2198_PRODUTO_CORES" in the getter and setter must match the
        /// namespace and name in this attribute; a mismatch makes RelationshipManager fail at run
        /// time rather than at build time.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9503EDM", "XFK2198_PRODUTO_CORES", "PRODUTO_CORES")]
        public EntityCollection<PRODUTO_CORES> PRODUTO_CORES_LISTA
        {
            get
            {
                // Add and Remove on the returned collection change relationships that an attached
                // context writes at SaveChanges; the setter below plays no part in those changes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTO_CORES>("PriviNia9503EDM.XFK2198_PRODUTO_CORES", "PRODUTO_CORES");
            }
            set
            {
                // Null is ignored here as well, so a payload without this member leaves the lazily
                // created collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTO_CORES>("PriviNia9503EDM.XFK2198_PRODUTO_CORES", "PRODUTO_CORES", value);
                }
            }
        }
    
        /// <summary>
        /// Single reference to a FORNECEDORES entity through XFK2490_PRODUTOS, role FORNECEDORES.
        /// Serialization attributes follow the collections: hidden from XML and SOAP, included in
        /// DataContract output.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9503EDM", "XFK2490_PRODUTOS", "FORNECEDORES")]
        public FORNECEDORES FABRICANTE
        {
            get
            {
                // Reads Value of the EntityReference, which is null until the related entity is
                // loaded or attached to the same context; null here does not mean the row has no
                // related FORNECEDORES.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FORNECEDORES>("PriviNia9503EDM.XFK2490_PRODUTOS", "FORNECEDORES").Value;
            }
            // Assigning Value replaces the related FORNECEDORES, and assigning null clears the
            // link; unlike the Reference setter below, null is not ignored here.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FORNECEDORES>("PriviNia9503EDM.XFK2490_PRODUTOS", "FORNECEDORES").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference object behind FABRICANTE, exposed so callers can call Load() or read
        /// IsLoaded. [Browsable(false)] hides it from design-time property grids; [DataMember]
        /// still serializes it.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<FORNECEDORES> FABRICANTEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FORNECEDORES>("PriviNia9503EDM.XFK2490_PRODUTOS", "FORNECEDORES");
            }
            set
            {
                // Null is ignored; a non-null reference is adopted through
                // InitializeRelatedReference, the route deserialization uses to restore the
                // reference object it read.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FORNECEDORES>("PriviNia9503EDM.XFK2490_PRODUTOS", "FORNECEDORES", value);
                }
            }
        }
    
        /// <summary>
        /// Single reference to a PRODUTOS_TAMANHOS entity through XFK2491_PRODUTOS. The property
        /// has the same name as its type; C# resolves the name by context, so in the generic
        /// arguments below it is the type and in member access it is this property.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9503EDM", "XFK2491_PRODUTOS", "PRODUTOS_TAMANHOS")]
        public PRODUTOS_TAMANHOS PRODUTOS_TAMANHOS
        {
            get
            {
                // Returns null until the related PRODUTOS_TAMANHOS is loaded or attached, as with
                // FABRICANTE.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TAMANHOS>("PriviNia9503EDM.XFK2491_PRODUTOS", "PRODUTOS_TAMANHOS").Value;
            }
            // Assigning null clears the link; a non-null entity replaces whatever was related
            // before.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TAMANHOS>("PriviNia9503EDM.XFK2491_PRODUTOS", "PRODUTOS_TAMANHOS").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference behind PRODUTOS_TAMANHOS, for Load() or IsLoaded checks; its
        /// attributes are the same as on FABRICANTEReference, only listed in a different order,
        /// which has no effect.
        /// </summary>
        [DataMember()]
        [BrowsableAttribute(false)]
        public EntityReference<PRODUTOS_TAMANHOS> PRODUTOS_TAMANHOSReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TAMANHOS>("PriviNia9503EDM.XFK2491_PRODUTOS", "PRODUTOS_TAMANHOS");
            }
            set
            {
                // Null is ignored; only a non-null reference is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_TAMANHOS>("PriviNia9503EDM.XFK2491_PRODUTOS", "PRODUTOS_TAMANHOS", value);
                }
            }
        }

        #endregion

    }
}
