/*
 * Holds one LOJA_NOTA_FISCAL record of the PriviNia9522EDM model as an Entity Framework entity. It
 * carries the scalar columns and a three-part key made of CODIGO_FILIAL, NF_NUMERO and SERIE_NF,
 * plus navigation to item and tax collections, a client and two LOJAS_VAREJO records. Callers
 * usually build an instance with CreateLOJA_NOTA_FISCAL, which takes every non-nullable column,
 * and then set the optional columns through their properties. Each scalar setter wraps its field
 * write between ReportPropertyChanging and ReportPropertyChanged so an ObjectContext can track the
 * edit; the key setters do this only when the value actually changes. Navigation properties have
 * no fields of their own: every read and write goes through the RelationshipManager that
 * EntityObject provides.
 */
namespace Beltaro.POS9522.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// EdmEntityType binds this class by name to the LOJA_NOTA_FISCAL type of the PriviNia9522EDM
    /// model, so changing either string breaks the mapping. IsReference=true makes the
    /// DataContractSerializer write an entity reached twice in one graph only once and refer to it
    /// afterwards. Cycles through the navigation properties therefore do not recurse without end.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LOJA_NOTA_FISCAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_NOTA_FISCAL : EntityObject
    {
        /// <summary>
        /// Takes exactly the twenty columns marked IsNullable=false, the three key members among
        /// them. Of the five string parameters, NATUREZA_OPERACAO_CODIGO and TRANSP_RAZAO_SOCIAL
        /// throw a ConstraintException from SetValidValue when null. A null key string is instead
        /// skipped by its setter's equality guard, so the factory can return an instance whose key
        /// is still null. Every nullable column is left null.
        /// </summary>
        public static LOJA_NOTA_FISCAL CreateLOJA_NOTA_FISCAL(global::System.Decimal vALOR_IMPOSTO_AGREGAR, global::System.String nATUREZA_OPERACAO_CODIGO, global::System.Boolean pRIORIZACAO, global::System.Decimal qTDE_CANCELADA, global::System.Boolean nOTA_IMPRESSA, global::System.Byte fRETE_A_PAGAR, global::System.Byte tIPO_ORIGEM, global::System.String tRANSP_RAZAO_SOCIAL, global::System.Boolean nOTA_CANCELADA, global::System.Boolean tRANSP_PF_PJ, global::System.Boolean iNDICA_CONSUMIDOR_FINAL, global::System.Boolean rECEBIMENTO, global::System.Boolean gERAR_AUTOMATICO, global::System.String cODIGO_FILIAL, global::System.String nF_NUMERO, global::System.String sERIE_NF, global::System.Byte iNDICA_PRESENCA_COMPRADOR, global::System.Byte uTC_DATA_SAIDA, global::System.Byte uTC_EMISSAO, global::System.Byte uTC_DATA_AUTORIZACAO_NFE)
        {
            // The parameterless constructor leaves every field at its CLR default: strings null,
            // bools false, bytes and decimals 0, nullables null. The assignments below overwrite
            // only the required ones.
            LOJA_NOTA_FISCAL lOJA_NOTA_FISCAL = new LOJA_NOTA_FISCAL();
            lOJA_NOTA_FISCAL.VALOR_IMPOSTO_AGREGAR = vALOR_IMPOSTO_AGREGAR;
            lOJA_NOTA_FISCAL.NATUREZA_OPERACAO_CODIGO = nATUREZA_OPERACAO_CODIGO;
            lOJA_NOTA_FISCAL.PRIORIZACAO = pRIORIZACAO;
            lOJA_NOTA_FISCAL.QTDE_CANCELADA = qTDE_CANCELADA;
            lOJA_NOTA_FISCAL.NOTA_IMPRESSA = nOTA_IMPRESSA;
            lOJA_NOTA_FISCAL.FRETE_A_PAGAR = fRETE_A_PAGAR;
            lOJA_NOTA_FISCAL.TIPO_ORIGEM = tIPO_ORIGEM;
            lOJA_NOTA_FISCAL.TRANSP_RAZAO_SOCIAL = tRANSP_RAZAO_SOCIAL;
            lOJA_NOTA_FISCAL.NOTA_CANCELADA = nOTA_CANCELADA;
            lOJA_NOTA_FISCAL.TRANSP_PF_PJ = tRANSP_PF_PJ;
            lOJA_NOTA_FISCAL.INDICA_CONSUMIDOR_FINAL = iNDICA_CONSUMIDOR_FINAL;
            lOJA_NOTA_FISCAL.RECEBIMENTO = rECEBIMENTO;
            lOJA_NOTA_FISCAL.GERAR_AUTOMATICO = gERAR_AUTOMATICO;
            // The key fields are still null at this point, so the inequality guard in each key
            // setter passes for any non-null argument, and SetValidValue then stores it. A null
            // argument compares equal to the null field, is skipped, and raises no exception.
            lOJA_NOTA_FISCAL.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_NOTA_FISCAL.NF_NUMERO = nF_NUMERO;
            lOJA_NOTA_FISCAL.SERIE_NF = sERIE_NF;
            lOJA_NOTA_FISCAL.INDICA_PRESENCA_COMPRADOR = iNDICA_PRESENCA_COMPRADOR;
            lOJA_NOTA_FISCAL.UTC_DATA_SAIDA = uTC_DATA_SAIDA;
            lOJA_NOTA_FISCAL.UTC_EMISSAO = uTC_EMISSAO;
            lOJA_NOTA_FISCAL.UTC_DATA_AUTORIZACAO_NFE = uTC_DATA_AUTORIZACAO_NFE;
            // The instance is returned detached. It joins change tracking only once added to or
            // attached on an ObjectContext; until then the ReportProperty calls in the setters
            // have no state entry to update.
            return lOJA_NOTA_FISCAL;
        }
        #region Primitive Properties
        /// <summary>
        /// Required decimal column. SetValidValue passes any decimal through unchanged, so no range
        /// or scale is checked on the client side.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VALOR_IMPOSTO_AGREGAR
        {
            get
            {
                return _VALOR_IMPOSTO_AGREGAR;
            }
            set
            {
                // Order matters here. ReportPropertyChanging lets the state manager capture the
                // original value before the field is overwritten. The state manager rejects a
                // ReportPropertyChanged that was not preceded by a Changing call for the same
                // member name, and that name must match the property name exactly.
                this.ReportPropertyChanging("VALOR_IMPOSTO_AGREGAR");
                // For value types, SetValidValue returns its argument unchanged; only the string
                // overloads enforce anything.
                _VALOR_IMPOSTO_AGREGAR = StructuralObject.SetValidValue(value);
                // No old-versus-new comparison runs in this setter, so both reports fire on every
                // assignment, including one that repeats the current value. The key setters
                // further down compare first.
                this.ReportPropertyChanged("VALOR_IMPOSTO_AGREGAR");
            }
        }
        /// <summary>
        /// Backing field. Writing it directly skips both reports, so the change tracker would not
        /// see the edit.
        /// </summary>
        private global::System.Decimal _VALOR_IMPOSTO_AGREGAR;
    
        /// <summary>
        /// Required string column that is not part of the key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NATUREZA_OPERACAO_CODIGO
        {
            get
            {
                return _NATUREZA_OPERACAO_CODIGO;
            }
            set
            {
                this.ReportPropertyChanging("NATUREZA_OPERACAO_CODIGO");
                // SetValidValue(value, false) throws ConstraintException on null. This setter has
                // no equality guard, so null throws even on a fresh instance whose field is
                // already null.
                _NATUREZA_OPERACAO_CODIGO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NATUREZA_OPERACAO_CODIGO");
            }
        }
        private global::System.String _NATUREZA_OPERACAO_CODIGO;
    
        /// <summary>
        /// Optional timestamp where null is a legal stored value. The byte UTC_DATA_AUTORIZACAO_NFE
        /// is required even while this is null; each has its own setter, and neither writes the
        /// other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_AUTORIZACAO_NFE
        {
            get
            {
                return _DATA_AUTORIZACAO_NFE;
            }
            set
            {
                this.ReportPropertyChanging("DATA_AUTORIZACAO_NFE");
                _DATA_AUTORIZACAO_NFE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_AUTORIZACAO_NFE");
            }
        }
        private Nullable<global::System.DateTime> _DATA_AUTORIZACAO_NFE;
    
        /// <summary>
        /// Nullable decimal, so null and 0m are different states. C# lifted arithmetic turns a sum
        /// with a null operand into null: for example, 10m + DESCONTO yields null when DESCONTO is
        /// unset.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DESCONTO
        {
            get
            {
                return _DESCONTO;
            }
            set
            {
                this.ReportPropertyChanging("DESCONTO");
                _DESCONTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DESCONTO");
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO;
    
        /// <summary>
        /// Optional string. SetValidValue(value, true) accepts null, and no length is checked
        /// before the value reaches the store.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSP_UF
        {
            get
            {
                return _TRANSP_UF;
            }
            set
            {
                this.ReportPropertyChanging("TRANSP_UF");
                _TRANSP_UF = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TRANSP_UF");
            }
        }
        private global::System.String _TRANSP_UF;
    
        /// <summary>
        /// Nullable Int16 that holds -32768 to 32767 or null. This class attaches no meaning to
        /// particular values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> LOG_STATUS_NFE
        {
            get
            {
                return _LOG_STATUS_NFE;
            }
            set
            {
                this.ReportPropertyChanging("LOG_STATUS_NFE");
                _LOG_STATUS_NFE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LOG_STATUS_NFE");
            }
        }
        private Nullable<global::System.Int16> _LOG_STATUS_NFE;
    
        /// <summary>
        /// Frete da nota
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FRETE
        {
            get
            {
                return _FRETE;
            }
            // Each setter writes only its own field. Setting this value therefore leaves
            // VALOR_TOTAL and every other total as it was.
            set
            {
                this.ReportPropertyChanging("FRETE");
                _FRETE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FRETE");
            }
        }
        private Nullable<global::System.Decimal> _FRETE;
    
        /// <summary>
        /// Nullable DateTime. The class does no conversion between local and UTC time, so the value
        /// is stored as assigned.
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
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// Nullable byte, so only 0 to 255 or null fit. A cast from an int variable wraps in an
        /// unchecked context: for example, (byte)300 gives 44.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> TIPO_EMISSAO_NFE
        {
            get
            {
                return _TIPO_EMISSAO_NFE;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_EMISSAO_NFE");
                _TIPO_EMISSAO_NFE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TIPO_EMISSAO_NFE");
            }
        }
        private Nullable<global::System.Byte> _TIPO_EMISSAO_NFE;
    
        /// <summary>
        /// Optional string kept as text. Nothing parses it, so leading zeros and formatting
        /// survive.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROTOCOLO_AUTORIZACAO_NFE
        {
            get
            {
                return _PROTOCOLO_AUTORIZACAO_NFE;
            }
            set
            {
                this.ReportPropertyChanging("PROTOCOLO_AUTORIZACAO_NFE");
                _PROTOCOLO_AUTORIZACAO_NFE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PROTOCOLO_AUTORIZACAO_NFE");
            }
        }
        private global::System.String _PROTOCOLO_AUTORIZACAO_NFE;
    
        /// <summary>
        /// Nullable Int32 that this class neither generates nor checks for uniqueness. Duplicate
        /// values across instances pass the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SEQUENCIAL_UNICO
        {
            get
            {
                return _SEQUENCIAL_UNICO;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIAL_UNICO");
                _SEQUENCIAL_UNICO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SEQUENCIAL_UNICO");
            }
        }
        private Nullable<global::System.Int32> _SEQUENCIAL_UNICO;
    
        /// <summary>
        /// Optional date. Setting it does not touch NOTA_CANCELADA, VALOR_CANCELADO or any other
        /// property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_CANCELAMENTO
        {
            get
            {
                return _DATA_CANCELAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_CANCELAMENTO");
                _DATA_CANCELAMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_CANCELAMENTO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_CANCELAMENTO;
    
        /// <summary>
        /// Required bool with no nullable form. An instance made with new reads false until set,
        /// and the factory demands it explicitly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PRIORIZACAO
        {
            get
            {
                return _PRIORIZACAO;
            }
            set
            {
                this.ReportPropertyChanging("PRIORIZACAO");
                _PRIORIZACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRIORIZACAO");
            }
        }
        private global::System.Boolean _PRIORIZACAO;
    
        /// <summary>
        /// Nullable decimal that is not derived from VALOR_TOTAL_ITENS, DESCONTO, FRETE, SEGURO or
        /// ENCARGO. After changing any of those, the caller sets this too if it should follow them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_TOTAL");
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_TOTAL");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TOTAL;
    
        /// <summary>
        /// Nullable Int32. SetValidValue does no range check on value types, so zero and negative
        /// numbers are accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> VOLUMES
        {
            get
            {
                return _VOLUMES;
            }
            set
            {
                this.ReportPropertyChanging("VOLUMES");
                _VOLUMES = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VOLUMES");
            }
        }
        private Nullable<global::System.Int32> _VOLUMES;
    
        /// <summary>
        /// Not linked to LOJA_NOTA_FISCAL_ITEM_LISTA. Adding or removing items in that collection
        /// leaves this value unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TOTAL_ITENS
        {
            get
            {
                return _VALOR_TOTAL_ITENS;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_TOTAL_ITENS");
                _VALOR_TOTAL_ITENS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_TOTAL_ITENS");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TOTAL_ITENS;
    
        /// <summary>
        /// Required decimal rather than a nullable one, so 0m is the only way to record none. A
        /// fresh instance reads 0m.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal QTDE_CANCELADA
        {
            get
            {
                return _QTDE_CANCELADA;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_CANCELADA");
                _QTDE_CANCELADA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_CANCELADA");
            }
        }
        private global::System.Decimal _QTDE_CANCELADA;
    
        /// <summary>
        /// Required bool. Every assignment raises both change reports, even one that repeats the
        /// current value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NOTA_IMPRESSA
        {
            get
            {
                return _NOTA_IMPRESSA;
            }
            set
            {
                this.ReportPropertyChanging("NOTA_IMPRESSA");
                _NOTA_IMPRESSA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NOTA_IMPRESSA");
            }
        }
        private global::System.Boolean _NOTA_IMPRESSA;
    
        /// <summary>
        /// Nullable while QTDE_CANCELADA is required. A note can hold 0 there and null here, or the
        /// reverse, because the class does not relate the two.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_CANCELADO
        {
            get
            {
                return _VALOR_CANCELADO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_CANCELADO");
                _VALOR_CANCELADO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_CANCELADO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_CANCELADO;
    
        /// <summary>
        /// Optional string. Null is accepted and stored as is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_VOLUME
        {
            get
            {
                return _TIPO_VOLUME;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_VOLUME");
                _TIPO_VOLUME = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_VOLUME");
            }
        }
        private global::System.String _TIPO_VOLUME;
    
        /// <summary>
        /// Nullable decimal, so fractional amounts can be held. It is not recomputed from the item
        /// collection.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_TOTAL");
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_TOTAL");
            }
        }
        private Nullable<global::System.Decimal> _QTDE_TOTAL;
    
        /// <summary>
        /// Required byte rather than a bool. The setter accepts all 256 values and restricts them
        /// to no subset.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte FRETE_A_PAGAR
        {
            get
            {
                return _FRETE_A_PAGAR;
            }
            set
            {
                this.ReportPropertyChanging("FRETE_A_PAGAR");
                _FRETE_A_PAGAR = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FRETE_A_PAGAR");
            }
        }
        private global::System.Byte _FRETE_A_PAGAR;
    
        /// <summary>
        /// Código de cadastro do cliente da nota.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE_FK
        {
            get
            {
                return _CODIGO_CLIENTE_FK;
            }
            // Setting this string does not load, change or clear the CLIENTES_VAREJO reference.
            set
            {
                this.ReportPropertyChanging("CODIGO_CLIENTE_FK");
                _CODIGO_CLIENTE_FK = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_CLIENTE_FK");
            }
        }
        private global::System.String _CODIGO_CLIENTE_FK;
    
        /// <summary>
        /// Optional string with no format or length check here. Null means the value has not been
        /// set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHAVE_NFE
        {
            get
            {
                return _CHAVE_NFE;
            }
            set
            {
                this.ReportPropertyChanging("CHAVE_NFE");
                _CHAVE_NFE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CHAVE_NFE");
            }
        }
        private global::System.String _CHAVE_NFE;
    
        /// <summary>
        /// Required byte supplied by the factory. An instance built with new reads 0 until it is
        /// set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TIPO_ORIGEM
        {
            get
            {
                return _TIPO_ORIGEM;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_ORIGEM");
                _TIPO_ORIGEM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TIPO_ORIGEM");
            }
        }
        private global::System.Byte _TIPO_ORIGEM;
    
        /// <summary>
        /// Optional string, unlike TRANSP_RAZAO_SOCIAL, which is required and throws on null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSP_INSCRICAO
        {
            get
            {
                return _TRANSP_INSCRICAO;
            }
            set
            {
                this.ReportPropertyChanging("TRANSP_INSCRICAO");
                _TRANSP_INSCRICAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TRANSP_INSCRICAO");
            }
        }
        private global::System.String _TRANSP_INSCRICAO;
    
        /// <summary>
        /// Empresa referente da nota
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            // Nullable Int32, where null and 0 are distinct. The value is not checked against
            // LOJAS_VAREJO or any other navigation property.
            set
            {
                this.ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMPRESA");
            }
        }
        private Nullable<global::System.Int32> _EMPRESA;
    
        /// <summary>
        /// Nullable DateTime alongside DATA_HORA_EMISSAO and the byte UTC_EMISSAO. Each is written
        /// by its own setter, and none is derived from another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                this.ReportPropertyChanging("EMISSAO");
                _EMISSAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMISSAO");
            }
        }
        private Nullable<global::System.DateTime> _EMISSAO;
    
        /// <summary>
        /// Required even though the other TRANSP_ columns are optional. Every note must therefore
        /// carry a non-null string here, or the setter throws ConstraintException.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TRANSP_RAZAO_SOCIAL
        {
            get
            {
                return _TRANSP_RAZAO_SOCIAL;
            }
            set
            {
                this.ReportPropertyChanging("TRANSP_RAZAO_SOCIAL");
                // No equality guard precedes this call, so null throws on every assignment,
                // including from the factory.
                _TRANSP_RAZAO_SOCIAL = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TRANSP_RAZAO_SOCIAL");
            }
        }
        private global::System.String _TRANSP_RAZAO_SOCIAL;
    
        /// <summary>
        /// Required bool. Setting it to true changes nothing else: STATUS_NFE, DATA_CANCELAMENTO
        /// and PROTOCOLO_CANCELAMENTO_NFE stay as they were.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NOTA_CANCELADA
        {
            get
            {
                return _NOTA_CANCELADA;
            }
            set
            {
                this.ReportPropertyChanging("NOTA_CANCELADA");
                _NOTA_CANCELADA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NOTA_CANCELADA");
            }
        }
        private global::System.Boolean _NOTA_CANCELADA;
    
        /// <summary>
        /// Nullable Int16 with the same range as LOG_STATUS_NFE. The two are independent fields.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> STATUS_NFE
        {
            get
            {
                return _STATUS_NFE;
            }
            set
            {
                this.ReportPropertyChanging("STATUS_NFE");
                _STATUS_NFE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("STATUS_NFE");
            }
        }
        private Nullable<global::System.Int16> _STATUS_NFE;
    
        /// <summary>
        /// Optional string that accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PROTOCOLO_CANCELAMENTO_NFE
        {
            get
            {
                return _PROTOCOLO_CANCELAMENTO_NFE;
            }
            set
            {
                this.ReportPropertyChanging("PROTOCOLO_CANCELAMENTO_NFE");
                _PROTOCOLO_CANCELAMENTO_NFE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PROTOCOLO_CANCELAMENTO_NFE");
            }
        }
        private global::System.String _PROTOCOLO_CANCELAMENTO_NFE;
    
        /// <summary>
        /// Required bool, so it has exactly two states and no unknown state. A fresh instance reads
        /// false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean TRANSP_PF_PJ
        {
            get
            {
                return _TRANSP_PF_PJ;
            }
            set
            {
                this.ReportPropertyChanging("TRANSP_PF_PJ");
                _TRANSP_PF_PJ = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TRANSP_PF_PJ");
            }
        }
        private global::System.Boolean _TRANSP_PF_PJ;
    
        /// <summary>
        /// Valor de seguro da nota
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SEGURO
        {
            get
            {
                return _SEGURO;
            }
            // Nullable decimal that is not added into VALOR_TOTAL here.
            set
            {
                this.ReportPropertyChanging("SEGURO");
                _SEGURO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SEGURO");
            }
        }
        private Nullable<global::System.Decimal> _SEGURO;
    
        /// <summary>
        /// Data de saída das mercadorias
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_SAIDA
        {
            get
            {
                return _DATA_SAIDA;
            }
            // DATA_SAIDA and DATA_HORA_SAIDA are separate DateTime columns, and nothing copies one
            // into the other.
            set
            {
                this.ReportPropertyChanging("DATA_SAIDA");
                _DATA_SAIDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_SAIDA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_SAIDA;
    
        /// <summary>
        /// Campo para armazenar o endereço da transportadora
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSP_ENDERECO
        {
            get
            {
                return _TRANSP_ENDERECO;
            }
            // Optional string that accepts null. No length check runs on the client side.
            set
            {
                this.ReportPropertyChanging("TRANSP_ENDERECO");
                _TRANSP_ENDERECO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TRANSP_ENDERECO");
            }
        }
        private global::System.String _TRANSP_ENDERECO;
    
        /// <summary>
        /// Optional string named alongside DATA_REGISTRO_DPEC. Setting one leaves the other as it
        /// was.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REGISTRO_DPEC
        {
            get
            {
                return _REGISTRO_DPEC;
            }
            set
            {
                this.ReportPropertyChanging("REGISTRO_DPEC");
                _REGISTRO_DPEC = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REGISTRO_DPEC");
            }
        }
        private global::System.String _REGISTRO_DPEC;
    
        /// <summary>
        /// Optional text, separate from OBS_INTERESSE_FISCO and INFORMACAO_COMPLEMENTAR. Each has
        /// its own setter, and none is filled from another.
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
                this.ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBS");
            }
        }
        private global::System.String _OBS;
    
        /// <summary>
        /// Required bool supplied by the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_CONSUMIDOR_FINAL
        {
            get
            {
                return _INDICA_CONSUMIDOR_FINAL;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_CONSUMIDOR_FINAL");
                _INDICA_CONSUMIDOR_FINAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_CONSUMIDOR_FINAL");
            }
        }
        private global::System.Boolean _INDICA_CONSUMIDOR_FINAL;
    
        /// <summary>
        /// Nullable decimal. Nothing compares it with PESO_LIQUIDO, so any pair of values is
        /// accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PESO_BRUTO
        {
            get
            {
                return _PESO_BRUTO;
            }
            set
            {
                this.ReportPropertyChanging("PESO_BRUTO");
                _PESO_BRUTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PESO_BRUTO");
            }
        }
        private Nullable<global::System.Decimal> _PESO_BRUTO;
    
        /// <summary>
        /// Required bool. It reads false on an instance built with new instead of the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean RECEBIMENTO
        {
            get
            {
                return _RECEBIMENTO;
            }
            set
            {
                this.ReportPropertyChanging("RECEBIMENTO");
                _RECEBIMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RECEBIMENTO");
            }
        }
        private global::System.Boolean _RECEBIMENTO;
    
        /// <summary>
        /// Optional string that accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MOTIVO_CANCELAMENTO_NFE
        {
            get
            {
                return _MOTIVO_CANCELAMENTO_NFE;
            }
            set
            {
                this.ReportPropertyChanging("MOTIVO_CANCELAMENTO_NFE");
                _MOTIVO_CANCELAMENTO_NFE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MOTIVO_CANCELAMENTO_NFE");
            }
        }
        private global::System.String _MOTIVO_CANCELAMENTO_NFE;
    
        /// <summary>
        /// Optional string stored as text, so any leading zeros are kept.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PIN
        {
            get
            {
                return _PIN;
            }
            set
            {
                this.ReportPropertyChanging("PIN");
                _PIN = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PIN");
            }
        }
        private global::System.String _PIN;
    
        /// <summary>
        /// Nullable byte, like TIPO_EMISSAO_NFE. Null is distinct from 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> FIN_EMISSAO_NFE
        {
            get
            {
                return _FIN_EMISSAO_NFE;
            }
            set
            {
                this.ReportPropertyChanging("FIN_EMISSAO_NFE");
                _FIN_EMISSAO_NFE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FIN_EMISSAO_NFE");
            }
        }
        private Nullable<global::System.Byte> _FIN_EMISSAO_NFE;
    
        /// <summary>
        /// Cidade da transportadora
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSP_CIDADE
        {
            get
            {
                return _TRANSP_CIDADE;
            }
            // Optional string that accepts null.
            set
            {
                this.ReportPropertyChanging("TRANSP_CIDADE");
                _TRANSP_CIDADE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TRANSP_CIDADE");
            }
        }
        private global::System.String _TRANSP_CIDADE;
    
        /// <summary>
        /// Nullable decimal that is not derived from the items.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PESO_LIQUIDO
        {
            get
            {
                return _PESO_LIQUIDO;
            }
            set
            {
                this.ReportPropertyChanging("PESO_LIQUIDO");
                _PESO_LIQUIDO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PESO_LIQUIDO");
            }
        }
        private Nullable<global::System.Decimal> _PESO_LIQUIDO;
    
        /// <summary>
        /// CGC da transportadora
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSP_CGC
        {
            get
            {
                return _TRANSP_CGC;
            }
            // Optional string stored as given. No digit or format check runs here.
            set
            {
                this.ReportPropertyChanging("TRANSP_CGC");
                _TRANSP_CGC = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TRANSP_CGC");
            }
        }
        private global::System.String _TRANSP_CGC;
    
        /// <summary>
        /// Required bool supplied by the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GERAR_AUTOMATICO
        {
            get
            {
                return _GERAR_AUTOMATICO;
            }
            set
            {
                this.ReportPropertyChanging("GERAR_AUTOMATICO");
                _GERAR_AUTOMATICO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERAR_AUTOMATICO");
            }
        }
        private global::System.Boolean _GERAR_AUTOMATICO;
    
        /// <summary>
        /// Optional string kept separately from CODIGO_CLIENTE_FK. The two are not synchronized.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_CLIFOR
        {
            get
            {
                return _COD_CLIFOR;
            }
            set
            {
                this.ReportPropertyChanging("COD_CLIFOR");
                _COD_CLIFOR = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_CLIFOR");
            }
        }
        private global::System.String _COD_CLIFOR;
    
        /// <summary>
        /// Nullable DateTime that is independent of REGISTRO_DPEC.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_REGISTRO_DPEC
        {
            get
            {
                return _DATA_REGISTRO_DPEC;
            }
            set
            {
                this.ReportPropertyChanging("DATA_REGISTRO_DPEC");
                _DATA_REGISTRO_DPEC = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_REGISTRO_DPEC");
            }
        }
        private Nullable<global::System.DateTime> _DATA_REGISTRO_DPEC;
    
        /// <summary>
        /// Nullable decimal, not folded into VALOR_TOTAL by this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ENCARGO
        {
            get
            {
                return _ENCARGO;
            }
            set
            {
                this.ReportPropertyChanging("ENCARGO");
                _ENCARGO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENCARGO");
            }
        }
        private Nullable<global::System.Decimal> _ENCARGO;
    
        /// <summary>
        /// Campo para armazenar a marca de voluma
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MARCA_VOLUME
        {
            get
            {
                return _MARCA_VOLUME;
            }
            // Optional string that accepts null.
            set
            {
                this.ReportPropertyChanging("MARCA_VOLUME");
                _MARCA_VOLUME = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MARCA_VOLUME");
            }
        }
        private global::System.String _MARCA_VOLUME;
    
        /// <summary>
        /// First of three key members, with NF_NUMERO and SERIE_NF. Together they identify the
        /// entity in the ObjectStateManager, so two instances with equal values for all three
        /// cannot both be attached to one context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // String != is an ordinal value comparison, so assigning the current key skips
                // both reports. This matters because the state manager refuses a reported change
                // to a key member once the entity is attached and not newly added. Example: with
                // the field "A", assigning "A" does nothing, while assigning "B" on a tracked,
                // unchanged entity fails at ReportPropertyChanging.
                if (_CODIGO_FILIAL != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    // This line runs only when the value differs. A null therefore throws
                    // ConstraintException only when the current field is non-null; null over null
                    // is skipped by the guard.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_CONTINGENCIA
        {
            // Nullable DateTime set independently of JUSTIFICATIVA_CONTINGENCIA.
            get
            {
                return _DATA_CONTINGENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_CONTINGENCIA");
                _DATA_CONTINGENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_CONTINGENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_CONTINGENCIA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS_INTERESSE_FISCO
        {
            // Optional string that accepts null.
            get
            {
                return _OBS_INTERESSE_FISCO;
            }
            set
            {
                this.ReportPropertyChanging("OBS_INTERESSE_FISCO");
                _OBS_INTERESSE_FISCO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBS_INTERESSE_FISCO");
            }
        }
        private global::System.String _OBS_INTERESSE_FISCO;
    
        /// <summary>
        /// Optional and not a key member, unlike SERIE_NF. Its setter therefore reports
        /// unconditionally, and it can be changed on a tracked entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF_REFERENCIADA
        {
            get
            {
                return _SERIE_NF_REFERENCIADA;
            }
            set
            {
                this.ReportPropertyChanging("SERIE_NF_REFERENCIADA");
                _SERIE_NF_REFERENCIADA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SERIE_NF_REFERENCIADA");
            }
        }
        private global::System.String _SERIE_NF_REFERENCIADA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JUSTIFICATIVA_CONTINGENCIA
        {
            // Optional string. Nothing requires it to be set when DATA_CONTINGENCIA is.
            get
            {
                return _JUSTIFICATIVA_CONTINGENCIA;
            }
            set
            {
                this.ReportPropertyChanging("JUSTIFICATIVA_CONTINGENCIA");
                _JUSTIFICATIVA_CONTINGENCIA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("JUSTIFICATIVA_CONTINGENCIA");
            }
        }
        private global::System.String _JUSTIFICATIVA_CONTINGENCIA;
    
        /// <summary>
        /// A plain string, not a navigation property. Nothing resolves it to another
        /// LOJA_NOTA_FISCAL instance.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NF_NUMERO_REFERENCIADA
        {
            get
            {
                return _NF_NUMERO_REFERENCIADA;
            }
            set
            {
                this.ReportPropertyChanging("NF_NUMERO_REFERENCIADA");
                _NF_NUMERO_REFERENCIADA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NF_NUMERO_REFERENCIADA");
            }
        }
        private global::System.String _NF_NUMERO_REFERENCIADA;
    
        /// <summary>
        /// Key member held as a string, so "0012" and "12" are different keys.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NF_NUMERO
        {
            get
            {
                return _NF_NUMERO;
            }
            set
            {
                // Same guard as CODIGO_FILIAL. Equal values, null over null included, return
                // without reporting or validating.
                if (_NF_NUMERO != value)
                {
                    this.ReportPropertyChanging("NF_NUMERO");
                    _NF_NUMERO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("NF_NUMERO");
                }
            }
        }
        private global::System.String _NF_NUMERO;
    
        /// <summary>
        /// Third key member. Because the state manager refuses reported changes to key members on
        /// an attached entity that is not newly added, a different number or series means working
        /// with a new or detached instance.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                // Same guard as the other key setters, so equal values return without reporting.
                if (_SERIE_NF != value)
                {
                    this.ReportPropertyChanging("SERIE_NF");
                    _SERIE_NF = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("SERIE_NF");
                }
            }
        }
        private global::System.String _SERIE_NF;
    
        /// <summary>
        /// Optional and outside the key, unlike CODIGO_FILIAL. No property in this class resolves
        /// it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_DESTINO
        {
            get
            {
                return _CODIGO_FILIAL_DESTINO;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_FILIAL_DESTINO");
                _CODIGO_FILIAL_DESTINO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_FILIAL_DESTINO");
            }
        }
        private global::System.String _CODIGO_FILIAL_DESTINO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CTB_LANCAMENTO
        {
            // Nullable Int32, independent of the Int16 CTB_ITEM. Neither is set from the other.
            get
            {
                return _CTB_LANCAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("CTB_LANCAMENTO");
                _CTB_LANCAMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTB_LANCAMENTO");
            }
        }
        private Nullable<global::System.Int32> _CTB_LANCAMENTO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> CTB_ITEM
        {
            // Nullable Int16, so values range from -32768 to 32767, or null.
            get
            {
                return _CTB_ITEM;
            }
            set
            {
                this.ReportPropertyChanging("CTB_ITEM");
                _CTB_ITEM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTB_ITEM");
            }
        }
        private Nullable<global::System.Int16> _CTB_ITEM;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_GERACAO_NSU
        {
            // Nullable DateTime with no link to any other date column.
            get
            {
                return _DATA_GERACAO_NSU;
            }
            set
            {
                this.ReportPropertyChanging("DATA_GERACAO_NSU");
                _DATA_GERACAO_NSU = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_GERACAO_NSU");
            }
        }
        private Nullable<global::System.DateTime> _DATA_GERACAO_NSU;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INFORMACAO_COMPLEMENTAR
        {
            // Optional string that accepts null.
            get
            {
                return _INFORMACAO_COMPLEMENTAR;
            }
            set
            {
                this.ReportPropertyChanging("INFORMACAO_COMPLEMENTAR");
                _INFORMACAO_COMPLEMENTAR = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("INFORMACAO_COMPLEMENTAR");
            }
        }
        private global::System.String _INFORMACAO_COMPLEMENTAR;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL_NFE
        {
            // Optional string with no address format check. Any text, or null, is stored.
            get
            {
                return _EMAIL_NFE;
            }
            set
            {
                this.ReportPropertyChanging("EMAIL_NFE");
                _EMAIL_NFE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMAIL_NFE");
            }
        }
        private global::System.String _EMAIL_NFE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_STATUS_NOTA_FISCAL
        {
            // Nullable byte, separate from the Int16 STATUS_NFE and LOG_STATUS_NFE. A byte holds
            // only 0 to 255.
            get
            {
                return _LX_STATUS_NOTA_FISCAL;
            }
            set
            {
                this.ReportPropertyChanging("LX_STATUS_NOTA_FISCAL");
                _LX_STATUS_NOTA_FISCAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_STATUS_NOTA_FISCAL");
            }
        }
        private Nullable<global::System.Byte> _LX_STATUS_NOTA_FISCAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_EMISSAO
        {
            // Nullable DateTime, written independently of EMISSAO.
            get
            {
                return _DATA_HORA_EMISSAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_HORA_EMISSAO");
                _DATA_HORA_EMISSAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_HORA_EMISSAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_EMISSAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_SAIDA
        {
            // Nullable DateTime, written independently of DATA_SAIDA.
            get
            {
                return _DATA_HORA_SAIDA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_HORA_SAIDA");
                _DATA_HORA_SAIDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_HORA_SAIDA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_SAIDA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte INDICA_PRESENCA_COMPRADOR
        {
            // Required byte supplied by the factory. The setter accepts any of its 256 values.
            get
            {
                return _INDICA_PRESENCA_COMPRADOR;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_PRESENCA_COMPRADOR");
                _INDICA_PRESENCA_COMPRADOR = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_PRESENCA_COMPRADOR");
            }
        }
        private global::System.Byte _INDICA_PRESENCA_COMPRADOR;
    
        /// <summary>
        /// UTC da data de saida.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte UTC_DATA_SAIDA
        {
            get
            {
                return _UTC_DATA_SAIDA;
            }
            // Stored as an unsigned byte, so only 0 through 255 fit, and the setter applies no
            // further range check.
            set
            {
                this.ReportPropertyChanging("UTC_DATA_SAIDA");
                _UTC_DATA_SAIDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UTC_DATA_SAIDA");
            }
        }
        private global::System.Byte _UTC_DATA_SAIDA;
    
        /// <summary>
        /// UTC da data de emissão.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte UTC_EMISSAO
        {
            get
            {
                return _UTC_EMISSAO;
            }
            // Required like UTC_DATA_SAIDA and filled by the factory. It is not derived from
            // EMISSAO or DATA_HORA_EMISSAO.
            set
            {
                this.ReportPropertyChanging("UTC_EMISSAO");
                _UTC_EMISSAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UTC_EMISSAO");
            }
        }
        private global::System.Byte _UTC_EMISSAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSPORTADORA
        {
            // Optional string, independent of the required TRANSP_RAZAO_SOCIAL and the other
            // TRANSP_ columns.
            get
            {
                return _TRANSPORTADORA;
            }
            set
            {
                this.ReportPropertyChanging("TRANSPORTADORA");
                _TRANSPORTADORA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TRANSPORTADORA");
            }
        }
        private global::System.String _TRANSPORTADORA;
    
        /// <summary>
        /// Required byte even though DATA_AUTORIZACAO_NFE is nullable. A note without that date
        /// still carries a value here, 0 on an instance built with new.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte UTC_DATA_AUTORIZACAO_NFE
        {
            get
            {
                return _UTC_DATA_AUTORIZACAO_NFE;
            }
            set
            {
                this.ReportPropertyChanging("UTC_DATA_AUTORIZACAO_NFE");
                _UTC_DATA_AUTORIZACAO_NFE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UTC_DATA_AUTORIZACAO_NFE");
            }
        }
        private global::System.Byte _UTC_DATA_AUTORIZACAO_NFE;
    
        /// <summary>
        /// Nullable decimal that is not computed from LOJA_NOTA_FISCAL_IMPOSTO_LISTA; it is kept
        /// only as a stored column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_APROX_IMPOSTOS
        {
            get
            {
                return _VALOR_APROX_IMPOSTOS;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_APROX_IMPOSTOS");
                _VALOR_APROX_IMPOSTOS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_APROX_IMPOSTOS");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_APROX_IMPOSTOS;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization, but
        /// DataMember still includes it in data-contract serialization. There the IsReference
        /// setting on the class handles entities that appear more than once.
        /// </summary>
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL_ITEM")]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<LOJA_NOTA_FISCAL_ITEM> LOJA_NOTA_FISCAL_ITEM_LISTA
        {
            get
            {
                // Returns the EntityCollection for the XFK14189_LOJA_NOTA_FISCAL_ITEM association,
                // created on first access. It holds only items already loaded or added, so an
                // empty collection can mean not yet loaded rather than none; IsLoaded and Load
                // tell the two apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_NOTA_FISCAL_ITEM>("PriviNia9522EDM.XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL_ITEM");
            }
            // The setter lets the data-contract serializer assign a deserialized collection, which
            // InitializeRelatedCollection binds to this entity.
            set
            {
                // A null assignment is ignored rather than clearing the relationship. Setting the
                // property to null therefore leaves the current collection in place; items are
                // removed through the collection itself.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_NOTA_FISCAL_ITEM>("PriviNia9522EDM.XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL_ITEM", value);
                }
            }
        }
    
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK14190_LOJA_NOTA_FISCAL_IMPOSTO", "LOJA_NOTA_FISCAL_IMPOSTO")]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<LOJA_NOTA_FISCAL_IMPOSTO> LOJA_NOTA_FISCAL_IMPOSTO_LISTA
        {
            get
            {
                // Same pattern as the item collection, but over the
                // XFK14190_LOJA_NOTA_FISCAL_IMPOSTO association. The relationship and role strings
                // must match the model, or the RelationshipManager throws.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_NOTA_FISCAL_IMPOSTO>("PriviNia9522EDM.XFK14190_LOJA_NOTA_FISCAL_IMPOSTO", "LOJA_NOTA_FISCAL_IMPOSTO");
            }
            set
            {
                // Null is ignored here as well, so only a non-null collection is bound.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_NOTA_FISCAL_IMPOSTO>("PriviNia9522EDM.XFK14190_LOJA_NOTA_FISCAL_IMPOSTO", "LOJA_NOTA_FISCAL_IMPOSTO", value);
                }
            }
        }
    
        /// <summary>
        /// Two properties reach LOJAS_VAREJO through different associations: XFK14186 here and
        /// XFK14188 for LOJAS_VAREJO1. They can point at different records, and setting one does
        /// not affect the other.
        /// </summary>
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK14186_LOJA_NOTA_FISCAL", "LOJAS_VAREJO")]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // Value is null when the related entity has not been loaded or attached.
                // LOJAS_VAREJOReference exposes Load and IsLoaded to fetch it explicitly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK14186_LOJA_NOTA_FISCAL", "LOJAS_VAREJO").Value;
            }
            // Assigning Value rewires the association through the EntityReference, and assigning
            // null removes the relationship. Unlike the Reference setter below, null is not
            // ignored here.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK14186_LOJA_NOTA_FISCAL", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides this property from property grids. It reads through the same
        /// relationship and role names as LOJAS_VAREJO, so loading it here is what fills that
        /// property.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK14186_LOJA_NOTA_FISCAL", "LOJAS_VAREJO");
            }
            set
            {
                // As with the collections, null is ignored, and a non-null reference is bound to
                // this entity through InitializeRelatedReference, the path deserialization uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK14186_LOJA_NOTA_FISCAL", "LOJAS_VAREJO", value);
                }
            }
        }

        /// <summary>
        /// Navigation over the XFK14187_LOJA_NOTA_FISCAL association. This class does not
        /// synchronize it with the scalar CODIGO_CLIENTE_FK or COD_CLIFOR.
        /// </summary>
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK14187_LOJA_NOTA_FISCAL", "CLIENTES_VAREJO")]
        [XmlIgnoreAttribute()]
        public CLIENTES_VAREJO CLIENTES_VAREJO
        {
            get
            {
                // Returns null until the client has been loaded or attached.
                // CLIENTES_VAREJOReference gives Load and IsLoaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9522EDM.XFK14187_LOJA_NOTA_FISCAL", "CLIENTES_VAREJO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9522EDM.XFK14187_LOJA_NOTA_FISCAL", "CLIENTES_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// EntityReference behind CLIENTES_VAREJO, hidden from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CLIENTES_VAREJO> CLIENTES_VAREJOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9522EDM.XFK14187_LOJA_NOTA_FISCAL", "CLIENTES_VAREJO");
            }
            set
            {
                // Null is ignored, so this setter cannot detach the client; assigning null to
                // CLIENTES_VAREJO does that.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CLIENTES_VAREJO>("PriviNia9522EDM.XFK14187_LOJA_NOTA_FISCAL", "CLIENTES_VAREJO", value);
                }
            }
        }
    
        /// <summary>
        /// The suffix 1 only tells this second association to LOJAS_VAREJO apart from the first.
        /// The role name matches the one used by LOJAS_VAREJO, so only the relationship name
        /// XFK14188_LOJA_NOTA_FISCAL selects which link is read or written.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK14188_LOJA_NOTA_FISCAL", "LOJAS_VAREJO")]
        [DataMemberAttribute()]
        public LOJAS_VAREJO LOJAS_VAREJO1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK14188_LOJA_NOTA_FISCAL", "LOJAS_VAREJO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK14188_LOJA_NOTA_FISCAL", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// Reference object for LOJAS_VAREJO1, with the same null-ignoring setter as the other
        /// references.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJO1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK14188_LOJA_NOTA_FISCAL", "LOJAS_VAREJO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK14188_LOJA_NOTA_FISCAL", "LOJAS_VAREJO", value);
                }
            }
        }
    
        #endregion

    }
}
